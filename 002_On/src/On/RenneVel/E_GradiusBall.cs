/*
 * Exposes static events that let outside code wrap instance methods and the parameterless
 * constructors of three RenneVel classes with MonoMod detours. Each hookable member has two
 * delegates: the orig_ delegate matches the target's signature, with the instance passed first as
 * self. The hook_ delegate adds that orig_ delegate as its first parameter, so a handler can run
 * code before or after the real body, change its arguments, or skip it. Every add and remove looks
 * up the target member by reflection and passes it to HookEndpointManager, which keeps the
 * registry of detours. The classes hold no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.ComponentModel;

namespace On.RenneVel {
    /// <summary>
    /// Hooks for RenneVel.E_GradiusBall; each event below wraps one of that class's members and
    /// follows the same add/remove pattern.
    /// </summary>
    public static class E_GradiusBall {
        /// <summary>
        /// The EditorBrowsable(Never) attribute only hides the delegate from IDE completion lists;
        /// it stays public and is the type a handler receives as its orig argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.E_GradiusBall self);
        /// <summary>
        /// A handler gets the real method as orig plus the instance; if it returns without calling
        /// orig(self), the original Reset body does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_GradiusBall self);
        public static event hook_Reset Reset {
            // The empty Type[] makes GetMethod match only the overload with no parameters, and
            // Public|NonPublic|Instance lets it find private instance methods while ignoring
            // static ones.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_GradiusBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            // Remove repeats the exact lookup so it resolves the same MethodBase as add;
            // HookEndpointManager then detaches the hook registered with the delegate passed here,
            // so unsubscribing needs the same delegate instance that was subscribed.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_GradiusBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// The handler can forward a different elapsed time. For example, calling orig(self,
        /// elapsedTimeMilliseconds * 2) with an input of 16 makes the original body run as if 32 ms
        /// had passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.E_GradiusBall self, System.Int32 elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_GradiusBall self, System.Int32 elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            // The lookup needs exactly one Int32 parameter; an overload taking float or long would
            // not match.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_GradiusBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_GradiusBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
        }
        /// <summary>
        /// Arguments can be rewritten before forwarding. For example, orig(self, damageAmount / 2,
        /// false) turns 10 into 5, and 5 into 2 because of integer division, and passes false for
        /// causesFlinching.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_TakeDamage(global::RenneVel.E_GradiusBall self, System.Int32 damageAmount, System.Boolean causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_GradiusBall self, System.Int32 damageAmount, System.Boolean causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            // The Type[] order must follow the target signature, Int32 then Boolean; reversing it
            // would select a different overload or none.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_GradiusBall).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_GradiusBall).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
        }
        /// <summary>
        /// A constructor hook receives an object that is already allocated. Fields assigned by the
        /// constructor body keep their default values until orig(self) returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.E_GradiusBall self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_GradiusBall self);
        public static event hook_ctor ctor {
            // GetConstructor with an empty Type[] selects only the parameterless instance
            // constructor; constructors with parameters cannot be hooked through this event.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_GradiusBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_GradiusBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// The handler receives the same SpriteBatch the caller passed, so it can queue its own
        /// draws before or after the original body's draws by choosing when to call orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.E_GradiusBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_GradiusBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // The lookup matches only a customDraw taking exactly one
            // Microsoft.Xna.Framework.Graphics.SpriteBatch.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_GradiusBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_GradiusBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
        }
    }
    /// <summary>
    /// Hooks for RenneVel.EB_MiniLaser, built the same way as those above: Die replaces Reset, and
    /// there is no TakeDamage event.
    /// </summary>
    public static class EB_MiniLaser {
        /// <summary>
        /// Die takes no arguments, so a hook only sees orig and self; skipping orig keeps the
        /// original Die body from running.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Die(global::RenneVel.EB_MiniLaser self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_MiniLaser self);
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// The signature matches E_GradiusBall's update hook, but the delegate types are separate,
        /// so a handler written against one class's delegate cannot subscribe to the other's event
        /// without its own declaration.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.EB_MiniLaser self, System.Int32 elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_MiniLaser self, System.Int32 elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            // Both accessors must name the same single Int32 parameter list, or remove would look
            // up a different member than add did.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
        }
        /// <summary>
        /// As with the other constructor hooks, self is allocated but not yet initialised by the
        /// constructor body until orig(self) returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.EB_MiniLaser self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_MiniLaser self);
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_MiniLaser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_MiniLaser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// The handler can wrap the original drawing. Calling orig first and then drawing extra
        /// sprites queues them after everything the original queued on the same SpriteBatch.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.EB_MiniLaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_MiniLaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_MiniLaser).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
        }
    }
    /// <summary>
    /// Hooks for RenneVel.WE_MirrorCore_Intro, covering Reset, customUpdate, the parameterless
    /// constructor and customDraw, with the same lookup rules as the classes above.
    /// </summary>
    public static class WE_MirrorCore_Intro {
        /// <summary>
        /// The hook takes the parameterless Reset of this class only; self is typed as
        /// WE_MirrorCore_Intro, so handlers for the other classes' Reset events do not fit this
        /// event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.WE_MirrorCore_Intro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_MirrorCore_Intro self);
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// Elapsed time passes through to orig unchanged unless the handler supplies another value.
        /// Passing 0 runs the original update body with no time advanced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.WE_MirrorCore_Intro self, System.Int32 elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_MirrorCore_Intro self, System.Int32 elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
        }
        /// <summary>
        /// Constructor hook for WE_MirrorCore_Intro; the same rule applies: work that depends on
        /// the constructor's assignments belongs after the call to orig(self).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.WE_MirrorCore_Intro self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_MirrorCore_Intro self);
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{}, null), value);
        }
        /// <summary>
        /// Same draw-wrapping shape as the other customDraw hooks, bound to this class's
        /// customDraw.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.WE_MirrorCore_Intro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_MirrorCore_Intro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // The single-SpriteBatch lookup must stay identical in add and remove so both resolve
            // the same method.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_MirrorCore_Intro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
        }
    }
}
