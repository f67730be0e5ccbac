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
    /// Holds no fields, so nothing is stored here; every registration made through these events
    /// lives in HookEndpointManager.
    /// </summary>
    public static class CHALLENGE_B_SplitterL {
        /// <summary>
        /// EditorBrowsable Never keeps this delegate out of IntelliSense listings while it stays
        /// public, since every ctor hook still receives it as its orig parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_SplitterL self);
        /// <summary>
        /// A ctor hook gets orig and the new instance; fields the constructor assigns hold their
        /// values only after the hook calls orig(self).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_B_SplitterL self);

        /// <summary>
        /// The empty Type array selects the parameterless constructor, and Public | NonPublic |
        /// Instance lets the lookup find it whatever its access level.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // Removal repeats the same lookup so it reaches the same constructor; the handler
            // passed in is what identifies which registration to drop, so it needs to be the
            // instance that was added.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_SplitterL self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_B_SplitterL self);

        /// <summary>
        /// Matched by name and an empty parameter list, so only the parameterless Reset is hooked,
        /// not an overload that takes arguments.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// A hook can change elapsedTimeMilliseconds before passing it on. For example, forwarding
        /// 8 when the caller passed 16 makes the original update see half the step.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_SplitterL self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_B_SplitterL self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The Type array holds exactly Int32, so the target must be customUpdate(int); if that
        /// parameter type changes, the lookup matches nothing.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        /// <summary>
        /// A hook that returns without calling orig keeps the original TakeDamage body from running
        /// for that call. It can also pass changed damageAmount or causesFlinching values on to
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_SplitterL self, int damageAmount, bool causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_SplitterL self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// The Type array lists Int32 then Boolean, the same order as the target's parameters; the
        /// lookup depends on that order.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
        }

        /// <summary>
        /// Like Reset, Die takes only the instance, so its hook receives nothing beyond orig and
        /// self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_B_SplitterL self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_B_SplitterL self);

        public static event hook_Die Die {
            add {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// The SpriteBatch arrives as the caller gave it. A hook can issue its own draw calls on it
        /// before or after calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_SplitterL self, SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_B_SplitterL self, SpriteBatch spriteBatch);

        /// <summary>
        /// The target is found by its single SpriteBatch parameter, so a customDraw with any other
        /// parameter list is not the one hooked.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterL).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
    }
}
