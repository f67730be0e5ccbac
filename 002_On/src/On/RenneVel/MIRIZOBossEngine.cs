/*
 * Exposes the methods of RenneVel.MIRIZOBossEngine as static events so that other code can wrap
 * them at run time through MonoMod's HookEndpointManager. Each hooked method has a pair of
 * delegates: an orig_ delegate with the target method's signature, and a hook_ delegate that
 * receives that orig_ delegate first, followed by the same arguments. Subscribing to an event
 * looks up the target method by reflection and attaches the handler; unsubscribing looks it up
 * again and detaches it. A handler controls whether the original body runs by calling or not
 * calling orig, and it can change the arguments or the return value around that call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna;
using MonoMod;
using MonoMod.Cil;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System.ComponentModel;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace On.RenneVel
{
    #pragma warning disable CS0626
    public static class MIRIZOBossEngine
    {
        /// <summary>
        /// Has the same shape as the parameterless instance Activate, with the engine instance as
        /// an explicit first argument, so a hook can call through to the original method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Activate(global::RenneVel.MIRIZOBossEngine self);
        /// <summary>
        /// Signature for handlers of the parameterless Activate: the handler receives orig and
        /// self, and must invoke orig(self) if the original body should still run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Activate(orig_Activate orig, global::RenneVel.MIRIZOBossEngine self);
        /// <summary>
        /// Subscribing with += attaches the handler to the target method, and -= detaches it; the
        /// same delegate instance must be passed to -= for the removal to match.
        /// </summary>
        public static event hook_Activate Activate
        {
            add
            {
                // The empty Type array selects the Activate overload that takes no parameters, not
                // the (string, string) overload. Public and NonPublic are both set, so the lookup
                // finds the method whatever its access level.
                HookEndpointManager.Add<hook_Activate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove
            {
                // The method is looked up again here rather than cached, so removal resolves the
                // same MethodInfo as the add did only while the overload set stays unchanged.
                HookEndpointManager.Remove<hook_Activate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Mirrors Activate(string title, string subtitle); the _string_string suffix keeps these
        /// names distinct from the parameterless overload above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Activate_string_string(global::RenneVel.MIRIZOBossEngine self, string title, string subtitle);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Activate_string_string(orig_Activate_string_string orig, global::RenneVel.MIRIZOBossEngine self, string title, string subtitle);
        public static event hook_Activate_string_string Activate_string_string
        {
            add
            {
                // The exact parameter list { string, string } is what picks this overload; the
                // event name plays no part in the lookup.
                HookEndpointManager.Add<hook_Activate_string_string>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(string) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Activate_string_string>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(string) }, null), value);
            }
        }

        /// <summary>
        /// The boss argument is an Enemy, so a hook can inspect or replace it before it passes the
        /// value on to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddBoss(global::RenneVel.MIRIZOBossEngine self, global::RenneVel.Enemy boss);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddBoss(orig_AddBoss orig, global::RenneVel.MIRIZOBossEngine self, global::RenneVel.Enemy boss);
        public static event hook_AddBoss AddBoss
        {
            add
            {
                // This matches only an instance AddBoss whose single parameter is exactly Enemy.
                HookEndpointManager.Add<hook_AddBoss>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("AddBoss", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Enemy) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_AddBoss>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("AddBoss", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Enemy) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Deactivate(global::RenneVel.MIRIZOBossEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Deactivate(orig_Deactivate orig, global::RenneVel.MIRIZOBossEngine self);
        public static event hook_Deactivate Deactivate
        {
            add
            {
                // This looks up the parameterless instance Deactivate and follows the same add
                // pattern as Activate.
                HookEndpointManager.Add<hook_Deactivate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Deactivate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Deactivate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Deactivate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// GetInstance is static, so neither delegate carries a self parameter, and the original
        /// returns the engine instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZOBossEngine orig_GetInstance();
        /// <summary>
        /// Whatever the hook returns is what callers of GetInstance receive, so a hook that skips
        /// orig must supply an instance itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZOBossEngine hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance
        {
            add
            {
                // BindingFlags.Static is used here instead of Instance. With Instance, the lookup
                // would not find this method.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.MIRIZOBossEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MIRIZOBossEngine self);
        public static event hook_Reset Reset
        {
            add
            {
                // This looks up the parameterless instance Reset.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// The hook receives the SpriteBatch that the original draw call uses; whether Begin has
        /// already been called on it is up to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MIRIZOBossEngine self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MIRIZOBossEngine self, SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw
        {
            add
            {
                // This matches the instance customDraw that takes exactly one SpriteBatch
                // parameter.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// The GameTime argument is passed through unchanged unless the hook replaces it before
        /// calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.MIRIZOBossEngine self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MIRIZOBossEngine self, GameTime gameTime);
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // This matches the instance customUpdate that takes exactly one GameTime
                // parameter; every other member follows the same add/remove pattern.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.MIRIZOBossEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

    }
}
