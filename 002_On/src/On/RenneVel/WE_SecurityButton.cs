/*
 * Provides static hook events for five members of global RenneVel.WE_SecurityButton:
 * SetParameters, the parameterless constructor, customUpdate, TriggerCollision and customDraw.
 * Each event's add accessor finds the member by name and exact parameter types through reflection
 * and registers the subscriber with MonoMod's HookEndpointManager. The remove accessor does the
 * same lookup and unregisters the subscriber. Handlers get an orig delegate for the original
 * member, followed by the instance and the original arguments, so they can wrap, alter or replace
 * its behaviour. The events keep no state of their own, and registrations are held by
 * HookEndpointManager.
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
    public static class WE_SecurityButton {

        /// <summary>
        /// rotation_Deg is an int as declared by the original; a hook may forward a changed angle
        /// to orig, for example 90 in place of 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_SecurityButton self, int rotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_SecurityButton self, int rotation_Deg);

        /// <summary>
        /// SetParameters and customUpdate both take a single int, so the name passed to GetMethod
        /// is what tells them apart during lookup.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_SecurityButton self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_SecurityButton self);

        /// <summary>
        /// Only the parameterless instance constructor is targeted; self already exists when the
        /// hook runs, but state set by construction is in place only after orig returns.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_SecurityButton).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_SecurityButton).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Original customUpdate, which receives the elapsed time in milliseconds as an int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_SecurityButton self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_SecurityButton self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// A hook can inspect other and adjVector before deciding whether to call orig; not calling
        /// it leaves the original collision handling unrun for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TriggerCollision(global::RenneVel.WE_SecurityButton self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TriggerCollision(orig_TriggerCollision orig, global::RenneVel.WE_SecurityButton self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// The lookup lists Entity, then Vector2, in that order; a method with the same name but
        /// its parameters in another order would not match.
        /// </summary>
        public static event hook_TriggerCollision TriggerCollision {
            add {
                HookEndpointManager.Add<hook_TriggerCollision>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("TriggerCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_TriggerCollision>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("TriggerCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_SecurityButton self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_SecurityButton self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Draw hook; spriteBatch is the same object the caller passed, so a handler drawing into
        /// it before or after orig shares that batch's current state.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_SecurityButton).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
