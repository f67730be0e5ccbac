/*
 * Exposes events that let subscribers hook the intro game state's constructor, instance lookup,
 * reset, content loading, update and draw methods through MonoMod's HookEndpointManager. Adding a
 * handler to an event resolves the target method by reflection and registers the handler; removing
 * one resolves it again and unregisters it. Each handler receives an orig delegate that runs the
 * original method, so the handler decides whether, when and with which arguments that original
 * body runs. The class keeps no state of its own, and the method lookup is repeated on every add
 * and remove.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
namespace On.RenneVel {
    public static class GameState_Intro {
        /// <summary>
        /// Groups the hook for the nested introLine constructor, which takes a string and an int.
        /// </summary>
        public static class introLine {
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, string line, int appearanceDelay);
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, string line, int appearanceDelay);
            public static event hook_ctor ctor {
                add {
                    // The constructor is looked up again on every subscription rather than being
                    // cached.
                    HookEndpointManager.Add<hook_ctor>(CtorMethod(), value);
                }

                remove {
                    // Unhooking only matches a handler when the same delegate instance that was
                    // added is passed back, so keep a reference to it.
                    HookEndpointManager.Remove<hook_ctor>(CtorMethod(), value);
                }

            }

            private static MethodBase CtorMethod() {
                // The exact (string, int) signature plus the NonPublic flag selects this
                // constructor even if it is not public; reflection returns null when no
                // constructor matches.
                return typeof(global::RenneVel.GameState_Intro.introLine).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(int) }, null);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Intro orig_GetInstance();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Intro hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance {
            add {
                HookEndpointManager.Add<hook_GetInstance>(GetInstanceMethod(), value);
            }

            remove {
                HookEndpointManager.Remove<hook_GetInstance>(GetInstanceMethod(), value);
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Intro self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Intro self);
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(ResetMethod(), value);
            }

            remove {
                HookEndpointManager.Remove<hook_Reset>(ResetMethod(), value);
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Intro self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Intro self);
        public static event hook_customLoadContent customLoadContent {
            add {
                HookEndpointManager.Add<hook_customLoadContent>(CustomLoadContentMethod(), value);
            }

            remove {
                HookEndpointManager.Remove<hook_customLoadContent>(CustomLoadContentMethod(), value);
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Intro self, GameTime gameTime);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Intro self, GameTime gameTime);
        public static event hook_mainUpdate mainUpdate {
            add {
                HookEndpointManager.Add<hook_mainUpdate>(MainUpdateMethod(), value);
            }

            remove {
                HookEndpointManager.Remove<hook_mainUpdate>(MainUpdateMethod(), value);
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Intro self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Intro self, SpriteBatch spriteBatch);
        public static event hook_mainDraw mainDraw {
            add {
                HookEndpointManager.Add<hook_mainDraw>(MainDrawMethod(), value);
            }

            remove {
                HookEndpointManager.Remove<hook_mainDraw>(MainDrawMethod(), value);
            }

        }

        private static MethodBase GetInstanceMethod() {
            // The empty Type array restricts the match to a parameterless overload, and the Static
            // flag means an instance method named GetInstance would not be found.
            return typeof(global::RenneVel.GameState_Intro).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null);
        }

        private static MethodBase ResetMethod() {
            // The Instance flag excludes static methods, matching the self parameter that the
            // Reset delegates carry.
            return typeof(global::RenneVel.GameState_Intro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null);
        }

        private static MethodBase CustomLoadContentMethod() {
            return typeof(global::RenneVel.GameState_Intro).GetMethod("customLoadContent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null);
        }

        private static MethodBase MainUpdateMethod() {
            // Overload resolution needs a parameter of exactly type GameTime, so any other
            // mainUpdate signature is ignored.
            return typeof(global::RenneVel.GameState_Intro).GetMethod("mainUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null);
        }

        private static MethodBase MainDrawMethod() {
            // The same pattern applies here: only a mainDraw instance method taking a single
            // SpriteBatch is resolved.
            return typeof(global::RenneVel.GameState_Intro).GetMethod("mainDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null);
        }
    }
}
