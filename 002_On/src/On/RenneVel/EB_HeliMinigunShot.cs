/*
 * Lets other code wrap chosen instance methods and the parameterless constructor of
 * RenneVel.EB_HeliMinigunShot and RenneVel.E_Helicopter_BGHelper with its own handlers. Each
 * hooked member has a pair of delegates and one static event. The orig_ delegate stands for the
 * wrapped call. The hook_ delegate receives that call plus the same arguments and decides whether
 * to invoke it. Subscribing to an event looks up the target member by reflection, using its name
 * and exact parameter types, and registers the handler with MonoMod's HookEndpointManager.
 * Unsubscribing looks up the same member and removes the handler.
 */
namespace On.RenneVel {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using MonoMod.RuntimeDetour.HookGen;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;


    // RenneVel.EB_HeliMinigunShot
    public static class EB_HeliMinigunShot {
        /// <summary>
        /// Shape of the wrapped Die call as a handler sees it: invoking it with self runs the
        /// method being wrapped. EditorBrowsableState.Never keeps the delegate out of IDE
        /// completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_HeliMinigunShot self);
        /// <summary>
        /// A handler gets the orig_Die continuation first. Skipping the call to orig skips the
        /// wrapped Die body for that instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_HeliMinigunShot self);
        /// <summary>
        /// Subscribing with += installs the handler and -= takes it out again, so a handler stays
        /// attached only between the two.
        /// </summary>
        public static event hook_Die Die {
            add {
                // The empty Type array matches only a Die overload that takes no arguments. The
                // flags let private and protected instance methods be found as well as public
                // ones.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
            remove {
                // The lookup must resolve to the same method as in add so that the manager finds
                // the handler it stored for that method. Removal needs the delegate that was
                // added.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_HeliMinigunShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_HeliMinigunShot self);
        /// <summary>
        /// Wraps the parameterless Reset on the shot type. The handler receives orig_Reset and the
        /// instance being reset.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
        }

        /// <summary>
        /// The Vector2 is passed by value. A handler can hand orig a different velocity than the
        /// one it received, which changes what the wrapped method sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.EB_HeliMinigunShot self, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.EB_HeliMinigunShot self, Vector2 velocity);
        /// <summary>
        /// Reflection here selects the SetParameters overload whose sole parameter is a Vector2.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // The parameter list must match the method signature exactly. For example, an
                // overload taking (Vector2, float) would not be selected by this single-element
                // array.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(Vector2)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(Vector2)}, null), value);
            }
        }

        /// <summary>
        /// Stands for the constructor body. self is the object under construction, so its fields
        /// hold whatever the constructor has not yet set until orig runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_HeliMinigunShot self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_HeliMinigunShot self);
        /// <summary>
        /// Handlers on this event run whenever an instance is built with the parameterless
        /// constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor is used instead of GetMethod because constructors are not
                // returned by method lookups.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_HeliMinigunShot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_HeliMinigunShot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
        }

        /// <summary>
        /// The SpriteBatch is the one the caller passes in. A handler can draw before or after
        /// calling orig, or instead of it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_HeliMinigunShot self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_HeliMinigunShot self, SpriteBatch spriteBatch);
        /// <summary>
        /// Wraps customDraw(SpriteBatch), letting handlers change or add to how the shot is drawn.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
        }

        /// <summary>
        /// The int is the elapsed time in milliseconds that the caller passes to customUpdate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_HeliMinigunShot self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_HeliMinigunShot self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Wraps customUpdate(int). A handler can scale the time before forwarding it, for example
        /// passing 8 to orig when it received 16.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // typeof(int) selects only the int overload. A customUpdate taking long or float
                // would not match.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// Unlike the other wrapped members this one returns a value. The bool a handler returns
        /// becomes the result its caller sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.EB_HeliMinigunShot self, global::RenneVel.Entity entity);
        /// <summary>
        /// A handler can return orig(self, entity) unchanged, or return its own decision without
        /// calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.EB_HeliMinigunShot self, global::RenneVel.Entity entity);
        public static event hook_isRelevant isRelevant {
            add {
                // Looks up isRelevant taking a single RenneVel.Entity argument.
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::RenneVel.Entity)}, null), value);
            }
            remove {
                // The same lookup is repeated so that removal targets the method the handler was
                // attached to.
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.EB_HeliMinigunShot).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::RenneVel.Entity)}, null), value);
            }
        }

    }

    // RenneVel.E_Helicopter_BGHelper
    public static class E_Helicopter_BGHelper {
        /// <summary>
        /// Same delegate pair as on the shot type, but typed for the helper. These hooks are
        /// separate from the shot's Reset hooks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Helicopter_BGHelper self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Helicopter_BGHelper self);
        /// <summary>
        /// Wraps the helper's parameterless Reset.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
        }

        /// <summary>
        /// The helper's own customUpdate. It receives the elapsed milliseconds as an int, like the
        /// shot's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Helicopter_BGHelper self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Helicopter_BGHelper self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handlers subscribed here affect only the helper's customUpdate, not the shot's
        /// customUpdate.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// self is the helper being constructed. Calling orig runs its parameterless constructor
        /// body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Helicopter_BGHelper self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Helicopter_BGHelper self);
        /// <summary>
        /// Wraps the helper's parameterless constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // An empty parameter array combined with GetConstructor selects only the
                // no-argument constructor.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {}, null), value);
            }
        }

        /// <summary>
        /// Wraps the helper's customDraw, with the same argument passing as the shot's draw hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Helicopter_BGHelper self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Helicopter_BGHelper self, SpriteBatch spriteBatch);
        /// <summary>
        /// Subscribing and unsubscribing follow the same reflection lookup as the other events.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The lookup needs a customDraw whose sole parameter is a SpriteBatch.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
            remove {
                // Removes a handler added through the matching add accessor for the helper's
                // customDraw.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Helicopter_BGHelper).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
        }

    }
}
