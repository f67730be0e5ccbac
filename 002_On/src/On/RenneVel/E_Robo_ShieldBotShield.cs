/*
 * Lets other code wrap the parameterless constructor and several instance methods of
 * global::RenneVel.E_Robo_ShieldBotShield through static events. Subscribing runs a reflection
 * lookup for the target by name and exact parameter types across public and non-public instance
 * members and registers the handler with HookEndpointManager.Add. Unsubscribing repeats the lookup
 * and calls Remove. Handlers get the original as a delegate, followed by self and the target's
 * arguments, and choose whether and when to call it.
 */
namespace On.RenneVel
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no fields; registrations live only in HookEndpointManager, and each event's add and
    /// remove accessors form a pair that must be used with the same handler.
    /// </summary>
    public static class E_Robo_ShieldBotShield
    {
        /// <summary>
        /// CoreDied takes nothing beyond self, so a handler that skips orig(self) leaves the
        /// original CoreDied body unrun for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_CoreDied(orig_CoreDied orig, global::RenneVel.E_Robo_ShieldBotShield self);

        /// <summary>
        /// specificNumber reaches the original only as whatever value the handler passes to orig,
        /// so a handler can substitute another number or drop the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_FireMissile(orig_FireMissile orig, global::RenneVel.E_Robo_ShieldBotShield self, int specificNumber);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_ShieldBotShield self);

        /// <summary>
        /// Self is already allocated when this handler runs, but state the constructor sets up
        /// exists only after orig(self) returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_ShieldBotShield self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_ShieldBotShield self, SpriteBatch spriteBatch);

        /// <summary>
        /// The int elapsedTimeMilliseconds is forwarded to the original unchanged unless the
        /// handler passes something else.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_ShieldBotShield self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each orig delegate mirrors its target's parameter list with self first; calling the one
        /// supplied to a handler is how the original behavior runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_CoreDied(global::RenneVel.E_Robo_ShieldBotShield self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_FireMissile(global::RenneVel.E_Robo_ShieldBotShield self, int specificNumber);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_ShieldBotShield self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_ShieldBotShield self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_ShieldBotShield self, SpriteBatch spriteBatch);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_ShieldBotShield self, int elapsedTimeMilliseconds);

        /// <summary>
        /// GetConstructor with an empty Type array selects only the parameterless constructor.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }

        public static event hook_CoreDied CoreDied
        {
            add
            {
                // Public and NonPublic combined with Instance find CoreDied whatever its access
                // level; static members are not considered.
                HookEndpointManager.Add<hook_CoreDied>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("CoreDied", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_CoreDied>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("CoreDied", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }

        public static event hook_customDraw customDraw
        {
            add
            {
                // Matched on exactly one SpriteBatch parameter.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

        public static event hook_customUpdate customUpdate
        {
            add
            {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }

        public static event hook_FireMissile FireMissile
        {
            add
            {
                // FireMissile and customUpdate both take one int, so the name alone distinguishes
                // these two lookups.
                HookEndpointManager.Add<hook_FireMissile>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("FireMissile", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_FireMissile>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("FireMissile", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }

        public static event hook_Reset Reset
        {
            add
            {
                // The empty Type array limits the match to a Reset overload with no arguments.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
            remove
            {
                // Remove redoes the identical lookup, so changing the name or Type array here
                // without changing add would target a different member.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotShield).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            }
        }
    }
}
