/*
 * Lets other code wrap four instance members of RenneVel.E_Robo_ShieldBotDummy by subscribing to
 * static events: Reset, ShieldDied, its parameterless constructor and customDraw. Each add
 * accessor finds the target member through reflection and passes the handler to
 * HookEndpointManager, which installs a detour. Each remove accessor looks the member up the same
 * way and detaches the handler. A handler receives an orig delegate plus the instance and any
 * arguments, and the original body runs only if the handler calls orig.
 */
#pragma warning disable CS0108
#pragma warning disable CS0626
#pragma warning disable CS1591

using System;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace On.RenneVel {
    /// <summary>
    /// Class containing the events of RenneVel.E_Robo_ShieldBotDummy.
    /// </summary>
    public static class E_Robo_ShieldBotDummy {
        /// <summary>
        /// Signature of the original Reset. A handler calls it with the same instance to run the
        /// original logic, and the attribute hides it from editor completion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_ShieldBotDummy self);
        /// <summary>
        /// Handler shape for Reset. Because orig comes first, the handler can run code before or
        /// after the original, or skip it entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_ShieldBotDummy self);
        public static event hook_Reset Reset {
            add {
                // The flags cover public and non-public instance methods, and the empty Type array
                // matches only the overload with no parameters.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                // Repeats the add accessor's lookup so the handler is detached from the same
                // method it was attached to. Pass the handler that was added.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ShieldDied(global::RenneVel.E_Robo_ShieldBotDummy self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ShieldDied(orig_ShieldDied orig, global::RenneVel.E_Robo_ShieldBotDummy self);
        /// <summary>
        /// Same pattern as Reset, aimed at the parameterless ShieldDied instance method.
        /// </summary>
        public static event hook_ShieldDied ShieldDied {
            add {
                HookEndpointManager.Add<hook_ShieldDied>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("ShieldDied", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ShieldDied>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("ShieldDied", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_ShieldBotDummy self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_ShieldBotDummy self);
        public static event hook_ctor ctor {
            add {
                // Uses GetConstructor instead of GetMethod, so this hooks the instance constructor
                // with no parameters. Code placed after the orig call sees the object once that
                // constructor body has run.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// customDraw takes an XNA SpriteBatch, which the orig delegate forwards. A handler may
        /// draw before or after the original, or pass the batch on unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_ShieldBotDummy self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_ShieldBotDummy self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // The Type array holds SpriteBatch, so only the customDraw overload taking exactly
                // one SpriteBatch is matched.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotDummy).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
