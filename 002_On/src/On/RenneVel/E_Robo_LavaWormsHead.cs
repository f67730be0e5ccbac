/*
 * Lets other code intercept the constructor and instance methods of RenneVel.E_Robo_LavaWormsHead
 * through static events. Each member gets an orig_ delegate, which matches the target's own
 * parameters with the instance first as self, and a hook_ delegate, which takes that orig as its
 * first argument. Adding a handler to an event looks up the target member by reflection and passes
 * the member and the handler to HookEndpointManager.Add. Removing a handler does the same lookup
 * and calls HookEndpointManager.Remove. A handler runs the target's own body only when it calls
 * orig itself.
 */
using System;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Reflection;
using System.ComponentModel;

namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own: every event's add and remove repeat the reflection lookup on each
    /// call and leave registration to HookEndpointManager. Each lookup searches instance members
    /// with both public and non-public visibility and matches an exact parameter-type array, so an
    /// overload with a different signature is never picked up.
    /// </summary>
    public static class E_Robo_LavaWormsHead {
        /// <summary>
        /// Calling the orig delegate handed to a hook runs the constructor body on self, which
        /// already exists. A hook that skips that call leaves self without whatever the constructor
        /// would set up from controller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.E_Robo_LavaWormsHead self, global::RenneVel.B_Robo_LavaWormsController controller);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_LavaWormsHead self, global::RenneVel.B_Robo_LavaWormsController controller);
        public static event hook_ctor ctor {
            // GetConstructor here is given a one-element type array, so it matches only the
            // constructor that takes a single B_Robo_LavaWormsController.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(global::RenneVel.B_Robo_LavaWormsController) }, null), value);
            // Unsubscribing must pass the same delegate instance that was added, so
            // HookEndpointManager can match it to the hook it registered.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(global::RenneVel.B_Robo_LavaWormsController) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_SetROF(global::RenneVel.E_Robo_LavaWormsHead self, int ROF, int SPEED);
        /// <summary>
        /// A hook can change the arguments before forwarding them. For example, calling orig(self,
        /// ROF * 2, SPEED) with ROF 5 runs the original with 10 while SPEED passes through
        /// unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_SetROF(orig_SetROF orig, global::RenneVel.E_Robo_LavaWormsHead self, int ROF, int SPEED);
        /// <summary>
        /// Occurs when changing bullet rate of fire.
        /// </summary>
        public static event hook_SetROF SetROF {
            // The type array lists int twice, in the order ROF then SPEED. Keep it matching the
            // target method's signature, or GetMethod returns null.
            add => HookEndpointManager.Add<hook_SetROF>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("SetROF", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetROF>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("SetROF", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(int) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool orig_IsReady(global::RenneVel.E_Robo_LavaWormsHead self);
        /// <summary>
        /// The hook's bool return becomes the result seen by callers of IsReady. A hook can forward
        /// orig(self), invert it, or return a fixed value without calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate bool hook_IsReady(orig_IsReady orig, global::RenneVel.E_Robo_LavaWormsHead self);
        public static event hook_IsReady IsReady {
            // An empty type array matches only the parameterless IsReady overload.
            add => HookEndpointManager.Add<hook_IsReady>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("IsReady", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_IsReady>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("IsReady", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Launch(global::RenneVel.E_Robo_LavaWormsHead self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int pauseTime);
        /// <summary>
        /// The orig delegate takes the two Vector2 values (center, then velocity) before pauseTime.
        /// A hook can, for example, scale velocity before forwarding it, which changes only the
        /// launch and leaves center and pauseTime as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Launch(orig_Launch orig, global::RenneVel.E_Robo_LavaWormsHead self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int pauseTime);
        /// <summary>
        /// Occurs when you call the head to begin moving.
        /// </summary>
        public static event hook_Launch Launch {
            // The Vector2 type here comes from the Microsoft.Xna.Framework namespace. The array
            // order Vector2, Vector2, int must match the declared order of the target's
            // parameters.
            add => HookEndpointManager.Add<hook_Launch>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("Launch", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_Launch>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("Launch", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(int) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_FireShot(global::RenneVel.E_Robo_LavaWormsHead self, int bulletSpeed);
        /// <summary>
        /// Work a hook does before calling orig happens before the original body runs. Work placed
        /// after the call happens after it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_FireShot(orig_FireShot orig, global::RenneVel.E_Robo_LavaWormsHead self, int bulletSpeed);
        /// <summary>
        /// Occurs right before firing bullets.
        /// </summary>
        public static event hook_FireShot FireShot {
            // Matches only the FireShot overload that takes one int, the bullet speed.
            add => HookEndpointManager.Add<hook_FireShot>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("FireShot", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_FireShot>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("FireShot", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ForceBodyRotation(global::RenneVel.E_Robo_LavaWormsHead self, float forcedPhysicalRotation_Deg);
        /// <summary>
        /// The parameter name marks the value as degrees. Convert before forwarding if a hook
        /// computes the angle in radians.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ForceBodyRotation(orig_ForceBodyRotation orig, global::RenneVel.E_Robo_LavaWormsHead self, float forcedPhysicalRotation_Deg);
        /// <summary>
        /// Occurs when the body is being forced to make a specific rotation.
        /// </summary>
        public static event hook_ForceBodyRotation ForceBodyRotation {
            // ForceBodyRotation and ForceHeadRotation share the same float-only signature but are
            // found by their different names, so each event hooks only its own method.
            add => HookEndpointManager.Add<hook_ForceBodyRotation>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("ForceBodyRotation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_ForceBodyRotation>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("ForceBodyRotation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(float) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ForceHeadRotation(global::RenneVel.E_Robo_LavaWormsHead self, float forcedHeadRotation_Deg);
        /// <summary>
        /// Same shape as the body rotation hook, but it receives the head angle, also in degrees by
        /// its parameter name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ForceHeadRotation(orig_ForceHeadRotation orig, global::RenneVel.E_Robo_LavaWormsHead self, float forcedHeadRotation_Deg);
        /// <summary>
        /// Occurs when the head is being forced to make a specific rotation.
        /// </summary>
        public static event hook_ForceHeadRotation ForceHeadRotation {
            add => HookEndpointManager.Add<hook_ForceHeadRotation>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("ForceHeadRotation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(float) }, null), value);
            remove => HookEndpointManager.Remove<hook_ForceHeadRotation>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("ForceHeadRotation", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(float) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.E_Robo_LavaWormsHead self, int elapsedTimeMilliseconds);
        /// <summary>
        /// elapsedTimeMilliseconds is an int count of milliseconds. A hook that scales it, such as
        /// forwarding half of a 16 ms tick as 8, changes the time the original body sees for that
        /// tick.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_LavaWormsHead self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Occurs on ordinary update tick.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The lookup uses the member name exactly as written, lowercase c included. Renaming
            // the target method would make GetMethod return null.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_TakeDamage(global::RenneVel.E_Robo_LavaWormsHead self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// A hook can take in damageAmount and causesFlinching and change either one before
        /// forwarding. For example, forwarding 0 with false passes a zero-damage, non-flinching hit
        /// to the original body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_Robo_LavaWormsHead self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Occurs before damage is inflicted by directly executed method call of TakeDamage.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_Robo_LavaWormsHead self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Its delegate shape is identical to TakeDamage's, yet it is a separate method and a
        /// separate event. Subscribing to one does not intercept calls to the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_Robo_LavaWormsHead self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Occurs before damage when invincibility is not side effect of flinching.
        /// </summary>
        public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable {
            // Found by name plus the (int, bool) parameter types, which TakeDamage also has. The
            // name alone tells the two lookups apart.
            add => HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamage_RemainVulnerable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamage_RemainVulnerable", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_TakeDamageOverTime(global::RenneVel.E_Robo_LavaWormsHead self);
        /// <summary>
        /// Takes only self and returns nothing, so a hook can only wrap, skip or add to the
        /// original call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_Robo_LavaWormsHead self);
        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            // An empty type array matches only the parameterless TakeDamageOverTime.
            add => HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamageOverTime", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("TakeDamageOverTime", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Die(global::RenneVel.E_Robo_LavaWormsHead self);
        /// <summary>
        /// Returning without calling orig means the original Die body does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_LavaWormsHead self);
        /// <summary>
        /// Occurs when robo dies.
        /// </summary>
        public static event hook_Die Die {
            // Like the other add accessors, this repeats the reflection lookup each time a handler
            // is added.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("Die", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("Die", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { }, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.E_Robo_LavaWormsHead self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The SpriteBatch passed in is the one the caller supplied to customDraw. A hook can draw
        /// with it before or after calling orig, which decides whether its drawing is issued before
        /// or after the original's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_LavaWormsHead self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Occurs on ordinary draw tick.
        /// </summary>
        public static event hook_customDraw customDraw {
            // Matches the customDraw overload whose only parameter is
            // Microsoft.Xna.Framework.Graphics.SpriteBatch.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsHead).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
    }
}
