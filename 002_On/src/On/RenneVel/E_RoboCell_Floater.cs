/*
 * Exposes events for wrapping members of the game's E_RoboCell_Floater type at run time: the
 * parameterless constructor, Reset, SetParameters, customUpdate, customDraw, TakeDamage and Die.
 * Each event's add accessor finds the member by name and exact parameter types through reflection
 * and registers the handler with MonoMod's HookEndpointManager. Its remove accessor repeats that
 * lookup to take the handler off. Handlers receive an orig delegate for the wrapped member, then
 * the instance, then the member's own arguments in the same order. Calling orig with those or
 * altered arguments runs the original, and omitting the call skips it.
 */
#pragma warning disable CS0108
#pragma warning disable CS0626
#pragma warning disable CS1591

using System;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Holds no fields besides the binding-flags constant; all other members are events and the
    /// delegate pairs they use.
    /// </summary>
    public static class E_RoboCell_Floater {

        /// <summary>
        /// Covers instance members at any access level, so private methods of the wrapped type can
        /// be hooked, while static members are excluded.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        // ctor()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboCell_Floater self);
        /// <summary>
        /// Subscribers run when an instance is constructed through the parameterless constructor,
        /// and the self passed in is the object being built.
        /// </summary>
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboCell_Floater).GetConstructor(Flags, null, new System.Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboCell_Floater).GetConstructor(Flags, null, new System.Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboCell_Floater self);

        // Reset()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboCell_Floater self);
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("Reset", Flags, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("Reset", Flags, null, new System.Type[] {  }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboCell_Floater self);

        // SetParameters(Microsoft.Xna.Framework.Vector2)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_RoboCell_Floater self, Vector2 startPosition);
        /// <summary>
        /// SetParameters takes the starting position as a Vector2, so a handler can pass a
        /// different Vector2 to orig and the original code receives that position instead.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("SetParameters", Flags, null, new System.Type[] { typeof(Vector2) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("SetParameters", Flags, null, new System.Type[] { typeof(Vector2) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_RoboCell_Floater self, Vector2 startPosition);

        // customUpdate(System.Int32)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboCell_Floater self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("customUpdate", Flags, null, new System.Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("customUpdate", Flags, null, new System.Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboCell_Floater self, int elapsedTimeMilliseconds);

        // customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboCell_Floater self, SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("customDraw", Flags, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("customDraw", Flags, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboCell_Floater self, SpriteBatch spriteBatch);

        // TakeDamage(System.Int32,System.Boolean)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RoboCell_Floater self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            // Both int and bool must appear in this order for the lookup to match TakeDamage(int,
            // bool), and an overload with other parameters is not selected.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("TakeDamage", Flags, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("TakeDamage", Flags, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
        }
        /// <summary>
        /// The handler sees damageAmount and causesFlinching before the original does, so it can
        /// scale the amount, clear the flinch flag, or skip orig so the original damage code does
        /// not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboCell_Floater self, int damageAmount, bool causesFlinching);

        // Die()
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboCell_Floater self);
        /// <summary>
        /// Removal must receive the same delegate instance that was added; a separately written
        /// lambda with the same body is a different delegate and would not match.
        /// </summary>
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("Die", Flags, null, new System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboCell_Floater).GetMethod("Die", Flags, null, new System.Type[] {  }, null), value);
        }
        /// <summary>
        /// Die takes no arguments, so the handler receives only orig and the instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboCell_Floater self);
    }
}
