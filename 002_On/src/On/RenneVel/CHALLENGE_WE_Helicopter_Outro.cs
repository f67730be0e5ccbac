/*
 * Lets other code attach handlers to, and detach them from, four members of
 * RenneVel.CHALLENGE_WE_Helicopter_Outro: its parameterless constructor, SetParameters,
 * customUpdate and customDraw. Each member has an orig_ delegate with the target's signature, the
 * instance first, and a hook_ delegate that also takes orig. Each member also has a static event
 * whose add and remove look the target up by reflection and register or unregister the handler
 * with HookEndpointManager. A registered hook runs in place of its target and decides whether and
 * when orig runs.
 */
#pragma warning disable CS1591, CS0649, CS0169
using RenneVel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Keeps no state of its own; all registrations made through these events are held by
    /// HookEndpointManager.
    /// </summary>
    public static class CHALLENGE_WE_Helicopter_Outro {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_WE_Helicopter_Outro self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_WE_Helicopter_Outro self);

        /// <summary>
        /// The empty Type array with Public | NonPublic | Instance finds the parameterless
        /// constructor at any access level.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// A hook receives center, facingRight and rotation before the original does, so it can
        /// adjust any of them and forward the new values through orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, Vector2 center, bool facingRight, float rotation);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, Vector2 center, bool facingRight, float rotation);

        /// <summary>
        /// The Type array must list Vector2, Boolean and Single in that order, matching the target
        /// exactly, or the lookup finds nothing.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2), typeof(System.Boolean), typeof(System.Single)}, null), value);
            }
            // Removal repeats the identical lookup, and the handler passed in identifies which
            // registration to drop, so it must be the same instance that was added.
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2), typeof(System.Boolean), typeof(System.Single)}, null), value);
            }
        }

        /// <summary>
        /// customUpdate receives the elapsed milliseconds as an int. A hook that skips orig stops
        /// the original update logic from running for that frame.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Matched on a single Int32 parameter, so a change to the target's parameter type leaves
        /// this lookup without a match.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        /// <summary>
        /// The SpriteBatch is passed through unchanged, and a hook may draw on it before or after
        /// calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_WE_Helicopter_Outro self, SpriteBatch spriteBatch);

        /// <summary>
        /// Lookup is by name plus a lone SpriteBatch parameter, so only that exact customDraw
        /// overload is hooked.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_WE_Helicopter_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
    }
}
