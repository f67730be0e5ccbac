/*
 * Each event here lets outside code detour one of three instance members of
 * RenneVel.WE_BossExplosion: its parameterless constructor, customUpdate or customDraw. The lookup
 * and registration follow the same add and remove pattern as B_SplitterS. Each handler gets an
 * orig_ delegate so it can choose whether to run the original.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    // Patch RenneVel.WE_BossExplosion
    public static class WE_BossExplosion {
        /// <summary>
        /// Only instance members match, whatever their access level. Static members with these
        /// names are never found.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Add and remove both resolve the parameterless constructor through Type.EmptyTypes, so a
        /// handler is removed from the same target it was added to.
        /// </summary>
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BossExplosion).GetConstructor(Flags, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BossExplosion).GetConstructor(Flags, null, Type.EmptyTypes, null), value);
        }

        /// <summary>
        /// customUpdate must take a single int. That argument reaches handlers as
        /// elapsedTimeMilliseconds.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_BossExplosion).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_BossExplosion).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null), value);
        }

        /// <summary>
        /// customDraw is matched by its single SpriteBatch parameter. A handler gets that batch and
        /// passes it on to orig.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_BossExplosion).GetMethod("customDraw", Flags, null, new Type[] { typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_BossExplosion).GetMethod("customDraw", Flags, null, new Type[] { typeof(SpriteBatch) }, null), value);
        }

        /// <summary>
        /// The hook_ delegates take orig first, then self, then the target's arguments, and none of
        /// them return a value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BossExplosion self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_BossExplosion self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_BossExplosion self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Calling one of these orig_ delegates with self and the arguments continues into the
        /// original member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_BossExplosion self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_BossExplosion self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_BossExplosion self, int elapsedTimeMilliseconds);
    }
}
