/*
 * Lets mod code intercept methods of RenneVel.PlayerBullet_Melee and RenneVel.PlayerBullet_Mine
 * through static events, with one event for each target method. Each event has two delegate types.
 * orig_X matches the target's signature, with the instance as an explicit first parameter. hook_X
 * receives that orig delegate followed by the same arguments. Adding a handler finds the target by
 * reflection and registers the handler with MonoMod's HookEndpointManager, which detours the
 * method so the handler runs in its place. Removing a handler finds the same target and
 * unregisters it. Nothing is cached, so every subscribe and unsubscribe repeats the reflection
 * lookup.
 */
using System;
using System.Collections.Generic;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

namespace On {
    namespace RenneVel {
        /// <summary>
        /// Hook points for SetParameters_SPECIAL, the parameterless constructor, customDraw,
        /// customUpdate and onCollision of RenneVel.PlayerBullet_Melee. The class holds no state of
        /// its own, because every registration is kept by HookEndpointManager.
        /// </summary>
        public static class PlayerBullet_Melee {
            /// <summary>
            /// Shape of the delegate a hook receives for running the original
            /// SetParameters_SPECIAL, where self is the bullet the call was made on.
            /// EditorBrowsable(Never) only hides this type from IntelliSense listings; it stays
            /// public and usable.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_SetParameters_SPECIAL(global::RenneVel.PlayerBullet_Melee self, int damage);
            /// <summary>
            /// Handler shape for the event below. A handler can call orig(self, damage) to run the
            /// original body. It can pass a changed value instead, for example orig(self, damage *
            /// 2), which turns 10 into 20. If it never calls orig, the original method is skipped
            /// for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_SetParameters_SPECIAL(global::On.RenneVel.PlayerBullet_Melee.orig_SetParameters_SPECIAL orig, global::RenneVel.PlayerBullet_Melee self, int damage);
            /// <summary>
            /// Custom add and remove accessors take the place of a stored delegate field, so +=
            /// installs a detour on the target method rather than keeping the handler in this
            /// class.
            /// </summary>
            public static event PlayerBullet_Melee.hook_SetParameters_SPECIAL SetParameters_SPECIAL {
                add {
                    // Finds the instance method named SetParameters_SPECIAL that takes exactly one
                    // int, whether public or not. The Type array must match the target's
                    // parameters, or GetMethod returns null instead of the method.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Melee.hook_SetParameters_SPECIAL>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("SetParameters_SPECIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    // Finds the same method again so the handler can be taken off it.
                    // Unsubscribing has to pass the same delegate instance that was added.
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Melee.hook_SetParameters_SPECIAL>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("SetParameters_SPECIAL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::RenneVel.PlayerBullet_Melee self);
            /// <summary>
            /// The handler receives the object under construction as self. Calling orig(self) runs
            /// the constructor body, so code after that call sees whatever the body assigned, and
            /// code before it works on an instance whose constructor body has not run yet.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(global::On.RenneVel.PlayerBullet_Melee.orig_ctor orig, global::RenneVel.PlayerBullet_Melee self);
            /// <summary>
            /// Hooks the constructor rather than a named method. GetConstructor with an empty Type
            /// array matches only an instance constructor that takes no arguments.
            /// </summary>
            public static event PlayerBullet_Melee.hook_ctor ctor {
                add {
                    // Constructor lookup uses the same binding flags as the method lookups, so a
                    // non-public parameterless constructor is found too.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Melee.hook_ctor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Melee.hook_ctor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Melee self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
            /// <summary>
            /// The handler gets the SpriteBatch the original would draw with. Draw calls it makes
            /// before or after orig(self, spriteBatch) go into that same batch around the
            /// original's own calls.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_customDraw(global::On.RenneVel.PlayerBullet_Melee.orig_customDraw orig, global::RenneVel.PlayerBullet_Melee self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
            public static event PlayerBullet_Melee.hook_customDraw customDraw {
                add {
                    // The parameter type is XNA's SpriteBatch from
                    // Microsoft.Xna.Framework.Graphics, so the match depends on the same framework
                    // type the target method declares.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Melee.hook_customDraw>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Melee.hook_customDraw>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Melee self, int elapsedTimeMilliseconds);
            /// <summary>
            /// elapsedTimeMilliseconds arrives as an int. For half-speed updates a handler can call
            /// orig(self, elapsedTimeMilliseconds / 2), which turns 16 into 8. Integer division
            /// drops the remainder, so 17 also becomes 8.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_customUpdate(global::On.RenneVel.PlayerBullet_Melee.orig_customUpdate orig, global::RenneVel.PlayerBullet_Melee self, int elapsedTimeMilliseconds);
            public static event PlayerBullet_Melee.hook_customUpdate customUpdate {
                add {
                    // Matches by the name customUpdate and a single int parameter. An overload
                    // with other parameter types is not picked.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Melee.hook_customUpdate>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Melee.hook_customUpdate>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Melee self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
            /// <summary>
            /// The handler receives the other Entity and the adjVector that the original would get.
            /// Vector2 is a value type, so changing adjVector inside the handler reaches orig only
            /// if it is passed on, and it never reaches the caller. Returning without calling orig
            /// skips the original collision code for that call only.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onCollision(global::On.RenneVel.PlayerBullet_Melee.orig_onCollision orig, global::RenneVel.PlayerBullet_Melee self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
            public static event PlayerBullet_Melee.hook_onCollision onCollision {
                add {
                    // Two-element Type array with Entity first and Vector2 second, in the target's
                    // parameter order. Swapping the order would match nothing.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Melee.hook_onCollision>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Melee.hook_onCollision>((MethodBase)typeof(global::RenneVel.PlayerBullet_Melee).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
            }

        }
    }
}
namespace On {
    namespace RenneVel {
        /// <summary>
        /// Hook points for RenneVel.PlayerBullet_Mine, built the same way as the class above: the
        /// constructor, customDraw, customUpdate, Die, onCollision, the four onTileCollision_
        /// methods, TriggerManually and SetParameters. Each event resolves its target on
        /// PlayerBullet_Mine, not on PlayerBullet_Melee.
        /// </summary>
        public static class PlayerBullet_Mine {
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::RenneVel.PlayerBullet_Mine self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(global::On.RenneVel.PlayerBullet_Mine.orig_ctor orig, global::RenneVel.PlayerBullet_Mine self);
            /// <summary>
            /// Targets the parameterless instance constructor of PlayerBullet_Mine.
            /// </summary>
            public static event PlayerBullet_Mine.hook_ctor ctor {
                add {
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_ctor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_ctor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Mine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
            /// <summary>
            /// Same draw interception as for PlayerBullet_Melee, but self is typed as
            /// PlayerBullet_Mine, so the handler can reach that type's members without a cast.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_customDraw(global::On.RenneVel.PlayerBullet_Mine.orig_customDraw orig, global::RenneVel.PlayerBullet_Mine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
            public static event PlayerBullet_Mine.hook_customDraw customDraw {
                add {
                    // The reflection lookup runs again on every subscription, so adding many
                    // handlers repeats this GetMethod call each time.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_customDraw>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_customDraw>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Mine self, int elapsedTimeMilliseconds);
            /// <summary>
            /// The int time value can be changed before orig is called, as in the
            /// PlayerBullet_Melee update hook: orig(self, 0) passes zero elapsed milliseconds to
            /// the original.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_customUpdate(global::On.RenneVel.PlayerBullet_Mine.orig_customUpdate orig, global::RenneVel.PlayerBullet_Mine self, int elapsedTimeMilliseconds);
            public static event PlayerBullet_Mine.hook_customUpdate customUpdate {
                add {
                    // Matches by the name customUpdate with one int parameter on
                    // PlayerBullet_Mine.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_customUpdate>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_customUpdate>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Die(global::RenneVel.PlayerBullet_Mine self);
            /// <summary>
            /// Takes no arguments beyond self. A handler that never calls orig(self) stops the
            /// original Die body from running for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Die(global::On.RenneVel.PlayerBullet_Mine.orig_Die orig, global::RenneVel.PlayerBullet_Mine self);
            public static event PlayerBullet_Mine.hook_Die Die {
                add {
                    // The empty Type array selects the version of Die that has no parameters.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_Die>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_Die>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Mine self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
            /// <summary>
            /// Same collision arguments as the PlayerBullet_Melee hook. Skipping orig suppresses
            /// this type's own onCollision code for that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onCollision(global::On.RenneVel.PlayerBullet_Mine.orig_onCollision orig, global::RenneVel.PlayerBullet_Mine self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
            public static event PlayerBullet_Mine.hook_onCollision onCollision {
                add {
                    // Entity, then Vector2, in the order the target declares them.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_onCollision>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_onCollision>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onTileCollision_Ceiling(global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// currentJ reaches the original unchanged unless the handler passes a different int to
            /// orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onTileCollision_Ceiling(global::On.RenneVel.PlayerBullet_Mine.orig_onTileCollision_Ceiling orig, global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Each of the four tile-collision methods gets its own event and its own detour, so a
            /// handler added here intercepts only onTileCollision_Ceiling.
            /// </summary>
            public static event PlayerBullet_Mine.hook_onTileCollision_Ceiling onTileCollision_Ceiling {
                add {
                    // Matched by name and one int parameter, like the other three tile-collision
                    // lookups.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_Ceiling>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_Ceiling>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onTileCollision_Floor(global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Same shape as the ceiling hook. Only the target method differs.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onTileCollision_Floor(global::On.RenneVel.PlayerBullet_Mine.orig_onTileCollision_Floor orig, global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Intercepts only onTileCollision_Floor. The other sides need their own subscriptions.
            /// </summary>
            public static event PlayerBullet_Mine.hook_onTileCollision_Floor onTileCollision_Floor {
                add {
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_Floor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_Floor>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onTileCollision_LeftSide(global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Same shape as the other tile-collision hooks, with currentJ passed through to orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onTileCollision_LeftSide(global::On.RenneVel.PlayerBullet_Mine.orig_onTileCollision_LeftSide orig, global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Intercepts only onTileCollision_LeftSide.
            /// </summary>
            public static event PlayerBullet_Mine.hook_onTileCollision_LeftSide onTileCollision_LeftSide {
                add {
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_LeftSide>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_LeftSide>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_onTileCollision_RightSide(global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Same shape as the other tile-collision hooks, with currentJ passed through to orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_onTileCollision_RightSide(global::On.RenneVel.PlayerBullet_Mine.orig_onTileCollision_RightSide orig, global::RenneVel.PlayerBullet_Mine self, int currentJ);
            /// <summary>
            /// Intercepts only onTileCollision_RightSide.
            /// </summary>
            public static event PlayerBullet_Mine.hook_onTileCollision_RightSide onTileCollision_RightSide {
                add {
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_RightSide>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_onTileCollision_RightSide>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_TriggerManually(global::RenneVel.PlayerBullet_Mine self);
            /// <summary>
            /// Takes no arguments beyond self. Whether the original TriggerManually runs depends
            /// entirely on whether the handler calls orig(self).
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_TriggerManually(global::On.RenneVel.PlayerBullet_Mine.orig_TriggerManually orig, global::RenneVel.PlayerBullet_Mine self);
            public static event PlayerBullet_Mine.hook_TriggerManually TriggerManually {
                add {
                    // The empty Type array selects the version of TriggerManually with no
                    // parameters.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_TriggerManually>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("TriggerManually", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_TriggerManually>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("TriggerManually", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Mine self, global::Microsoft.Xna.Framework.Vector2 direction);
            /// <summary>
            /// direction is a Vector2 copied into the handler, which can adjust it before calling
            /// orig. For example, passing Vector2.Normalize of (3, 4) hands orig (0.6, 0.8).
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_SetParameters(global::On.RenneVel.PlayerBullet_Mine.orig_SetParameters orig, global::RenneVel.PlayerBullet_Mine self, global::Microsoft.Xna.Framework.Vector2 direction);
            public static event PlayerBullet_Mine.hook_SetParameters SetParameters {
                add {
                    // Matches SetParameters with exactly one Vector2 parameter. A SetParameters
                    // overload that takes other parameters is not picked.
                    HookEndpointManager.Add<global::On.RenneVel.PlayerBullet_Mine.hook_SetParameters>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
                remove {
                    // Finds the same Vector2 overload again so the handler is removed from the
                    // method it was added to.
                    HookEndpointManager.Remove<global::On.RenneVel.PlayerBullet_Mine.hook_SetParameters>((MethodBase)typeof(global::RenneVel.PlayerBullet_Mine).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
                }
            }

        }
    }
}
