#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // obsolete warning
#pragma warning disable CS1591
#pragma warning disable CS1573

namespace On.RenneVel {

    /// <summary>
    /// Holds no state of its own; every registration is kept by HookEndpointManager, so handlers
    /// added here stay active until they are removed through the matching event.
    /// </summary>
    public static class PlayerBullet_Minigun {
        /// <summary>
        /// EditorBrowsable(Never) hides these delegate types from IntelliSense, while they stay
        /// public so handler signatures can name them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Minigun self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// A handler gets the orig delegate first, then the bullet instance and the direction, and
        /// calling orig(self, direction) runs the original SetParameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Minigun self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// Subscribing with += installs the handler and unsubscribing with -= removes it, so code
        /// that must stop its effect has to keep the delegate instance it added.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // The lookup matches an instance method named SetParameters, public or not, whose
                // only parameter is a Vector2, so a renamed method or a changed parameter list no
                // longer matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), }, null),
                    value);
            }
            remove {
                // Repeats the same reflection query as add so the handler is removed from the same
                // method it was attached to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), }, null),
                    value);
            }
        }
        /// <summary>
        /// orig_ctor takes only the instance because a constructor hook runs on an object that
        /// already exists and only replaces the constructor body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_Minigun self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Minigun self);
        /// <summary>
        /// A handler that never calls orig skips the body of the parameterless constructor, so any
        /// field setup done there does not happen.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor with an empty Type array matches only the parameterless instance
                // constructor, not any overload that takes arguments.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value);
            }
        }
        /// <summary>
        /// orig_customDraw passes the SpriteBatch through unchanged, so a handler can draw before
        /// or after calling orig, or draw instead of it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Handlers added here see every call to customDraw on every PlayerBullet_Minigun, not a
        /// single instance, so per-bullet logic must check self.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null),
                    value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null),
                    value);
            }
        }
        /// <summary>
        /// The update delegates carry elapsed time as an int count of milliseconds; a handler that
        /// passes a different value to orig changes the time step the original update sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Minigun self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Minigun self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Because customUpdate runs each frame, a handler attached here runs at the same rate.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null),
                    value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null),
                    value);
            }
        }
        /// <summary>
        /// The hook returns bool, and whatever the handler returns becomes the result of
        /// isRelevant, whether or not orig was called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.PlayerBullet_Minigun self, global::RenneVel.Entity entity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.PlayerBullet_Minigun self, global::RenneVel.Entity entity);
        /// <summary>
        /// To only adjust the original answer, call orig(self, entity) and change its result,
        /// rather than returning a constant that ignores the entity.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), }, null),
                    value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), }, null),
                    value);
            }
        }
        /// <summary>
        /// adjVector is the Vector2 handed to onCollision together with the other entity, and a
        /// handler may pass a changed vector on to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Minigun self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Minigun self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// The lookup for this event needs both parameter types in order, Entity and then Vector2,
        /// to find the target method.
        /// </summary>
        public static event hook_onCollision onCollision {
            add {
                // Binding flags include NonPublic, so the hook attaches even if onCollision is not
                // public on the bullet type.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2), }, null),
                    value);
            }
            remove {
                // Uses the same two-parameter lookup as add, so removal targets the same
                // onCollision method the handler was added to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(
                    typeof(global::RenneVel.PlayerBullet_Minigun).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2), }, null),
                    value);
            }
        }
    }
}
