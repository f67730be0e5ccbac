/*
 * Lets callers attach and detach detours on six methods of the game's GameState_Playing class
 * through ordinary C# event syntax. Each event accessor finds its target method by reflection,
 * using the method's name, static or instance binding and exact parameter types, and passes that
 * MethodInfo with the handler to MonoMod's HookEndpointManager. Handlers are the hook_ delegates
 * declared at the bottom. Each one receives an orig_ delegate that runs the hooked method,
 * followed by the arguments the game passed. A handler that never invokes orig replaces the method
 * outright, while one that calls it can act before and after.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    /// <summary>
    /// Holds no state of its own, since every accessor forwards straight to HookEndpointManager, so
    /// nothing here records which handlers are attached.
    /// </summary>
    public static class GameState_Playing
    {
        /// <summary>
        /// GetInstance is looked up with BindingFlags.Static, so its hook and orig delegates carry
        /// no self parameter, unlike the other five events.
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add
            {
                // The empty Type array limits the lookup to a parameterless overload. Combining
                // Public and NonPublic lets a private target be found as well.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_Playing).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null), value);
            }
            remove
            {
                // Removal repeats the identical reflection lookup, so the handler is detached from
                // the same MethodInfo it was attached to.
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_Playing).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null), value);
            }
        }

        public static event hook_customLoadContent customLoadContent {
            add
            {
                // customLoadContent is bound with BindingFlags.Instance, so the handler receives
                // the GameState_Playing object as self and must pass it on when calling orig.
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_Playing).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_Playing).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        public static event hook_minimalUpdate minimalUpdate {
            add
            {
                // The single typeof(GameTime) entry selects the overload taking exactly one
                // GameTime. That GameTime reaches the handler after self and is what it hands to
                // orig to run the original update.
                HookEndpointManager.Add<hook_minimalUpdate>(typeof(global::RenneVel.GameState_Playing).GetMethod("minimalUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_minimalUpdate>(typeof(global::RenneVel.GameState_Playing).GetMethod("minimalUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        public static event hook_mainUpdate mainUpdate {
            add
            {
                // mainUpdate shares minimalUpdate's GameTime signature, so the two events differ
                // only in the method name they look up.
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_Playing).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_Playing).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }

        public static event hook_mainDraw mainDraw {
            add
            {
                // mainDraw is matched by one SpriteBatch parameter, which arrives in the handler
                // after self.
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_Playing).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_Playing).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

        public static event hook_Reset Reset {
            add
            {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_Playing).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_Playing).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The orig_ delegates mirror the hooked methods with the instance made explicit as a
        /// leading self, except for GetInstance. EditorBrowsable(Never) keeps them out of editor
        /// completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Playing orig_GetInstance();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Playing self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Playing self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Playing self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Playing self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_minimalUpdate(global::RenneVel.GameState_Playing self, GameTime gameTime);

        /// <summary>
        /// A handler's return value becomes what GetInstance's callers receive. Returning orig()
        /// keeps the game's own instance, and returning anything else substitutes it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Playing hook_GetInstance(orig_GetInstance orig);
        /// <summary>
        /// Each void hook delegate takes orig first, then self and any original arguments, matching
        /// its orig_ counterpart with orig prepended.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Playing self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Playing self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Playing self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Playing self, GameTime gameTime);
        /// <summary>
        /// If a minimalUpdate handler skips orig, the game's minimalUpdate body does not run for
        /// that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_minimalUpdate(orig_minimalUpdate orig, global::RenneVel.GameState_Playing self, GameTime gameTime);
    }
}
