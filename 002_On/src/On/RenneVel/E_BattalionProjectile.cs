/*
 * Exposes static events through which other code can wrap five instance members of
 * RenneVel.E_BattalionProjectile: Die, Reset, its parameterless constructor, customDraw and
 * customUpdate. For each member, an orig_X delegate stands for the plain call, and a hook_X
 * wrapper receives that orig_X together with the instance and arguments. Adding a handler finds
 * the member by reflection, covering public and non-public instance members, and registers it with
 * MonoMod's HookEndpointManager, while removing it repeats the lookup to unregister.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    using self = global::RenneVel.E_BattalionProjectile;
    /// <summary>
    /// Has no fields; every registration made through these events is kept by HookEndpointManager.
    /// </summary>
    public static class E_BattalionProjectile {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(self self);
        /// <summary>
        /// The handler runs in place of Die and calls orig when the wrapped Die should still run;
        /// not calling it skips that body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, self self);
        public static event hook_Die Die {
            // The empty Type array selects only the overload of Die that takes no parameters.
            add => HookEndpointManager.Add<hook_Die>(typeof(self).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            // Pass the same delegate instance that was added, so that the handler is removed from
            // the method found by this matching lookup.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(self).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(self self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, self self);
        public static event hook_Reset Reset {
            // Reset is found the same way, as the parameterless instance overload.
            add => HookEndpointManager.Add<hook_Reset>(typeof(self).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(self).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(self self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, self self);
        public static event hook_ctor ctor {
            // Targets the parameterless instance constructor; self is already allocated when the
            // handler is called, and its constructor body runs only inside orig.
            add => HookEndpointManager.Add<hook_ctor>(typeof(self).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(self).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(self self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, self self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // customDraw is matched by its one SpriteBatch parameter, which the handler receives
            // unchanged and can draw with before or after orig.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(self).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(self).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(self self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, self self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            // customUpdate is matched by its one int parameter. Forwarding 0 to orig, for example,
            // makes the wrapped update see no elapsed time for that call.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(self).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(self).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
    }
}
