/*
 * Lets other code wrap each listed instance method and the constructor of
 * RenneVel.E_LavaWormsHead_PB with its own handler, without editing that class. For every hooked
 * member there is a pair of delegates: an orig type that matches the member's own signature, and a
 * hook type that takes that orig delegate first, followed by the same instance and arguments.
 * Subscribing to one of the static events looks up the target by reflection and passes it, with
 * the handler, to HookEndpointManager. From then on, calls to that member reach the handler, which
 * decides whether and how to call orig. Unsubscribing hands the same pair back to
 * HookEndpointManager.Remove. CS0618 stays disabled to the end of the file, because only CS0108 is
 * restored after the using directives.
 */
#pragma warning disable CS0108
#pragma warning disable CS0618

using MonoMod;
using MonoMod.RuntimeDetour.HookGen;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

#pragma warning restore CS0108
namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own, since every registration lives in HookEndpointManager; the event
    /// names mirror the target member names so that subscribers can find them.
    /// </summary>
    public static class E_LavaWormsHead_PB {
        /// <summary>
        /// EditorBrowsable Never hides these delegate types from IntelliSense listings, but code
        /// can still name them as the parameter and handler types of the events below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_FireShot(global::RenneVel.E_LavaWormsHead_PB self, int bulletSpeed);
        /// <summary>
        /// A FireShot handler receives orig along with the instance and bulletSpeed; calling
        /// orig(self, bulletSpeed) runs the hooked body, possibly with a changed speed, and leaving
        /// the call out skips that body entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_FireShot(orig_FireShot orig, global::RenneVel.E_LavaWormsHead_PB self, int bulletSpeed);
        /// <summary>
        /// The orig delegate for ForceBodyRotation takes a float in the unit its parameter name
        /// gives, so a handler that rewrites the angle must pass a value in that same unit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ForceBodyRotation(global::RenneVel.E_LavaWormsHead_PB self, float forcedPhysicalRotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ForceBodyRotation(orig_ForceBodyRotation orig, global::RenneVel.E_LavaWormsHead_PB self, float forcedPhysicalRotation_Deg);
        /// <summary>
        /// Only the parameter name separates this delegate pair from the ForceBodyRotation pair,
        /// because both take the instance and one float; they stay separate types so that the two
        /// events cannot be mixed up.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ForceHeadRotation(global::RenneVel.E_LavaWormsHead_PB self, float forcedHeadRotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ForceHeadRotation(orig_ForceHeadRotation orig, global::RenneVel.E_LavaWormsHead_PB self, float forcedHeadRotation_Deg);
        /// <summary>
        /// Unlike most delegate pairs here, this one returns bool, so an IsReady handler must
        /// return a value; it can pass orig's result through, change it, or produce one without
        /// calling orig at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_IsReady(global::RenneVel.E_LavaWormsHead_PB self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_IsReady(orig_IsReady orig, global::RenneVel.E_LavaWormsHead_PB self);
        /// <summary>
        /// Launch passes two Vector2 values and an int; a handler can move the start point or
        /// change the velocity and pause before it forwards them to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Launch(global::RenneVel.E_LavaWormsHead_PB self, Vector2 center, Vector2 velocity, int pauseTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Launch(orig_Launch orig, global::RenneVel.E_LavaWormsHead_PB self, Vector2 center, Vector2 velocity, int pauseTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LavaWormsHead_PB self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaWormsHead_PB self);
        /// <summary>
        /// A TakeDamage handler can scale damageAmount, or clear causesFlinching, before it calls
        /// orig, or it can skip orig so that the hit has no effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsHead_PB self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaWormsHead_PB self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsHead_PB self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsHead_PB self);
        /// <summary>
        /// For the constructor hook, orig runs the constructor body on an instance that already
        /// exists, so a handler that never calls orig leaves that body unrun for the new object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaWormsHead_PB self, global::RenneVel.B_LavaWormsController_PB controller);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaWormsHead_PB self, global::RenneVel.B_LavaWormsController_PB controller);
        /// <summary>
        /// The SpriteBatch reaches the handler exactly as the caller passed it; a handler can draw
        /// before or after calling orig to layer its own sprites under or over the original
        /// drawing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaWormsHead_PB self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaWormsHead_PB self, SpriteBatch spriteBatch);
        /// <summary>
        /// elapsedTimeMilliseconds is an int; a handler that wants to slow or pause this object's
        /// update can pass a scaled value or zero to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaWormsHead_PB self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaWormsHead_PB self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Adding a handler installs it at once on the constructor that takes a single
        /// B_LavaWormsController_PB; instances created before the subscription are not affected.
        /// </summary>
        public static event hook_ctor ctor {
            // The flags combine public, non-public and instance members, so the lookup finds the
            // constructor whatever its access level, while the Type array chooses the overload by
            // its exact parameter list.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value);
            // Remove must receive the same delegate instance that was added, so keep a reference
            // to the handler; a fresh lambda with identical code is a different delegate.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value);
        }
        /// <summary>
        /// The empty Type array limits the lookup to a Reset overload that takes no parameters, so
        /// an overload with arguments would never be hooked through this event.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
        }
        /// <summary>
        /// A handler added here changes the result seen by every caller of IsReady on every
        /// instance, because the hook is attached to the method rather than to one object.
        /// </summary>
        public static event hook_IsReady IsReady {
            add => HookEndpointManager.Add<hook_IsReady>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("IsReady", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_IsReady>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("IsReady", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
        }
        /// <summary>
        /// The lookup matches the parameter types Vector2, Vector2, int in that order, the same
        /// order as orig_Launch, so the handler's arguments line up with the hooked method's.
        /// </summary>
        public static event hook_Launch Launch {
            add => HookEndpointManager.Add<hook_Launch>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("Launch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(Vector2), typeof(Vector2), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_Launch>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("Launch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(Vector2), typeof(Vector2), typeof(int) }, null), value);
        }
        /// <summary>
        /// The parameter list { int } picks out the FireShot overload whose signature matches
        /// orig_FireShot.
        /// </summary>
        public static event hook_FireShot FireShot {
            add => HookEndpointManager.Add<hook_FireShot>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("FireShot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_FireShot>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("FireShot", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// ForceBodyRotation and ForceHeadRotation are looked up in the same way, each by its name
        /// and a single float parameter, so each event attaches only to its own method.
        /// </summary>
        public static event hook_ForceBodyRotation ForceBodyRotation {
            add => HookEndpointManager.Add<hook_ForceBodyRotation>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("ForceBodyRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_ForceBodyRotation>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("ForceBodyRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(float) }, null), value);
        }
        /// <summary>
        /// The hooked method is found by its name string, so renaming ForceHeadRotation in the
        /// target class would make this lookup miss.
        /// </summary>
        public static event hook_ForceHeadRotation ForceHeadRotation {
            add => HookEndpointManager.Add<hook_ForceHeadRotation>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("ForceHeadRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_ForceHeadRotation>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("ForceHeadRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(float) }, null), value);
        }
        /// <summary>
        /// customUpdate is hooked by its name and one int parameter; because the hook wraps every
        /// call, any work a handler adds runs on each call for every instance.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// Both parameter types, int then bool, must match for the lookup to find TakeDamage; an
        /// overload with a different list would not be hooked by this event.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int), typeof(bool) }, null), value);
        }
        /// <summary>
        /// TakeDamageOverTime has no parameters, so its handler only receives orig and the instance
        /// and has to read any state it needs from self.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            add => HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{  }, null), value);
        }
        /// <summary>
        /// Handlers for customDraw come and go through the same add and remove pattern as the other
        /// events, with SpriteBatch as the only parameter type in the lookup.
        /// </summary>
        public static event hook_customDraw customDraw {
            // Because add resolves the method again on every subscription, each handler is
            // registered on its own against the same customDraw method.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsHead_PB).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(SpriteBatch) }, null), value);
        }
    }
}
