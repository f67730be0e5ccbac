/*
 * Exposes detour hooks on RenneVel.PlayerBullet_White for its parameterless constructor and four
 * instance methods. For each target there is an orig delegate (the original signature with the
 * instance first), a hook delegate that also receives that orig, and a static event whose
 * accessors pass the reflected member to HookEndpointManager.Add or Remove. A subscribed hook runs
 * in place of the original body and decides whether and when to call orig, and with which
 * arguments. This class keeps no state; the manager holds the registrations.
 */
#pragma warning disable CS1591

namespace On.RenneVel {
    using global::System;
    
    /// <summary>
    /// Every member here is a delegate type or a static event, so the class is used only through +=
    /// and -= on its events.
    /// </summary>
    public static class PlayerBullet_White {
        /// <summary>
        /// EditorBrowsable(Never) only hides the type from editor completion lists. It stays
        /// public, and it is the type a hook calls to run the original constructor on self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_White self);
        /// <summary>
        /// A hook_ctor receives a self that is already allocated. Calling orig(self) runs the
        /// original constructor body; not calling it leaves that body's work undone for this
        /// instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_White self);
        /// <summary>
        /// Only construction through the parameterless constructor passes through these hooks.
        /// Other constructor overloads are not covered.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Unlike the Modify used by the IL events, Add installs a detour. Calls to the
                // constructor are routed through hook_ctor, with orig bound so that it reaches the
                // original.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
            // Remove identifies the registration only by the member and the delegate, so
            // unsubscribe with the same delegate instance that was added.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.PlayerBullet_White self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.PlayerBullet_White self);
        /// <summary>
        /// Reset is matched by the empty type array. A hook that returns without calling orig skips
        /// the original reset for that call.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("Reset", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("Reset", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// Because elapsedTimeMilliseconds is an int, a hook can pass a changed value to orig. For
        /// example, orig(self, elapsedTimeMilliseconds / 2) hands the original body 8 when the
        /// caller passed 16, and 7 when it passed 15, since integer division rounds down.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_White self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_White self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Bound to customUpdate(int) by the single typeof(int) entry. An overload that takes a
        /// float, or no argument, would not receive these hooks.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("customUpdate", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(int)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("customUpdate", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(int)}, null))), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_White self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet_White self);
        /// <summary>
        /// A hook can run code before or after orig(self), for example to inspect the instance
        /// before the original Die body runs, or it can skip the call entirely.
        /// </summary>
        public static event hook_Die Die {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("Die", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("Die", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// The original draws with whatever SpriteBatch the hook passes to orig. A hook can also
        /// draw with the same spriteBatch before or after that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_White self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_White self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Matched by one parameter of type Microsoft.Xna.Framework.Graphics.SpriteBatch, so the
        /// target must take exactly that type.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("customDraw", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.PlayerBullet_White).GetMethod("customDraw", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
        }
    }
}
