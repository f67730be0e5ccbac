#pragma warning disable CS1591
#pragma warning disable CS0414
#pragma warning disable CS0169

using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System.Collections.Generic;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Mono.Cecil;
using MonoMod.Cil;
using MonoMod;
using System.Reflection.Emit;

namespace On.RenneVel {
    #pragma warning disable CS0649
    #pragma warning restore CS0649


    /// <summary>
    /// Holds no state of its own, so every registration lives in HookEndpointManager and is keyed
    /// by the reflected member and the handler delegate.
    /// </summary>
    public static class CHALLENGE_E_LavaWormsTail {
        /// <summary>
        /// Targets the instance constructor whose only parameter is a
        /// CHALLENGE_B_LavaWormsController, so handlers run when a tail is built for a controller.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Both public and non-public instance members are searched, so the hook attaches
                // whatever the member's access level, but only an exact single-parameter match on
                // the controller type is selected.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.CHALLENGE_B_LavaWormsController) }, null), value);
            }
            remove
            {
                // Removal looks the constructor up again the same way and passes the handler given
                // here, so a handler is detached only when that same delegate instance is
                // supplied.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.CHALLENGE_B_LavaWormsController) }, null), value);
            }
        }
        /// <summary>
        /// Hooks the draw routine that takes a SpriteBatch; a handler can draw before or after
        /// calling orig, or skip orig to replace the drawing entirely.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Matches only the TakeDamage overload with an int and then a bool parameter, in that
        /// order.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {
            add
            {
                // A handler sees the incoming damage before the original runs; for example, given
                // damageAmount 10 it could call orig(self, 5, causesFlinching) so the original
                // applies 5.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }
        /// <summary>
        /// The empty type array selects only the parameterless TakeDamageOverTime.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime
        {
            add
            {
                HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Like TakeDamageOverTime, Die is matched only as a parameterless instance method.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsTail).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }


        /// <summary>
        /// Each orig_ delegate mirrors its target's signature with the instance moved to the first
        /// parameter, which is how a handler invokes the original body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_E_LavaWormsTail self, global::RenneVel.CHALLENGE_B_LavaWormsController controller);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_E_LavaWormsTail self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_E_LavaWormsTail self, int damageAmount, bool causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.CHALLENGE_E_LavaWormsTail self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_E_LavaWormsTail self);

        /// <summary>
        /// Handlers for the constructor must call orig to run the real constructor body on self;
        /// returning without it leaves self constructed without that body running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_E_LavaWormsTail self, global::RenneVel.CHALLENGE_B_LavaWormsController controller);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_E_LavaWormsTail self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The bool flag travels unchanged to orig unless the handler passes a different value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_E_LavaWormsTail self, int damageAmount, bool causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.CHALLENGE_E_LavaWormsTail self);
        /// <summary>
        /// Skipping orig here keeps the original Die body from running for that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_E_LavaWormsTail self);
    }
}
