/*
 * Lets other code wrap four members of global::RenneVel.E_LavaWormsTail_PB through static events:
 * TakeDamage(int, bool), TakeDamageOverTime(), the constructor taking a B_LavaWormsController_PB,
 * and customDraw(SpriteBatch). Each event pairs an orig_ delegate, which has the target's
 * signature with the instance as its first parameter, with a hook_ delegate that receives that
 * orig followed by the same arguments. Subscribing finds the target member by reflection and
 * passes it with the handler to HookEndpointManager.Add, and unsubscribing finds the same member
 * and calls Remove. A handler chooses whether, and with which arguments, the original body runs by
 * calling orig.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// The target type is written with global:: because inside namespace On.RenneVel a bare name
    /// would resolve to this static class.
    /// </summary>
    static public class E_LavaWormsTail_PB {

        /// <summary>
        /// EditorBrowsable(Never) hides the delegate types from editor completion, since they exist
        /// only to type the event handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsTail_PB self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaWormsTail_PB self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            // Binding flags take both public and non-public instance members, and the exact (int,
            // bool) parameter list picks one overload. If nothing matches, GetMethod returns null
            // and that null is what gets passed to Add.
            add { HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool)}, null), value); }
            remove { HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool)}, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsTail_PB self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsTail_PB self);
        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            // The empty Type array selects only a parameterless TakeDamageOverTime.
            add { HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("TakeDamageOverTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value); }
            remove { HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("TakeDamageOverTime", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaWormsTail_PB self, global::RenneVel.B_LavaWormsController_PB controller);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaWormsTail_PB self, global::RenneVel.B_LavaWormsController_PB controller);
        public static event hook_ctor ctor {
            // GetConstructor is used here instead of GetMethod, and orig_ctor receives the object
            // being constructed as self plus the controller argument.
            add { HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value); }
            remove { HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaWormsTail_PB self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaWormsTail_PB self, SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // No IgnoreCase flag is given, so the lookup only matches the exact lowercase name
            // customDraw with one SpriteBatch parameter.
            add { HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsTail_PB).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
        }


    }
}
