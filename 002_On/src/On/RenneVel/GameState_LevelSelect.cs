#pragma warning disable CS0105
#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0618

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using MonoMod.Utils;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

using RenneVel;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;

namespace On.RenneVel {
    /// <summary>
    /// The global:: prefix is required throughout because this static class has the same simple
    /// name as the target type, so an unqualified GameState_LevelSelect inside On.RenneVel would
    /// resolve to this class instead.
    /// </summary>
    public static class GameState_LevelSelect {
        /// <summary>
        /// orig_GetInstance matches the static GetInstance itself, with no self parameter; calling
        /// it inside a hook runs the original method or the next hook in the chain.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::RenneVel.GameState_LevelSelect orig_GetInstance();
        /// <summary>
        /// A GetInstance handler must return a GameState_LevelSelect, either the result of orig or
        /// another instance, and that returned value is what callers of GetInstance receive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::RenneVel.GameState_LevelSelect hook_GetInstance(orig_GetInstance orig);
        /// <summary>
        /// Custom add and remove accessors mean there is no backing delegate field, so the event
        /// cannot be raised from here; subscribing only attaches or detaches a detour.
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add {
                // BindingFlags.Static with an empty Type array matches only a parameterless static
                // GetInstance, public or not; an instance method or an overload with parameters
                // would not be selected.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                // Removal repeats the identical lookup so the manager resolves the same method the
                // handler was attached to.
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// The target object arrives as an explicit first parameter, self, because the hook runs in
        /// place of the method body and has no implicit this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customLoadContent(global::RenneVel.GameState_LevelSelect self);
        /// <summary>
        /// A handler that never calls orig(self) stops the original customLoadContent from running
        /// for that instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_LevelSelect self);
        public static event hook_customLoadContent customLoadContent {
            add {
                // BindingFlags.Instance here, unlike GetInstance, so only an instance method named
                // customLoadContent with no parameters matches.
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Besides orig, a Reset handler only sees which level-select object is being reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.GameState_LevelSelect self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_LevelSelect self);
        public static event hook_Reset Reset {
            add {
                // Same parameterless instance lookup as customLoadContent, keyed on the name
                // Reset.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// levelNumber reaches the original unchanged unless the handler passes something else; for
        /// example, a handler calling orig(self, levelNumber + 1) with 3 coming in makes the
        /// original receive 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_UnlockLevel(global::RenneVel.GameState_LevelSelect self, int levelNumber);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_UnlockLevel(orig_UnlockLevel orig, global::RenneVel.GameState_LevelSelect self, int levelNumber);
        public static event hook_UnlockLevel UnlockLevel {
            add {
                // The Type array holding typeof(int) restricts the match to an UnlockLevel that
                // takes exactly one int.
                HookEndpointManager.Add<hook_UnlockLevel>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("UnlockLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_UnlockLevel>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("UnlockLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The GameTime value is forwarded to the original only if the handler passes it on when
        /// calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_backgroundUpdate(global::RenneVel.GameState_LevelSelect self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_LevelSelect self, GameTime gameTime);
        public static event hook_backgroundUpdate backgroundUpdate {
            add {
                // Lookup requires exactly one GameTime parameter on an instance method named
                // backgroundUpdate.
                HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("backgroundUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("backgroundUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        /// <summary>
        /// mainUpdate has the same signature as backgroundUpdate but is a separate method with its
        /// own event, so hooking one leaves the other untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_mainUpdate(global::RenneVel.GameState_LevelSelect self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_LevelSelect self, GameTime gameTime);
        public static event hook_mainUpdate mainUpdate {
            add {
                // Same single-GameTime lookup as backgroundUpdate, keyed on the name mainUpdate.
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        /// <summary>
        /// The handler receives the SpriteBatch the original would draw with and can issue its own
        /// draw calls before or after calling orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_mainDraw(global::RenneVel.GameState_LevelSelect self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_LevelSelect self, SpriteBatch spriteBatch);
        public static event hook_mainDraw mainDraw {
            add {
                // Lookup requires exactly one SpriteBatch parameter on an instance method named
                // mainDraw.
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                // Uses the same lookup as add so the handler is detached from the same mainDraw.
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_LevelSelect).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

    }
}
namespace On.RenneVel {
    /// <summary>
    /// Same pattern for RenneVel.GameState_MainMenu, offering the level-select events except
    /// UnlockLevel.
    /// </summary>
    public static class GameState_MainMenu {
        /// <summary>
        /// Return type is the main-menu state, so these delegate types are distinct from the
        /// level-select ones even though the names match; a level-select handler cannot be
        /// subscribed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::RenneVel.GameState_MainMenu orig_GetInstance();
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate global::RenneVel.GameState_MainMenu hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance {
            add {
                // Reflection runs against GameState_MainMenu, so this detours the main menu's own
                // GetInstance and not the level-select one.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// self is the main-menu instance whose content is being loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customLoadContent(global::RenneVel.GameState_MainMenu self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_MainMenu self);
        public static event hook_customLoadContent customLoadContent {
            add {
                // Parameterless instance lookup, as for the level-select customLoadContent.
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Skipping orig(self) in a handler means the main menu's own Reset body never executes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.GameState_MainMenu self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_MainMenu self);
        public static event hook_Reset Reset {
            add {
                // Matches only a parameterless instance Reset on the main-menu type.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Handlers receive the same GameTime the main menu's backgroundUpdate would get and may
        /// alter what is passed on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_backgroundUpdate(global::RenneVel.GameState_MainMenu self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_MainMenu self, GameTime gameTime);
        public static event hook_backgroundUpdate backgroundUpdate {
            add {
                // Requires exactly one GameTime parameter.
                HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("backgroundUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("backgroundUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        /// <summary>
        /// Separate from backgroundUpdate despite the identical signature; each needs its own
        /// subscription.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_mainUpdate(global::RenneVel.GameState_MainMenu self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_MainMenu self, GameTime gameTime);
        public static event hook_mainUpdate mainUpdate {
            add {
                // Requires exactly one GameTime parameter on mainUpdate.
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        /// <summary>
        /// Drawing done by a handler around orig goes through the same SpriteBatch the main menu
        /// uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_mainDraw(global::RenneVel.GameState_MainMenu self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_MainMenu self, SpriteBatch spriteBatch);
        public static event hook_mainDraw mainDraw {
            add {
                // Requires exactly one SpriteBatch parameter on mainDraw.
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                // Mirrors the add lookup so the handler is removed from the same method it was
                // attached to.
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_MainMenu).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

    }
}
