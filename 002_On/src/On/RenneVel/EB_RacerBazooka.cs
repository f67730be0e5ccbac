/*
 * Lets other code wrap its own logic around the constructor and the Reset, customUpdate,
 * customDraw and Die instance methods of RenneVel.EB_RacerBazooka. Subscribing to one of the
 * static events finds the matching member by reflection and registers the handler with MonoMod's
 * HookEndpointManager. Unsubscribing repeats that lookup and removes the handler. Each handler
 * receives an orig delegate plus the instance and the original arguments, so the handler decides
 * whether and when the real body runs. The class keeps no state of its own.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.ComponentModel;
using System.Reflection;

namespace On.RenneVel {
    /// <summary>
    /// Creates hooks for RenneVel.EB_RacerBazooka.
    /// </summary>
    public static class EB_RacerBazooka {
        /// <summary>
        /// Adds a hook to the constructor of RenneVel.EB_RacerBazooka.
        /// </summary>
        public static event hook_ctor ctor {
            // The empty Type array with the Public, NonPublic and Instance flags matches only the
            // parameterless instance constructor, whatever its access level; a static constructor
            // is not matched.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_RacerBazooka).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            // Removal finds the member with the same lookup as add, so both accessors must keep
            // identical flags and parameter types or the handler would be sought on a different
            // member.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_RacerBazooka).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.EB_RacerBazooka.Reset()"/>
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.EB_RacerBazooka.customUpdate(int)"/>
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The single typeof(int) entry pins the overload taking exactly one int; a
            // customUpdate overload with other parameters would not be hooked.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.EB_RacerBazooka.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>
        /// </summary>
        public static event hook_customDraw customDraw {
            // Lookup requires the parameter to be exactly the XNA SpriteBatch type, so only that
            // overload of customDraw is hooked.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.EB_RacerBazooka.Die()"/>
        /// </summary>
        public static event hook_Die Die {
            // Like Reset, Die is matched by name with an empty parameter list, so only its
            // parameterless overload is hooked.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_RacerBazooka).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }

        /// <summary>
        /// Each orig delegate stands for the hooked member, with the instance made an explicit
        /// first parameter; calling it with self runs the original body, or the next registered
        /// hook when several are chained.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.EB_RacerBazooka self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.EB_RacerBazooka self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.EB_RacerBazooka self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can pass a changed value through, for example calling orig with 32 after
        /// receiving 16, so the original body receives 32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.EB_RacerBazooka self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Die(global::RenneVel.EB_RacerBazooka self);

        /// <summary>
        /// Each hook delegate takes orig first, then the instance and the original arguments; a
        /// handler that never invokes orig skips the original body. EditorBrowsable Never keeps
        /// these delegate types out of editor completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_RacerBazooka self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_RacerBazooka self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_RacerBazooka self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_RacerBazooka self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_RacerBazooka self);

    }
}
