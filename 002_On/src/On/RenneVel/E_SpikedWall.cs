/*
 * Lets callers attach and detach hooks on the parameterless constructor and seven methods of
 * RenneVel.E_SpikedWall, using static events. Each event accessor finds the target member by
 * reflection and passes it, with the handler, to HookEndpointManager, which adds or removes the
 * hook. A handler gets an orig delegate for the wrapped member, then the instance and that
 * member's arguments. It can run code before or after calling orig, or not call orig at all.
 * Remove looks up the same member that Add used, so detaching targets the member the handler was
 * attached to.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    public static class E_SpikedWall
    {
        /// <summary>
        /// Public and non-public instance members are both searched, so private and protected
        /// methods of the target can be hooked, but static members are never found.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static MethodBase Constructor()
        {
            // The empty type array selects the parameterless constructor. Add and remove each call
            // this lookup again rather than caching the result.
            return typeof(global::RenneVel.E_SpikedWall).GetConstructor(Flags, null, new Type[] { }, null);
        }

        /// <summary>
        /// parameterTypes must match the target signature exactly. With no types given, params
        /// passes an empty array, so only a zero-parameter overload of that name matches.
        /// </summary>
        private static MethodBase Method(string name, params Type[] parameterTypes)
        {
            return typeof(global::RenneVel.E_SpikedWall).GetMethod(name, Flags, null, parameterTypes, null);
        }

        public static event hook_ctor ctor
        {
            add { HookEndpointManager.Add<hook_ctor>(Constructor(), value); }
            remove { HookEndpointManager.Remove<hook_ctor>(Constructor(), value); }
        }

        public static event hook_Reset Reset
        {
            add { HookEndpointManager.Add<hook_Reset>(Method("Reset"), value); }
            remove { HookEndpointManager.Remove<hook_Reset>(Method("Reset"), value); }
        }

        public static event hook_customUpdate customUpdate
        {
            // customUpdate is selected by its single int parameter, which the delegates below name
            // elapsedTimeMilliseconds.
            add { HookEndpointManager.Add<hook_customUpdate>(Method("customUpdate", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_customUpdate>(Method("customUpdate", typeof(int)), value); }
        }

        public static event hook_Rumble Rumble
        {
            add { HookEndpointManager.Add<hook_Rumble>(Method("Rumble"), value); }
            remove { HookEndpointManager.Remove<hook_Rumble>(Method("Rumble"), value); }
        }

        public static event hook_TakeDamage TakeDamage
        {
            // The types int then bool pick the two-argument overload. A different order or count
            // would match no method, and the lookup would find nothing to hook.
            add { HookEndpointManager.Add<hook_TakeDamage>(Method("TakeDamage", typeof(int), typeof(bool)), value); }
            remove { HookEndpointManager.Remove<hook_TakeDamage>(Method("TakeDamage", typeof(int), typeof(bool)), value); }
        }

        public static event hook_Die Die
        {
            add { HookEndpointManager.Add<hook_Die>(Method("Die"), value); }
            remove { HookEndpointManager.Remove<hook_Die>(Method("Die"), value); }
        }

        public static event hook_BossDied BossDied
        {
            add { HookEndpointManager.Add<hook_BossDied>(Method("BossDied"), value); }
            remove { HookEndpointManager.Remove<hook_BossDied>(Method("BossDied"), value); }
        }

        public static event hook_customDraw customDraw
        {
            // customDraw is selected by its one parameter, a SpriteBatch from the XNA graphics
            // namespace.
            add { HookEndpointManager.Add<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), value); }
        }

        /// <summary>
        /// Each hook_ delegate is the shape a handler must have: orig first, then self, then the
        /// hooked member's own parameters in the same order. EditorBrowsable Never keeps these
        /// types out of editor completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_BossDied(orig_BossDied orig, global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Rumble(orig_Rumble orig, global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_SpikedWall self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_SpikedWall self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_SpikedWall self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each orig_ delegate is the callable form of the wrapped member. A handler invokes it
        /// with self and the arguments to run that member's body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_BossDied(global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Rumble(global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_SpikedWall self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// For the constructor, self is the instance being built, and there are no further
        /// arguments.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_SpikedWall self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_SpikedWall self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_SpikedWall self, int elapsedTimeMilliseconds);
    }
}
