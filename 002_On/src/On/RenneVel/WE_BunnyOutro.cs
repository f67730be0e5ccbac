/*
 * Lets other code run its own logic around the constructor and the Reset, customUpdate and
 * customDraw instance methods of RenneVel.WE_BunnyOutro. Each event's add accessor finds the
 * target member through reflection and registers the handler with HookEndpointManager. The remove
 * accessor finds the same member again and unregisters the handler. A handler gets the orig
 * delegate plus the call's arguments and chooses whether to continue into the original body.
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
    /// Creates hooks for RenneVel.WE_BunnyOutro.
    /// </summary>
    public static class WE_BunnyOutro {
        /// <summary>
        /// Adds a hook to the constructor of RenneVel.WE_BunnyOutro.
        /// </summary>
        public static event hook_ctor ctor {
            // The flags together with the empty Type array limit the match to the parameterless
            // instance constructor, public or not.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BunnyOutro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            // The remove accessor must use the same flags and types as add; if the two drift
            // apart, the handler would be looked up on another member.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BunnyOutro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.WE_BunnyOutro.Reset()"/>
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.WE_BunnyOutro.customUpdate(int)"/>
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The Type array holds one int, so only the customUpdate overload with exactly that
            // single parameter is hooked.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Creates an on-hook for <see cref="global::RenneVel.WE_BunnyOutro.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>
        /// </summary>
        public static event hook_customDraw customDraw {
            // customDraw is matched by name and by a single SpriteBatch parameter, including
            // non-public instance methods.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_BunnyOutro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>
        /// Calling an orig delegate with the instance runs the hooked member's original body, or
        /// the next hook in the chain if more than one handler is registered.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.WE_BunnyOutro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.WE_BunnyOutro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.WE_BunnyOutro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The int given to the hook can be passed on as is or replaced before calling orig; for
        /// example, receiving 16 and passing 8 gives the original body 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.WE_BunnyOutro self, int elapsedTimeMilliseconds);

        /// <summary>
        /// A hook receives orig ahead of the instance, so it can run code both before and after
        /// calling orig, or skip the original Reset entirely by not calling it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_BunnyOutro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BunnyOutro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_BunnyOutro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_BunnyOutro self, int elapsedTimeMilliseconds);

    }
}
