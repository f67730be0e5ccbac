/*
 * Lets other code wrap methods of the game's RenneVel.IJCHUDEngine class by subscribing to static
 * events. Each target method gets two delegate types: an orig_ delegate with the method's own
 * signature, and a hook_ delegate that takes that orig plus the same arguments. Subscribing with
 * += runs the event's add accessor, which finds the target method through reflection by name and
 * exact parameter types and passes the handler to MonoMod's HookEndpointManager. Unsubscribing
 * with -= repeats the lookup and calls Remove. No state is kept in this class; registered hooks
 * are held by HookEndpointManager.
 */
#pragma warning disable CS1591
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.RenneVel {
    /// <summary>
    /// The class shares the target type's name and is told apart only by namespace. Inside
    /// namespace On.RenneVel, a bare RenneVel would bind to On.RenneVel, so every reference to the
    /// game type needs the global:: prefix.
    /// </summary>
    public static class IJCHUDEngine {

        /// <summary>
        /// Matches AddedMoney's signature, with the instance passed explicitly as the first
        /// parameter, self. EditorBrowsable(Never) hides these helper delegate types from
        /// IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddedMoney(global::RenneVel.IJCHUDEngine self);
        /// <summary>
        /// A handler gets orig first. Calling orig(self) runs the wrapped method, and code before
        /// or after that call runs around it. Not calling orig skips it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddedMoney(orig_AddedMoney orig, global::RenneVel.IJCHUDEngine self);
        /// <summary>
        /// The custom add and remove accessors leave the event with no backing field, so it can't
        /// be raised or invoked from here. It exists only to turn += and -= into hook registration.
        /// </summary>
        public static event hook_AddedMoney AddedMoney {
            add {
                // Passing an empty Type array matches only the parameterless overload. The flags
                // cover public and non-public instance methods. If the target is renamed or its
                // parameters change, GetMethod returns null instead of a MethodInfo.
                HookEndpointManager.Add<hook_AddedMoney>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("AddedMoney", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                // Does the same lookup as add, so both accessors always resolve the same
                // MethodInfo. The handler passed to -= has to be the same delegate that was added,
                // or Remove has nothing to match.
                HookEndpointManager.Remove<hook_AddedMoney>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("AddedMoney", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ChangedWeapon(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ChangedWeapon(orig_ChangedWeapon orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_ChangedWeapon ChangedWeapon {
            add {
                // Same lookup for ChangedWeapon: instance method, no parameters, exact name.
                HookEndpointManager.Add<hook_ChangedWeapon>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("ChangedWeapon", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ChangedWeapon>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("ChangedWeapon", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The int parameter carries through to orig, so a handler can pass messageNumber on
        /// unchanged or swap in another value before calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DisplayTutorialMessage(global::RenneVel.IJCHUDEngine self, int messageNumber);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DisplayTutorialMessage(orig_DisplayTutorialMessage orig, global::RenneVel.IJCHUDEngine self, int messageNumber);
        public static event hook_DisplayTutorialMessage DisplayTutorialMessage {
            add {
                // The Type array lists typeof(int) so that only the overload taking a single int
                // matches. Changing that parameter type in the game class would make this lookup
                // fail.
                HookEndpointManager.Add<hook_DisplayTutorialMessage>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("DisplayTutorialMessage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_DisplayTutorialMessage>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("DisplayTutorialMessage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DodgedBullet(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DodgedBullet(orig_DodgedBullet orig, global::RenneVel.IJCHUDEngine self);
        /// <summary>
        /// DodgedBullet follows the AddedMoney pattern: a parameterless void instance method,
        /// wrapped with the instance as self.
        /// </summary>
        public static event hook_DodgedBullet DodgedBullet {
            add {
                HookEndpointManager.Add<hook_DodgedBullet>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("DodgedBullet", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_DodgedBullet>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("DodgedBullet", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// GetInstance is static, so there is no self parameter. The delegate returns the engine
        /// instance instead of void.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.IJCHUDEngine orig_GetInstance();
        /// <summary>
        /// A handler for this hook must return an IJCHUDEngine. Most simply that is the value from
        /// orig(), but whatever it returns goes back to every caller of GetInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.IJCHUDEngine hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance {
            add {
                // Unlike the other lookups, this one uses BindingFlags.Static. With Instance here,
                // the static method would not be found.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_GotHurt(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_GotHurt(orig_GotHurt orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_GotHurt GotHurt {
            add {
                // GotHurt resolves as a parameterless instance method.
                HookEndpointManager.Add<hook_GotHurt>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("GotHurt", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GotHurt>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("GotHurt", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_HitDestructibleObject(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_HitDestructibleObject(orig_HitDestructibleObject orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_HitDestructibleObject HitDestructibleObject {
            add {
                // HitDestructibleObject resolves as a parameterless instance method.
                HookEndpointManager.Add<hook_HitDestructibleObject>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitDestructibleObject", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_HitDestructibleObject>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitDestructibleObject", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_HitEnemy(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_HitEnemy(orig_HitEnemy orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_HitEnemy HitEnemy {
            add {
                // HitEnemy resolves as a parameterless instance method. Its name is matched
                // exactly, so it is not confused with HitInvincibleEnemy below.
                HookEndpointManager.Add<hook_HitEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_HitEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_HitInvincibleEnemy(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_HitInvincibleEnemy(orig_HitInvincibleEnemy orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_HitInvincibleEnemy HitInvincibleEnemy {
            add {
                // HitInvincibleEnemy is looked up separately from HitEnemy, so wrapping one leaves
                // the other untouched.
                HookEndpointManager.Add<hook_HitInvincibleEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitInvincibleEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_HitInvincibleEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("HitInvincibleEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The bool showStyleMeter is passed to orig, so a handler can read it or replace it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_InMenu(global::RenneVel.IJCHUDEngine self, bool showStyleMeter);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_InMenu(orig_InMenu orig, global::RenneVel.IJCHUDEngine self, bool showStyleMeter);
        public static event hook_InMenu InMenu {
            add {
                // typeof(bool) limits the match to the InMenu overload with one bool parameter.
                HookEndpointManager.Add<hook_InMenu>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("InMenu", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_InMenu>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("InMenu", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_KilledEnemy(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_KilledEnemy(orig_KilledEnemy orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_KilledEnemy KilledEnemy {
            add {
                // KilledEnemy resolves as a parameterless instance method.
                HookEndpointManager.Add<hook_KilledEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("KilledEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_KilledEnemy>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("KilledEnemy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Persist(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Persist(orig_Persist orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_Persist Persist {
            add {
                // Persist resolves as a parameterless instance method.
                HookEndpointManager.Add<hook_Persist>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("Persist", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Persist>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("Persist", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.IJCHUDEngine self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.IJCHUDEngine self);
        public static event hook_Reset Reset {
            add {
                // The empty Type array picks only a parameterless Reset. A Reset overload with
                // arguments would not be reached through this event.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The XNA types are written out in full because the file has no using for
        /// Microsoft.Xna.Framework. The SpriteBatch given to the wrapped method is passed to the
        /// handler and then to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.IJCHUDEngine self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.IJCHUDEngine self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // Lookup requires exactly one SpriteBatch parameter. Handlers on this hook run in
                // the draw path, and skipping orig would leave out whatever customDraw renders.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// GameTime is handed to the handler and on to orig, so a handler can read the frame's
        /// timing before or after the wrapped update runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.IJCHUDEngine self, Microsoft.Xna.Framework.GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.IJCHUDEngine self, Microsoft.Xna.Framework.GameTime gameTime);
        public static event hook_customUpdate customUpdate {
            add {
                // Lookup requires exactly one GameTime parameter. As with every event here, the
                // method name is matched case-sensitively against customUpdate.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.IJCHUDEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }
    }
}
