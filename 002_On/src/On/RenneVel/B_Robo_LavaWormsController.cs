/*
 * Lets other code wrap the parameterless constructor and several instance methods of
 * global::RenneVel.B_Robo_LavaWormsController by subscribing to static events. Each event's add
 * accessor finds its target by reflection, matching public or non-public instance members by name
 * and exact parameter types, and hands that member and the subscriber to HookEndpointManager.Add.
 * The remove accessor repeats the same lookup and calls Remove. A handler receives an orig
 * delegate first, then the instance as self, then the target's own arguments, so it decides
 * whether and when the original body runs by invoking orig.
 */
namespace On.RenneVel
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no fields; every registration made through its events is passed straight on to
    /// HookEndpointManager, so subscribe with += and unsubscribe with -= using the same handler.
    /// </summary>
    public static class B_Robo_LavaWormsController
    {
        /// <summary>
        /// EditorBrowsableState.Never hides these delegate types from IDE completion lists while
        /// leaving them public for handlers to use. Here both worm heads and the wormOnesTurn flag
        /// are forwarded, and a handler may pass different values to orig than it received.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AssignLavaWorms(orig_AssignLavaWorms orig, global::RenneVel.B_Robo_LavaWormsController self, global::RenneVel.E_Robo_LavaWormsHead worm1, global::RenneVel.E_Robo_LavaWormsHead worm2, bool wormOnesTurn);

        /// <summary>
        /// A handler that returns without calling orig(self) stops the original Die body from
        /// running for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Robo_LavaWormsController self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Robo_LavaWormsController self);

        /// <summary>
        /// The original only sees the values the handler passes to orig, so damage can be rescaled:
        /// calling orig(self, damageAmount / 2, causesFlinching) turns a hit of 10 into 5, and
        /// integer division turns a hit of 3 into 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Robo_LavaWormsController self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Same parameter list as TakeDamage but a different target name, so hooks on the two
        /// methods are registered independently of each other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.B_Robo_LavaWormsController self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Wraps the parameterless constructor: self is already allocated when the handler runs,
        /// but state the constructor sets up is only in place after orig(self) returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Robo_LavaWormsController self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Robo_LavaWormsController self, SpriteBatch spriteBatch);

        /// <summary>
        /// elapsedTimeMilliseconds is an int handed through unchanged unless the handler passes
        /// another value to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Robo_LavaWormsController self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each orig delegate has the target's own parameter list with self prepended; invoking the
        /// one given to a handler is how the original behavior is reached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AssignLavaWorms(global::RenneVel.B_Robo_LavaWormsController self, global::RenneVel.E_Robo_LavaWormsHead worm1, global::RenneVel.E_Robo_LavaWormsHead worm2, bool wormOnesTurn);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Robo_LavaWormsController self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Robo_LavaWormsController self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Robo_LavaWormsController self, int damageAmount, bool causesFlinching);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.B_Robo_LavaWormsController self, int damageAmount, bool causesFlinching);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Robo_LavaWormsController self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Robo_LavaWormsController self, SpriteBatch spriteBatch);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Robo_LavaWormsController self, int elapsedTimeMilliseconds);

        /// <summary>
        /// GetConstructor with an empty Type array matches only the parameterless constructor; a
        /// constructor taking arguments is never selected here.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Public and NonPublic together with Instance find the member whatever its access
                // level, while static members are excluded.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                // Remove repeats the lookup instead of reusing a stored member, so add and remove
                // must name the same signature to address the same hook.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }

        public static event hook_AssignLavaWorms AssignLavaWorms
        {
            add
            {
                // The Type array lists both E_Robo_LavaWormsHead parameters and then the bool in
                // declaration order; reflection returns null if no overload has exactly these
                // types.
                HookEndpointManager.Add<hook_AssignLavaWorms>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("AssignLavaWorms", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.E_Robo_LavaWormsHead), typeof(global::RenneVel.E_Robo_LavaWormsHead), typeof(bool) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_AssignLavaWorms>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("AssignLavaWorms", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.E_Robo_LavaWormsHead), typeof(global::RenneVel.E_Robo_LavaWormsHead), typeof(bool) }, null), value);
            }
        }

        public static event hook_customDraw customDraw
        {
            add
            {
                // The single SpriteBatch entry selects the customDraw overload taking one
                // SpriteBatch and nothing else.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

        public static event hook_customUpdate customUpdate
        {
            add
            {
                // Matched on one int parameter, the same shape customUpdate's delegates declare.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }

        public static event hook_Die Die
        {
            add
            {
                // An empty Type array restricts the match to a Die overload that takes no
                // arguments.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }

        public static event hook_Reset Reset
        {
            add
            {
                // As with Die, only a parameterless Reset is matched.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }

        public static event hook_TakeDamage TakeDamage
        {
            add
            {
                // Name plus (int, bool) pins the lookup to that single TakeDamage overload.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }

        public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable
        {
            add
            {
                // Same (int, bool) array as TakeDamage; only the name tells the two lookups apart.
                HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.B_Robo_LavaWormsController).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }
    }
}
