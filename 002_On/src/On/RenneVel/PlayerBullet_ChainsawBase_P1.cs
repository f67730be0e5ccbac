/*
 * Lets other code wrap several methods of RenneVel.PlayerBullet_ChainsawBase_P1 by subscribing to
 * static events, one per target method. Each event's add accessor finds its target method by
 * reflection and passes that method and the subscriber's delegate to MonoMod's
 * HookEndpointManager.Add, which routes later calls to the method through the handler. The remove
 * accessor repeats the same lookup and calls Remove. A handler receives an orig delegate plus the
 * instance and arguments, so it decides whether the original body runs, when, and with which
 * values. No state is kept here; HookEndpointManager holds the registered handlers.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    /// <summary>
    /// Hook events for RenneVel.PlayerBullet_ChainsawBase_P1.
    /// </summary>
    public static class PlayerBullet_ChainsawBase_P1 {
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_ChainsawBase_P1 self);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.Die.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_Die Die {
            // Subscribing to Die looks the method up by exact signature. The empty Type array
            // matches only a parameterless Die, and Public plus NonPublic with Instance finds it
            // at any access level.
            add {
                // GetMethod returns null when no method matches name, flags and parameter types. A
                // rename or signature change in the target class therefore surfaces only here,
                // when a handler is added, not at build time.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                }, null), value);
            }
            // Removal must resolve the same MethodBase as the add accessor, so the flags and Type
            // array here have to stay identical to those above. Pass the same delegate instance
            // that was subscribed.
            remove {
                // Remove receives the handler to unregister. Changing the lookup on only one side
                // would make add and remove point at different methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                }, null), value);
            }
        }
        /// <summary>Delegate type for the Die hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(PlayerBullet_ChainsawBase_P1.orig_Die orig, global::RenneVel.PlayerBullet_ChainsawBase_P1 self);
        /// <summary>Signature of the original method.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P1 orig_GetInstance();
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.GetInstance.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_GetInstance GetInstance {
            // GetInstance is looked up with BindingFlags.Static instead of Instance, because it is
            // a static method. That is why orig_GetInstance and hook_GetInstance carry no self
            // parameter.
            add {
                // Whatever the handler returns is what callers of GetInstance receive. It can
                // return orig()'s result unchanged, or return something else without calling orig
                // at all.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_GetInstance>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {
                }, null), value);
            }
            // Removal must use the Static flag as well. With Instance here, GetMethod would not
            // find the static GetInstance, and the hook would stay registered.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_GetInstance>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] {
                }, null), value);
            }
        }
        /// <summary>Delegate type for the GetInstance hook.</summary>
        /// <param name="orig">The original method.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P1 hook_GetInstance(PlayerBullet_ChainsawBase_P1.orig_GetInstance orig);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="direction">The direction argument.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.SetParameters.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_SetParameters SetParameters {
            // For SetParameters, the one-element Type array means only an overload taking exactly
            // one Vector2 is hooked. Any other overload stays untouched.
            add {
                // If SetParameters gains or changes parameters, this array, the one in remove, and
                // both orig_SetParameters and hook_SetParameters must be updated together.
                // Otherwise the lookup fails or the delegate signature no longer fits the method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_SetParameters>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
            // Removal uses the same Vector2-only signature, so it unregisters from the same method
            // the add accessor targeted.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_SetParameters>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the SetParameters hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="direction">The direction argument.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(PlayerBullet_ChainsawBase_P1.orig_SetParameters orig, global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="spriteBatch">The sprite batch to draw with.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.customDraw.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_customDraw customDraw {
            // customDraw is matched by its single SpriteBatch parameter. A handler receives the
            // caller's SpriteBatch and can draw before or after calling orig, or instead of it.
            add {
                // The original customDraw body runs only when the handler invokes orig with self
                // and a SpriteBatch. That SpriteBatch may be the one received or a different one.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
            // The Type array here must stay identical to the add accessor's, or Remove would
            // target a different or missing method.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the customDraw hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="spriteBatch">The sprite batch to draw with.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(PlayerBullet_ChainsawBase_P1.orig_customDraw orig, global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="elapsedTimeMilliseconds">Elapsed time in milliseconds.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_ChainsawBase_P1 self, int elapsedTimeMilliseconds);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.customUpdate.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_customUpdate customUpdate {
            // customUpdate is matched by a single int parameter. typeof(int) must match the
            // declared type exactly, so an overload taking long or float would not be found.
            add {
                // The handler receives the elapsed-milliseconds value and may pass a changed value
                // to orig. For example, passing half of a 16 ms frame as 8 would let the original
                // update see only 8 ms.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(int)
                }, null), value);
            }
            // Removal repeats the int signature so it resolves the same customUpdate the add
            // accessor hooked.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(int)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the customUpdate hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="elapsedTimeMilliseconds">Elapsed time in milliseconds.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(PlayerBullet_ChainsawBase_P1.orig_customUpdate orig, global::RenneVel.PlayerBullet_ChainsawBase_P1 self, int elapsedTimeMilliseconds);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="other">The entity collided with.</param>
        /// <param name="adjVector">The adjustment vector.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBase_P1.onCollision.</summary>
        public static event PlayerBullet_ChainsawBase_P1.hook_onCollision onCollision {
            // onCollision is matched by two parameters in order: Entity first, then Vector2.
            // Swapping them in the array would match a different or nonexistent overload.
            add {
                // The order in this Type array must also match the parameter order after self in
                // orig_onCollision and hook_onCollision. The delegates are bound to the method in
                // that order.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBase_P1.hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
            // Removal uses the same two-type array in the same order, so it unregisters from the
            // onCollision the add accessor targeted.
            remove {
                // Remove takes the delegate that was passed to Add. A new lambda with the same
                // body is a different instance, so it does not unregister the original handler.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P1.hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBase_P1).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the onCollision hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="other">The entity collided with.</param>
        /// <param name="adjVector">The adjustment vector.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(PlayerBullet_ChainsawBase_P1.orig_onCollision orig, global::RenneVel.PlayerBullet_ChainsawBase_P1 self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
    }
}
