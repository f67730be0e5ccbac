/*
 * Lets other code wrap three members of global RenneVel.WE_DO_Server (Die, its parameterless
 * constructor and customDraw) by subscribing to static events. Each event's add and remove
 * accessors look up the target by reflection and pass the subscriber's delegate to MonoMod's
 * HookEndpointManager, which attaches or detaches it on that member. A subscriber receives the
 * original as an orig delegate plus the instance, and decides whether and when to call through.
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
    public static class WE_DO_Server {

        /// <summary>
        /// Shape of the original Die as a hook sees it; invoking it with self runs the method's own
        /// body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.WE_DO_Server self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.WE_DO_Server self);

        /// <summary>
        /// NonPublic is included so Die is found whatever its access level, and the empty Type
        /// array selects only the parameterless overload. To detach, pass the same delegate
        /// instance that was attached.
        /// </summary>
        public static event hook_Die Die {
            add {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.WE_DO_Server).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.WE_DO_Server).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_DO_Server self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_DO_Server self);

        /// <summary>
        /// The Instance flag excludes the static constructor, so only the parameterless instance
        /// constructor is hooked; self is the object being built, and skipping orig leaves its
        /// constructor body unrun.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_DO_Server).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_DO_Server).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_DO_Server self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_DO_Server self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// The lookup matches only a customDraw taking exactly one SpriteBatch; a hook can draw
        /// before or after calling orig with the same spriteBatch.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_DO_Server).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_DO_Server).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
