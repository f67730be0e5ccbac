/*
 * Lets other code attach and detach detours on six methods of two RenneVel game-state types
 * through MonoMod's HookEndpointManager, using ordinary C# event syntax. Each event's add accessor
 * finds the target method by reflection, using its name, binding flags and exact parameter types,
 * and registers the handler with HookEndpointManager.Add. The remove accessor finds the same
 * method again and passes the handler to HookEndpointManager.Remove. The orig_ delegates describe
 * each original method, with the instance passed as an explicit first parameter. The hook_
 * delegates take that orig delegate first, so a handler decides whether and when the original body
 * runs. The two classes have the same shape and differ only in the type they target.
 */
#pragma warning disable CS0108
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
namespace On.RenneVel {
    /// <summary>
    /// Groups the hook events and delegate types for global::RenneVel.GameState_KeyConfig. The
    /// class is static, so subscribers never need an instance of it.
    /// </summary>
    public static class GameState_KeyConfig {
        /// <summary>
        /// Subscribing with customLoadContent += handler installs a detour on the parameterless
        /// instance method of the same name, and -= takes it out again. For example, a handler
        /// written as (orig, self) =&gt; { orig(self); Extra(self); } runs the original load first
        /// and then its own code.
        /// </summary>
        public static event GameState_KeyConfig.hook_customLoadContent customLoadContent {
            add {
                // The lookup includes both Public and NonPublic, so the hook attaches whatever the
                // target's access level. The empty Type array selects only the overload with no
                // parameters. Reflection runs on every add and remove because nothing is cached
                // here.
                HookEndpointManager.Add<GameState_KeyConfig.hook_customLoadContent>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                // The lookup must resolve to the same MethodInfo as in add so that Remove finds
                // the detour registered there. The handler passed must be the delegate that was
                // originally added.
                HookEndpointManager.Remove<GameState_KeyConfig.hook_customLoadContent>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        /// <summary>
        /// GetInstance is the only static target in this class, which is why its delegates have no
        /// self parameter.
        /// </summary>
        public static event GameState_KeyConfig.hook_GetInstance GetInstance {
            add {
                // BindingFlags.Static replaces Instance here. A lookup that used Instance would
                // not find a static GetInstance.
                HookEndpointManager.Add<GameState_KeyConfig.hook_GetInstance>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_KeyConfig.hook_GetInstance>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        /// <summary>
        /// Detours mainDraw(SpriteBatch). Handlers receive the same SpriteBatch the caller passed,
        /// and they can forward it to orig or draw with it themselves.
        /// </summary>
        public static event GameState_KeyConfig.hook_mainDraw mainDraw {
            add {
                // The one-element Type array pins the overload that takes exactly one SpriteBatch.
                // An overload with other parameters would not match.
                HookEndpointManager.Add<GameState_KeyConfig.hook_mainDraw>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_KeyConfig.hook_mainDraw>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours mainUpdate(GameTime). Its signature matches backgroundUpdate, so only the method
        /// name passed to GetMethod keeps the two hooks apart.
        /// </summary>
        public static event GameState_KeyConfig.hook_mainUpdate mainUpdate {
            add {
                HookEndpointManager.Add<GameState_KeyConfig.hook_mainUpdate>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_KeyConfig.hook_mainUpdate>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours backgroundUpdate(GameTime). Confusing this event with mainUpdate would still
        /// compile, because the hook delegate types have identical parameter lists.
        /// </summary>
        public static event GameState_KeyConfig.hook_backgroundUpdate backgroundUpdate {
            add {
                HookEndpointManager.Add<GameState_KeyConfig.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_KeyConfig.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours the parameterless instance method Reset. If a handler never calls orig, the
        /// original reset logic is skipped.
        /// </summary>
        public static event GameState_KeyConfig.hook_Reset Reset {
            add {
                HookEndpointManager.Add<GameState_KeyConfig.hook_Reset>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_KeyConfig.hook_Reset>(typeof(global::RenneVel.GameState_KeyConfig).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        /// <summary>
        /// EditorBrowsableState.Never hides these delegate types from IDE completion lists. They
        /// can still be used normally.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_KeyConfig orig_GetInstance();

        /// <summary>
        /// Represents the original Reset, or the next hook in the chain. The instance comes in as
        /// self because the delegate is not bound to an object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_KeyConfig self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.GameTime gameTime);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_KeyConfig self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// A GetInstance handler must return a GameState_KeyConfig. It can return the result of
        /// orig() unchanged, wrap it, or supply a different object without calling orig at all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_KeyConfig hook_GetInstance(GameState_KeyConfig.orig_GetInstance orig);

        /// <summary>
        /// Handlers of this type get the continuation first and the instance second. Calling
        /// orig(self) runs the original Reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(GameState_KeyConfig.orig_Reset orig, global::RenneVel.GameState_KeyConfig self);

        /// <summary>
        /// The GameTime argument must be passed on to orig, or replaced, for the original
        /// backgroundUpdate to run with a time value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(GameState_KeyConfig.orig_backgroundUpdate orig, global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Handler signature for customLoadContent. It mirrors hook_Reset because both targets take
        /// no arguments besides the instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(GameState_KeyConfig.orig_customLoadContent orig, global::RenneVel.GameState_KeyConfig self);

        /// <summary>
        /// A handler can call orig(self, spriteBatch) before or after its own drawing, which
        /// controls whether its output is layered under or over the original's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(GameState_KeyConfig.orig_mainDraw orig, global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Has the same parameter list as hook_backgroundUpdate, but the two delegate types cannot
        /// be converted into each other, so each event accepts only its own handler type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(GameState_KeyConfig.orig_mainUpdate orig, global::RenneVel.GameState_KeyConfig self, Microsoft.Xna.Framework.GameTime gameTime);
    }
}

namespace On.RenneVel {
    /// <summary>
    /// Mirrors the key-config class member for member, but every lookup and delegate targets
    /// global::RenneVel.GameState_Gamepad. Any change to one class has to be copied into the other
    /// by hand.
    /// </summary>
    public static class GameState_Gamepad {
        /// <summary>
        /// Installs or removes a detour on GameState_Gamepad's parameterless customLoadContent.
        /// This detour is separate from any hook on the key-config state of the same name.
        /// </summary>
        public static event GameState_Gamepad.hook_customLoadContent customLoadContent {
            add {
                HookEndpointManager.Add<GameState_Gamepad.hook_customLoadContent>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_customLoadContent>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        public static event GameState_Gamepad.hook_GetInstance GetInstance {
            add {
                // Looks up a static method, as in the key-config class. The delegate must
                // therefore return a GameState_Gamepad and takes no instance.
                HookEndpointManager.Add<GameState_Gamepad.hook_GetInstance>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_GetInstance>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        /// <summary>
        /// Detours GameState_Gamepad.mainDraw(SpriteBatch). The lookup requires exactly one
        /// SpriteBatch parameter.
        /// </summary>
        public static event GameState_Gamepad.hook_mainDraw mainDraw {
            add {
                HookEndpointManager.Add<GameState_Gamepad.hook_mainDraw>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_mainDraw>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours mainUpdate(GameTime) on the gamepad state. Only the name separates this target
        /// from backgroundUpdate.
        /// </summary>
        public static event GameState_Gamepad.hook_mainUpdate mainUpdate {
            add {
                HookEndpointManager.Add<GameState_Gamepad.hook_mainUpdate>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_mainUpdate>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours backgroundUpdate(GameTime) on the gamepad state. The remove accessor repeats the
        /// same lookup so that it reaches the detour that add registered.
        /// </summary>
        public static event GameState_Gamepad.hook_backgroundUpdate backgroundUpdate {
            add {
                HookEndpointManager.Add<GameState_Gamepad.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }
        /// <summary>
        /// Detours the gamepad state's parameterless Reset instance method.
        /// </summary>
        public static event GameState_Gamepad.hook_Reset Reset {
            add {
                HookEndpointManager.Add<GameState_Gamepad.hook_Reset>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<GameState_Gamepad.hook_Reset>(typeof(global::RenneVel.GameState_Gamepad).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }
        /// <summary>
        /// Represents the original static GetInstance, or the next hook in the chain. Calling it
        /// yields the object the unhooked method would return.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Gamepad orig_GetInstance();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Gamepad self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.GameTime gameTime);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Gamepad self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// A handler must produce a GameState_Gamepad. Returning orig() keeps the original
        /// behaviour, and returning another object changes what callers of GetInstance receive.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Gamepad hook_GetInstance(GameState_Gamepad.orig_GetInstance orig);

        /// <summary>
        /// Handlers receive the continuation and the gamepad instance. Omitting the call to
        /// orig(self) suppresses the original Reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(GameState_Gamepad.orig_Reset orig, global::RenneVel.GameState_Gamepad self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(GameState_Gamepad.orig_backgroundUpdate orig, global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Handler type for the gamepad customLoadContent event. The instance to load into arrives
        /// as self.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(GameState_Gamepad.orig_customLoadContent orig, global::RenneVel.GameState_Gamepad self);

        /// <summary>
        /// The SpriteBatch given to the handler is the one the original mainDraw would use.
        /// Forwarding it through orig keeps the original drawing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(GameState_Gamepad.orig_mainDraw orig, global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Handler type for the gamepad mainUpdate event. The GameTime should be passed on through
        /// orig for the original update to advance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(GameState_Gamepad.orig_mainUpdate orig, global::RenneVel.GameState_Gamepad self, Microsoft.Xna.Framework.GameTime gameTime);
    }
}
