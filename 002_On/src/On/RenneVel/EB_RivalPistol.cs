/*
 * Lets other code detour three members of RenneVel.EB_RivalPistol through HookEndpointManager: its
 * parameterless constructor, Die and customDraw. For each one an orig_ delegate matches the
 * target, and a hook_ delegate also receives that orig_ so the handler decides whether the
 * original body runs. += finds the target by reflection and registers the handler, and -= repeats
 * the same lookup to unregister it.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // type or member is obsolete
namespace On.RenneVel {
    using MonoMod.RuntimeDetour;
    using MonoMod.RuntimeDetour.HookGen;
    using MonoMod.Utils;
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    
    /// <summary>
    /// Patch class; stores detour event implementations
    /// </summary>
    public static class EB_RivalPistol {

        #region Detour signatures

        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.ctor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_RivalPistol self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.ctor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(EB_RivalPistol.orig_ctor orig, global::RenneVel.EB_RivalPistol self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.Die
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_RivalPistol self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.Die
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(EB_RivalPistol.orig_Die orig, global::RenneVel.EB_RivalPistol self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.customDraw
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_RivalPistol self, SpriteBatch spriteBatch);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalPistol.customDraw
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(EB_RivalPistol.orig_customDraw orig, global::RenneVel.EB_RivalPistol self, SpriteBatch spriteBatch);
        #endregion
        #region Detour hooking API

        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalPistol.ctor.
        /// </summary>
        public static event EB_RivalPistol.hook_ctor ctor {
            // Each later construction of an EB_RivalPistol passes through the handler, which must
            // call orig for the constructor body to run.
            add {
                // An empty Type array picks the parameterless instance constructor, whether it is
                // public or not.
                HookEndpointManager.Add<EB_RivalPistol.hook_ctor>(typeof(global::RenneVel.EB_RivalPistol).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                // Pass the same handler reference that was given to +=.
                HookEndpointManager.Remove<EB_RivalPistol.hook_ctor>(typeof(global::RenneVel.EB_RivalPistol).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalPistol.Die.
        /// </summary>
        public static event EB_RivalPistol.hook_Die Die {
            // A handler that does not call orig skips the original Die body.
            add {
                // Only the parameterless Die overload is matched.
                HookEndpointManager.Add<EB_RivalPistol.hook_Die>(typeof(global::RenneVel.EB_RivalPistol).GetMethod("Die", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalPistol.hook_Die>(typeof(global::RenneVel.EB_RivalPistol).GetMethod("Die", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalPistol.customDraw.
        /// </summary>
        public static event EB_RivalPistol.hook_customDraw customDraw {
            add {
                // typeof(SpriteBatch) selects the customDraw overload; the handler shares the
                // caller's SpriteBatch with the original.
                HookEndpointManager.Add<EB_RivalPistol.hook_customDraw>(typeof(global::RenneVel.EB_RivalPistol).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                // Repeats the add lookup so the same customDraw is unhooked.
                HookEndpointManager.Remove<EB_RivalPistol.hook_customDraw>(typeof(global::RenneVel.EB_RivalPistol).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }
        #endregion
    }
}
