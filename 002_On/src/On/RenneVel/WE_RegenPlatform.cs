/*
 * Exposes detour events for global::RenneVel.WE_RegenPlatform's parameterless constructor, Reset,
 * customUpdate(int), customDraw(SpriteBatch) and TriggerCollision(Entity, Vector2). Each event's
 * add accessor locates the member by reflection, matching name and exact parameter types. It then
 * hands that member and the handler to MonoMod's HookEndpointManager. The remove accessor hands
 * over the same pair to take it off again. A handler receives an orig_ delegate for the original
 * method plus the instance and arguments, and decides whether and when to call it.
 */
namespace On.RenneVel {
    public static class WE_RegenPlatform {
        /// <summary>
        /// Each construction through the parameterless constructor goes through the handler.
        /// Omitting orig(self) leaves the platform's constructor logic unexecuted.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // EmptyTypes limits the match to the zero-parameter constructor, whatever its
                // visibility.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_RegenPlatform).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                // The delegate passed on removal must be the very instance that was subscribed for
                // the manager to find and drop it.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_RegenPlatform).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        public static event hook_Reset Reset {
            add {
                // Reset is resolved by name with no parameters. Add and remove perform identical
                // lookups so both refer to one method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        public static event hook_customUpdate customUpdate {
            add {
                // Matching on a single int parameter selects customUpdate(int) rather than any
                // other overload of that name.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        public static event hook_customDraw customDraw {
            add {
                // The SpriteBatch parameter type selects the drawing overload. Handlers receive
                // the same batch the caller passed in.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// This event is the extra hook point on this type: a handler sees each collision call with
        /// the other entity and the adjustment vector, before or instead of the original handling.
        /// </summary>
        public static event hook_TriggerCollision TriggerCollision {
            add {
                // Both parameter types must match in order, Entity then Vector2. A method with
                // these types swapped, or with a subclass of Entity declared as the parameter,
                // would not be found.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerCollision>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Removal repeats the two-type lookup so it resolves the same TriggerCollision the
                // hook was added to.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerCollision>(typeof(global::RenneVel.WE_RegenPlatform).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_RegenPlatform self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerCollision(orig_TriggerCollision orig, global::RenneVel.WE_RegenPlatform self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_RegenPlatform self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_RegenPlatform self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_RegenPlatform self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_RegenPlatform self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerCollision(global::RenneVel.WE_RegenPlatform self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_RegenPlatform self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_RegenPlatform self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_RegenPlatform self, int elapsedTimeMilliseconds);
    }
}
