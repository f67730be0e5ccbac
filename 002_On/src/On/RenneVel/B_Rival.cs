/*
 * Lets other code wrap six instance members of RenneVel.B_Rival: its parameterless constructor,
 * Reset, customUpdate, TakeDamage, Die and customDraw. Subscribing to one of the static events
 * finds the target member by reflection, public or not, with its exact parameter list, and passes
 * the handler to MonoMod's HookEndpointManager, which installs a detour. Unsubscribing repeats the
 * same lookup and removes the handler. Each hook delegate receives an orig delegate plus the
 * original arguments, so the handler decides whether, when and with what arguments the original
 * body runs. No state is kept here, and the lookup runs again on every add and remove.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::MonoMod.Utils;
    using global::MonoMod.RuntimeDetour.HookGen;


    public static class B_Rival {
        /// <summary>
        /// EditorBrowsable Never keeps the orig and hook delegate types out of editor completion
        /// lists, while they stay public so handlers can name them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Rival self);
        /// <summary>
        /// The handler must call orig(self) itself, or the constructor's own body never runs on the
        /// new instance.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The empty Type array makes GetConstructor match only the instance constructor
                // that takes no parameters.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Rival).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                // Removal resolves the member exactly as add did; pass the same handler instance
                // that was added so the manager can match it.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Rival).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Rival self);
        /// <summary>
        /// Like the other events, the accessors lower to the same pattern: an add that registers
        /// the detour and a remove that undoes it.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Rival).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Rival).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// The elapsed time reaches orig unchanged unless the handler alters it. For example, a
        /// handler passing elapsedTimeMilliseconds * 2 turns a 16 ms step into 32 ms.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Rival self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Rival self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holds only typeof(int), so only a customUpdate overload taking a
                // single int parameter is matched.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Rival).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Rival).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// Both arguments can be rewritten before orig runs. For example, calling orig(self,
        /// damageAmount / 2, false) turns 10 damage into 5 and passes false for causesFlinching.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Rival self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Rival self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            add {
                // The lookup needs the parameters in the order int then bool; an overload with
                // another order or count is not matched.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Rival).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Rival).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            }
        }

        /// <summary>
        /// A handler that returns without calling orig skips the original Die body for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Rival self);
        public static event hook_Die Die {
            add {
                // As with Reset, the empty Type array matches only a Die overload with no
                // parameters.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Rival).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Rival).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// The handler gets the same SpriteBatch the caller passed, so it can draw before or after
        /// orig, or instead of it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Rival self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Rival self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // The match requires exactly one parameter of type
                // Microsoft.Xna.Framework.Graphics.SpriteBatch.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Rival).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Rival).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
    }
}
