/*
 * Exposes events that let other code wrap members of the game's EB_Explosion type at run time: its
 * parameterless constructor, Reset, customUpdate, customDraw and Die. Subscribing to an event
 * looks up the target member by reflection and hands it, with the handler, to MonoMod's
 * HookEndpointManager. Unsubscribing repeats the same lookup and takes the handler off. Each
 * handler receives an orig delegate standing for the wrapped member, plus the instance and
 * arguments, so it chooses whether to run the original code and what to do around it.
 */
#pragma warning disable CS0108
#pragma warning disable CS0626
#pragma warning disable CS1591

using System;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Static container only: it holds one event and two delegate types per wrapped member and is
    /// never instantiated.
    /// </summary>
    public static class EB_Explosion {

        /// <summary>
        /// Matches public and non-public instance members only, so a static member with a matching
        /// name and signature would not be found by these lookups.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // ctor()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_Explosion self);
        public static event hook_ctor ctor {
            // An empty Type array selects the parameterless constructor, and add and remove build
            // the same lookup so removal targets the member the handler was attached to.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_Explosion).GetConstructor(Flags, null, new System.Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_Explosion).GetConstructor(Flags, null, new System.Type[] { }, null), value);
        }
        /// <summary>
        /// A handler that never invokes orig keeps the constructor body from running for the
        /// instance it is given, and calling orig runs it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_Explosion self);

        // Reset()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_Explosion self);
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_Explosion).GetMethod("Reset", Flags, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_Explosion).GetMethod("Reset", Flags, null, new System.Type[] {  }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_Explosion self);

        // customUpdate(System.Int32)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_Explosion self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            // The int in the array must match customUpdate's parameter exactly, because the lookup
            // uses exact parameter types, so a changed signature in the wrapped type would no
            // longer be found.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_Explosion).GetMethod("customUpdate", Flags, null, new System.Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_Explosion).GetMethod("customUpdate", Flags, null, new System.Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_Explosion self, int elapsedTimeMilliseconds);

        // customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_Explosion self, SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // Same pattern with a SpriteBatch parameter: the handler gets the batch passed to
            // customDraw and can draw before or after calling orig.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_Explosion).GetMethod("customDraw", Flags, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_Explosion).GetMethod("customDraw", Flags, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_Explosion self, SpriteBatch spriteBatch);

        // Die()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_Explosion self);
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_Explosion).GetMethod("Die", Flags, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_Explosion).GetMethod("Die", Flags, null, new System.Type[] {  }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_Explosion self);
    }
}
