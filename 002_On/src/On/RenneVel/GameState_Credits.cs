/*
 * Exposes, as static events, hook points on five methods of each of two game-state types,
 * RenneVel.GameState_Credits and RenneVel.GameState_Splash: GetInstance, customLoadContent, Reset,
 * mainUpdate and mainDraw. Adding a handler to an event finds the target method by reflection and
 * passes the handler to MonoMod's HookEndpointManager, which detours that method. Removing a
 * handler repeats the same lookup and detaches it. Each handler has the shape of a hook_ delegate:
 * it receives an orig_ delegate for the wrapped method plus that method's own arguments, and it
 * decides whether and when to call orig. These classes hold no state of their own, and
 * registration lives in HookEndpointManager.
 */
#pragma warning disable CS0436
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Xna;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;



namespace On.RenneVel {
    /// <summary>
    /// Shares its name with RenneVel.GameState_Credits. Inside namespace On.RenneVel, a plain
    /// RenneVel.GameState_Credits would resolve to On.RenneVel.GameState_Credits, this class, so
    /// every reference to the game type here goes through global:: to reach the right one.
    /// </summary>
    public static class GameState_Credits {
        /// <summary>
        /// orig_GetInstance has no self parameter because it stands for a static method, and it
        /// returns the credits state object. The attribute keeps the delegate type out of editor
        /// completion lists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Credits orig_GetInstance();
        /// <summary>
        /// A GetInstance handler must return a GameState_Credits itself: it can return orig()'s
        /// result unchanged, adjust that object first, or return a different instance without
        /// calling orig at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Credits hook_GetInstance(orig_GetInstance orig);

        /// <summary>
        /// Custom add/remove accessors take the place of a backing delegate field, so the event can
        /// never be raised from here; subscribing and unsubscribing are its only effects.
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add {
                // BindingFlags.Static with both Public and NonPublic finds GetInstance whatever
                // its access level, and the empty Type array selects the overload with no
                // parameters. Instance is left out, so an instance method of the same name would
                // not match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                // Remove runs the very same GetMethod call as add, so it resolves the same
                // MethodInfo. Pass the same delegate instance that was added, as with any event.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Credits self);
        /// <summary>
        /// A customLoadContent handler gets orig plus self. Work placed before the orig(self) call
        /// runs before the original loading code, and work placed after it runs once that code has
        /// finished.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Credits self);

        public static event hook_customLoadContent customLoadContent {
            add {
                // Instance takes the place of Static in these flags because customLoadContent runs
                // on an object. That receiver reaches handlers as the self argument.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Credits self);
        /// <summary>
        /// Reset handlers follow the same orig-plus-self pattern as customLoadContent. A handler
        /// that never calls orig(self) keeps the original Reset body from running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Credits self);

        public static event hook_Reset Reset {
            add {
                // This lookup differs from the customLoadContent one only in its name string. If
                // no parameterless method called Reset exists on the type, GetMethod returns null.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Credits self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// mainUpdate handlers receive the GameTime for the call and pass it, or a substitute
        /// value, on to orig so that the original update logic runs with a time value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Credits self, global::Microsoft.Xna.Framework.GameTime gameTime);

        public static event hook_mainUpdate mainUpdate {
            add {
                // The Type array holds only GameTime, so the only match is a mainUpdate overload
                // that takes exactly one GameTime parameter. Overloads with any other parameter
                // list are ignored.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Credits self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// mainDraw handlers receive the SpriteBatch passed to the state. Calls made on it before
        /// orig(self, spriteBatch) are issued before the original's own draw calls, and calls made
        /// after it are issued after them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Credits self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_mainDraw mainDraw {
            add {
                // Matching here works by the single SpriteBatch parameter type, in the same way
                // that the GameTime filter works for mainUpdate.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_Credits).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }

    /// <summary>
    /// Has the same layout as the credits class, but every lookup starts from
    /// typeof(global::RenneVel.GameState_Splash), so handlers attach to the methods resolved on the
    /// splash type.
    /// </summary>
    public static class GameState_Splash {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Splash orig_GetInstance();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Splash hook_GetInstance(orig_GetInstance orig);

        public static event hook_GetInstance GetInstance {
            add {
                // Without BindingFlags.FlattenHierarchy, a static lookup only finds a GetInstance
                // declared on GameState_Splash itself. A static GetInstance inherited from a base
                // class would not be found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Splash self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Splash self);

        public static event hook_customLoadContent customLoadContent {
            add {
                // The Instance flags here can also resolve a public or protected customLoadContent
                // that is inherited from a base class and not redeclared on the splash type,
                // because GetMethod searches base types for instance members.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Splash self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Splash self);

        public static event hook_Reset Reset {
            add {
                // A handler added to this event can run code around the splash state's Reset, or
                // replace it entirely by not calling orig(self).
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] {}, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Splash self, global::Microsoft.Xna.Framework.GameTime gameTime);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Splash self, global::Microsoft.Xna.Framework.GameTime gameTime);

        public static event hook_mainUpdate mainUpdate {
            add {
                // GameTime is again the sole parameter type used to pick the mainUpdate overload,
                // this time on the splash type.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Splash self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Splash self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_mainDraw mainDraw {
            add {
                // The SpriteBatch filter picks the splash state's single-parameter mainDraw. The
                // handler sees that state as self and the batch as spriteBatch.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Detaching uses the same splash-type mainDraw lookup as attaching, so the pair
                // must stay in step if either one changes.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_Splash).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
