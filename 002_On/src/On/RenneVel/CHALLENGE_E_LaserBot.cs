/*
 * Lets callers intercept calls on RenneVel.CHALLENGE_E_LaserBot and RenneVel.CHALLENGE_B_Rival by
 * subscribing handlers to static events, one event per hookable constructor or instance method.
 * Each event's add accessor looks up the target member by reflection and passes it with the
 * handler to MonoMod's HookEndpointManager.Add. Its remove accessor repeats the same lookup and
 * calls HookEndpointManager.Remove. For each member there is an orig_ delegate shaped like the
 * member itself, and a hook_ delegate that takes that orig_ delegate first, so a handler can
 * decide whether and when to run the hooked body. The two classes share no state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.RenneVel {
    /// <summary>
    /// Hook events for CHALLENGE_E_LaserBot: its constructor taking a
    /// CHALLENGE_B_LaserBotsController, plus Reset, FireLaser, customUpdate, TakeDamage and
    /// customDraw.
    /// </summary>
    public static class CHALLENGE_E_LaserBot {
        /// <summary>
        /// Signature of the hooked constructor. The instance comes first as self and the
        /// constructor's own parameters follow. EditorBrowsable(Never) hides it from IntelliSense
        /// without changing behavior.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_E_LaserBot self, global::RenneVel.CHALLENGE_B_LaserBotsController parent);
        /// <summary>
        /// A handler receives orig together with the arguments. It can call orig(self, parent) to
        /// run the hooked body, change the arguments first, or skip the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_E_LaserBot self, global::RenneVel.CHALLENGE_B_LaserBotsController parent);
        /// <summary>
        /// Subscribing with += registers a handler for this constructor, and -= unregisters it.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The constructor lookup matches on exactly one CHALLENGE_B_LaserBotsController
                // parameter. BindingFlags.Instance leaves out any static constructor, and
                // NonPublic lets a non-public constructor match too.
                HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetConstructor(
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[]{typeof(global::RenneVel.CHALLENGE_B_LaserBotsController)},
                        null
                    ),
                    value
                );
            }
            // Removal runs the same lookup as add, so Remove is handed the same constructor the
            // handler was registered against.
            remove {
                HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetConstructor(
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[]{typeof(global::RenneVel.CHALLENGE_B_LaserBotsController)},
                        null
                    ),
                    value
                );
            }
        }

        /// <summary>
        /// Reset takes no parameters, so self is its only argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_E_LaserBot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_E_LaserBot self);
        /// <summary>
        /// The lookup passes new Type[0], so it matches only a parameterless Reset and not an
        /// overload with parameters.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
            // Same member lookup as add, so unsubscribing targets the method that was hooked.
            remove {
                HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
        }

        /// <summary>
        /// Three int arguments follow self in FireLaser. Their names are warmUpTime, fireTime and
        /// coolDownTime, and a handler forwarding to orig has to keep that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_FireLaser(global::RenneVel.CHALLENGE_E_LaserBot self, int warmUpTime, int fireTime, int coolDownTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_FireLaser(orig_FireLaser orig, global::RenneVel.CHALLENGE_E_LaserBot self, int warmUpTime, int fireTime, int coolDownTime);
        /// <summary>
        /// Lets a handler see or change the three timing values before FireLaser's body runs.
        /// </summary>
        public static event hook_FireLaser FireLaser {
            add {
                // The parameter type array {int, int, int} is what picks this overload. Changing
                // FireLaser's signature means changing this array, orig_FireLaser and
                // hook_FireLaser together.
                HookEndpointManager.Add<hook_FireLaser>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("FireLaser", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(int), typeof(int)}, null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_FireLaser>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("FireLaser", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(int), typeof(int)}, null),
                    value
                );
            }
        }

        /// <summary>
        /// customUpdate receives elapsed time as an int named elapsedTimeMilliseconds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_E_LaserBot self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_E_LaserBot self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handlers on this event run on every call to customUpdate, so any work they do adds to
        /// the cost of every update.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // Matches customUpdate by name with exactly one int parameter.
                HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null),
                    value
                );
            }
        }

        /// <summary>
        /// TakeDamage carries the damage amount and a flag named causesFlinching.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_E_LaserBot self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_E_LaserBot self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// A handler can scale or replace damageAmount, or force causesFlinching, before passing
        /// them to orig. If it never calls orig, the body of TakeDamage does not run.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                // The lookup needs parameters (int, bool) in that order. Reordering them in the
                // target would stop this lookup from matching.
                HookEndpointManager.Add<hook_TakeDamage>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(bool)}, null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_TakeDamage>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(bool)}, null),
                    value
                );
            }
        }

        /// <summary>
        /// customDraw receives the SpriteBatch the object draws with.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_E_LaserBot self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_E_LaserBot self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can draw before or after calling orig, which places its drawing under or over
        /// what customDraw draws.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The parameter type is given with its full name,
                // Microsoft.Xna.Framework.Graphics.SpriteBatch, because the file has no using
                // directive for that namespace.
                HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value
                );
            }
            remove {
                // Same lookup as add, with the SpriteBatch parameter type, so Remove gets the same
                // target.
                HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.CHALLENGE_E_LaserBot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value
                );
            }
        }

    }

    /// <summary>
    /// Hook events for CHALLENGE_B_Rival: its parameterless constructor, plus Reset, customUpdate,
    /// TakeDamage, Die and customDraw. They follow the same add/remove pattern as the laser bot
    /// class.
    /// </summary>
    public static class CHALLENGE_B_Rival {
        /// <summary>
        /// The constructor has no parameters, so self is the only argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_B_Rival self);
        /// <summary>
        /// Subscribing hooks construction of every CHALLENGE_B_Rival for as long as the handler
        /// stays registered.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // new Type[]{} selects the parameterless instance constructor and no other
                // overload.
                HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetConstructor(
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[]{},
                        null
                    ),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetConstructor(
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null,
                        new Type[]{},
                        null
                    ),
                    value
                );
            }
        }

        /// <summary>
        /// Parameterless Reset on the rival, with self as the only argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_B_Rival self);
        /// <summary>
        /// Looked up with new Type[0], just like the laser bot's Reset.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
        }

        /// <summary>
        /// Same customUpdate shape as the laser bot's: one int named elapsedTimeMilliseconds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_Rival self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_B_Rival self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null),
                    value
                );
            }
        }

        /// <summary>
        /// Same (int damageAmount, bool causesFlinching) shape as the laser bot's TakeDamage, but
        /// bound to the rival type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_Rival self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_Rival self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            add {
                HookEndpointManager.Add<hook_TakeDamage>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(bool)}, null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_TakeDamage>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int), typeof(bool)}, null),
                    value
                );
            }
        }

        /// <summary>
        /// Die takes no parameters, so only self is passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_B_Rival self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_B_Rival self);
        /// <summary>
        /// A handler can run code before or after orig, or choose not to call orig at all.
        /// </summary>
        public static event hook_Die Die {
            add {
                HookEndpointManager.Add<hook_Die>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                    value
                );
            }
        }

        /// <summary>
        /// customDraw for the rival, taking the same SpriteBatch parameter type as the laser bot's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_Rival self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_B_Rival self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Handlers registered here affect only CHALLENGE_B_Rival drawing. The laser bot has its
        /// own customDraw event in the class above.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value
                );
            }
            // Repeats add's lookup so Remove is given the same target method.
            remove {
                HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.CHALLENGE_B_Rival).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value
                );
            }
        }

    }

}
