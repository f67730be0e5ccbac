/*
 * Lets other code attach handlers that run in place of selected instance members of
 * global::RenneVel.WE_FallingApple_DECO: its parameterless constructor, Reset, customUpdate(int)
 * and customDraw(SpriteBatch). Each static event's add accessor finds the target member by
 * reflection and passes it, with the handler, to MonoMod's HookEndpointManager. Remove repeats the
 * same lookup so the manager can undo that pairing. The hook_ delegates give the shape a handler
 * must have. The orig_ delegates are what a handler receives and calls to reach the original code.
 */
namespace On.RenneVel {
    public static class WE_FallingApple_DECO {
        /// <summary>
        /// A handler on this event runs whenever an instance is built through the parameterless
        /// constructor. It gets orig_ctor and the new object, so the original constructor body runs
        /// only if the handler invokes orig(self).
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // System.Type.EmptyTypes restricts the match to the constructor with no
                // parameters. The NonPublic flag lets the lookup succeed even when that
                // constructor is not public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_FallingApple_DECO).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                // Removal must pass the same delegate instance that was added. A new lambda with
                // the same body is a different delegate and will not undo the earlier hook.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_FallingApple_DECO).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        public static event hook_Reset Reset {
            add {
                // The lookup uses a name plus an empty parameter list, so only a Reset overload
                // that takes no arguments is hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        public static event hook_customUpdate customUpdate {
            add {
                // The one-element typeof(int) array picks the customUpdate overload with a single
                // int parameter. This matches the elapsedTimeMilliseconds argument in the
                // delegates below.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        public static event hook_customDraw customDraw {
            add {
                // The lookup uses the exact XNA SpriteBatch type, so the handler wraps the draw
                // call that receives the caller's batch.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_FallingApple_DECO).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// This attribute only hides the delegate from editor completion lists. It stays public and
        /// usable in code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_FallingApple_DECO self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_FallingApple_DECO self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_FallingApple_DECO self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_FallingApple_DECO self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_FallingApple_DECO self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_FallingApple_DECO self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_FallingApple_DECO self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_FallingApple_DECO self, int elapsedTimeMilliseconds);
    }
}
