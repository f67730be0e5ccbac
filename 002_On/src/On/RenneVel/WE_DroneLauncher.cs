/*
 * Exposes static events that wrap four members of global RenneVel.WE_DroneLauncher: Reset, the
 * parameterless constructor, customUpdate and customDraw. Subscribing resolves the member by
 * reflection, searching public and non-public instance members with an exact parameter list, and
 * registers the handler with MonoMod's HookEndpointManager. Unsubscribing resolves the member
 * again and removes the handler. Each hook delegate mirrors the original's signature with an extra
 * leading orig delegate, so a handler can run code before or after the original, change its
 * arguments, or skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour.HookGen;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace On.RenneVel {
    public static class WE_DroneLauncher {

        /// <summary>
        /// Original Reset as passed to a hook; invoking it with self performs the launcher's own
        /// reset. It is hidden from editor completion because only hook signatures need it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_DroneLauncher self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_DroneLauncher self);

        /// <summary>
        /// The lookup is repeated in both accessors rather than cached, so add and remove resolve
        /// the same method for as long as Reset keeps no parameters.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_DroneLauncher self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_DroneLauncher self);

        /// <summary>
        /// Hooks the instance constructor that takes no arguments; code placed after the call to
        /// orig sees the launcher after its constructor has run.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_DroneLauncher).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_DroneLauncher).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// elapsedTimeMilliseconds is an int; a hook may call orig with a different value, for
        /// example 8 instead of 16, to hand the original a different elapsed time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_DroneLauncher self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_DroneLauncher self, int elapsedTimeMilliseconds);

        /// <summary>
        /// typeof(int) must match customUpdate's declared parameter; an overload with another
        /// parameter type would not be selected.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_DroneLauncher self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_DroneLauncher self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Same pattern for customDraw with a single SpriteBatch argument; a handler should call
        /// orig once unless it means to replace the original drawing.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_DroneLauncher).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
