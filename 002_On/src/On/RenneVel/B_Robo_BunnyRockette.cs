#pragma warning disable CS1591
#pragma warning disable CS0626

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Patch and hook the constructors and methods in RenneVel.B_Robo_BunnyRockette.
    /// </summary>
    public static class B_Robo_BunnyRockette {
        /// <summary>
        /// The orig_ delegates stand for the original method body. Their first parameter is the
        /// instance, followed by the target's own parameters in order, so calling orig(self, ...)
        /// runs the unhooked code on that object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Robo_BunnyRockette self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Robo_BunnyRockette self);
        /// <summary>
        /// Because a hook forwards these arguments to orig itself, it can rewrite them first. For
        /// example, calling orig(self, damageAmount * 2, causesFlinching) turns a 5-point hit into
        /// 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Robo_BunnyRockette self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Robo_BunnyRockette self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Robo_BunnyRockette self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// elapsedTimeMilliseconds is an int of milliseconds. A hook that passes 0 to orig lets the
        /// update body run with no time advanced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Robo_BunnyRockette self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each hook_ delegate takes the matching orig_ delegate first, then the same arguments as
        /// the target. A hook that never invokes orig skips the original Die body entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Robo_BunnyRockette self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Robo_BunnyRockette self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Robo_BunnyRockette self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// The constructor hook gets orig_ctor. Any state the constructor sets is only present
        /// after the hook calls orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Robo_BunnyRockette self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Robo_BunnyRockette self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Robo_BunnyRockette self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The Type[] passed to GetConstructor is empty, so only the parameterless constructor is
        /// matched. An overload with arguments would not be hooked through this event.
        /// </summary>
        public static event hook_ctor ctor {
            // The binding flags cover public and non-public instance members, so the hook resolves
            // whatever the target's access level.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            // The lookup runs again on every add and remove, since nothing here caches the
            // ConstructorInfo.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Reset takes no parameters, so its lookup passes an empty Type[]. If the target gained
        /// parameters, GetMethod with this exact signature would return null.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// customUpdate is resolved by name plus a single int parameter. If the parameter type
        /// changed, the signature would no longer match.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// The parameter list int, bool must match TakeDamage in both order and type for GetMethod
        /// to find it.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }
        /// <summary>
        /// Die is hooked like Reset: name plus an empty parameter list.
        /// </summary>
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// The SpriteBatch type comes from Microsoft.Xna.Framework.Graphics. It is named with
        /// global:: so it resolves the same way no matter what is in scope.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Robo_BunnyRockette).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
    }
    /// <summary>
    /// Patch and hook the constructors and methods in RenneVel.EB_Robo_BazookaShot.
    /// </summary>
    public static class EB_Robo_BazookaShot {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_Robo_BazookaShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_Robo_BazookaShot self, int elapsedTimeMilliseconds);
        /// <summary>
        /// isRelevant returns bool, so the orig and hook delegates both return bool as well. The
        /// caller sees whatever the hook returns, not necessarily what orig produced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.EB_Robo_BazookaShot self, global::RenneVel.Entity entity);
        /// <summary>
        /// onCollision receives the other Entity and a Vector2. A hook may change adjVector before
        /// forwarding it to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.EB_Robo_BazookaShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_Robo_BazookaShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_Robo_BazookaShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_Robo_BazookaShot self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A hook_isRelevant that returns a constant without calling orig replaces the original
        /// test completely. For example, returning false for every entity means the original check
        /// is never consulted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.EB_Robo_BazookaShot self, global::RenneVel.Entity entity);
        /// <summary>
        /// The hook gets the same other and adjVector the original would, so it can run code before
        /// or after orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.EB_Robo_BazookaShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// As with the first class, only the parameterless constructor is matched here.
        /// </summary>
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// The single parameter is global::RenneVel.Entity. Resolution uses that exact type, so an
        /// overload taking a derived type would not be selected.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add => HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            remove => HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
        }
        /// <summary>
        /// Both Entity and Vector2 must match in this order for the lookup to succeed.
        /// </summary>
        public static event hook_onCollision onCollision {
            // Vector2 is Microsoft.Xna.Framework.Vector2. It is spelled out in full with global::
            // like the other framework types in this file.
            add => HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// customDraw is resolved by name plus a SpriteBatch parameter, the same way as in
        /// B_Robo_BunnyRockette.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// Die is the last event in this class. Its add and remove accessors pair Add and Remove
        /// with identical lookups, so a handler should be detached through this same event.
        /// </summary>
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_Robo_BazookaShot).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
        }
    }
}
#pragma warning restore CS0626
#pragma warning restore CS1591
