/*
 * Lets other code wrap five members of two enemy-bullet types, RenneVel.EB_DrillerBlast and
 * RenneVel.EB_LavaBullet, with its own handlers. Each static event looks up the target method or
 * constructor by reflection and registers or unregisters a handler with MonoMod's
 * HookEndpointManager. An added handler runs in place of the target member. It gets an orig
 * delegate for the original body plus the instance, and it decides whether, when and with what
 * arguments to call orig. The two classes have the same shape and differ only in the type they
 * reflect on.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// The global:: prefixes on target types are required because, inside namespace On.RenneVel,
    /// the name RenneVel.EB_DrillerBlast would resolve to this static class rather than the real
    /// bullet type.
    /// </summary>
    public static class EB_DrillerBlast {
        /// <summary>
        /// Subscribe with a hook_Die handler to intercept the parameterless instance method Die;
        /// unsubscribe with the handler that was added to detach it again.
        /// </summary>
        public static event hook_Die Die {
            // The flags include both Public and NonPublic with Instance, so a private Die is still
            // found; the empty Type array picks the overload with no parameters, and the lookup is
            // repeated on every add or remove.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Same pattern as Die, targeting the parameterless instance method Reset.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Intercepts the parameterless instance constructor, so the handler sees each new
        /// EB_DrillerBlast as it is built.
        /// </summary>
        public static event hook_ctor ctor {
            // GetConstructor takes no name; the empty Type array alone selects the constructor
            // with no parameters.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_DrillerBlast).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_DrillerBlast).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
        }
        /// <summary>
        /// The lookup matches a customDraw overload whose single parameter is exactly an XNA
        /// SpriteBatch, so an overload with other parameters would not be hooked.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// Targets customUpdate(int); the int argument reaches the handler and is passed on to orig
        /// by whatever value the handler chooses.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_DrillerBlast).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// EditorBrowsableState.Never hides these delegate types from IntelliSense; they are still
        /// public and usable as handler and orig signatures.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_DrillerBlast self);
        /// <summary>
        /// A Die handler receives orig and the instance; returning without calling orig(self) skips
        /// the original Die body entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_DrillerBlast self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_DrillerBlast self);
        /// <summary>
        /// Calling orig(self) more than once runs the original Reset body that many times, so a
        /// handler should call it once unless repeats are intended.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_DrillerBlast self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_DrillerBlast self);
        /// <summary>
        /// By the time a ctor handler runs, self is already allocated, but its constructor body
        /// only runs when the handler calls orig(self); code before that call sees the object
        /// before the constructor has set it up.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_DrillerBlast self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_DrillerBlast self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The handler can draw before or after calling orig(self, spriteBatch), which layers its
        /// output beneath or above the original drawing on the same SpriteBatch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_DrillerBlast self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_DrillerBlast self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler may pass a changed elapsedTimeMilliseconds to orig; for example, passing
        /// half of a 16 ms step as 8 makes the original update advance by 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_DrillerBlast self, int elapsedTimeMilliseconds);
    }
    /// <summary>
    /// Mirrors the EB_DrillerBlast class member for member but binds every lookup to
    /// RenneVel.EB_LavaBullet, so handlers on one type never fire for the other.
    /// </summary>
    public static class EB_LavaBullet {
        /// <summary>
        /// Die on EB_LavaBullet is found with the same public-or-private instance lookup and no
        /// parameters.
        /// </summary>
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Hooks EB_LavaBullet.Reset; a handler that never calls orig leaves the original reset
        /// logic unrun.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Runs for each parameterless construction of EB_LavaBullet; constructors with parameters
        /// are not selected by this lookup.
        /// </summary>
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_LavaBullet).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_LavaBullet).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
        }
        /// <summary>
        /// Like the DrillerBlast version, the overload must take exactly one SpriteBatch parameter
        /// to be matched.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// The int parameter type in the lookup must match the real signature of customUpdate, or
        /// the method will not be found.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_LavaBullet).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_LavaBullet self);
        /// <summary>
        /// Parameter order is fixed: orig first, then the EB_LavaBullet instance, matching how
        /// HookEndpointManager invokes handlers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_LavaBullet self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_LavaBullet self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_LavaBullet self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_LavaBullet self);
        /// <summary>
        /// As with the DrillerBlast constructor hook, code placed before orig(self) runs before the
        /// LavaBullet constructor body.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_LavaBullet self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_LavaBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The spriteBatch argument is the one given to the original customDraw call; the handler
        /// receives it unchanged and forwards it to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_LavaBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_LavaBullet self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Leaving out the call to orig suppresses the original per-frame LavaBullet update while
        /// the handler stays attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_LavaBullet self, int elapsedTimeMilliseconds);
    }
}
