/*
 * Lets outside code wrap the methods and the constructor of RenneVel.Game1 by subscribing to
 * static events. Adding a handler finds the target member by reflection and passes it, with the
 * handler, to MonoMod's HookEndpointManager.Add; removing the handler repeats the same lookup and
 * calls HookEndpointManager.Remove. Each target has two delegate types: an orig delegate that
 * matches the real signature, and a hook delegate that takes orig first, then the Game1 object as
 * self for instance members, then the original arguments. A handler stands in for the call, so it
 * decides whether and when orig runs. For non-void targets, its return value becomes the caller's
 * result.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Type or member is obsolete
namespace On.RenneVel {
    using global::System;
    using global::Microsoft.Xna.Framework;
    using global::Microsoft.Xna.Framework.Graphics;
    /// <summary>
    /// Holds only delegate types and events, with no fields or cached state. Every add and remove
    /// resolves its target by reflection again, so the registered hooks themselves live in
    /// HookEndpointManager.
    /// </summary>
    public static class Game1 {
        /// <summary>
        /// The EditorBrowsable attribute hides the orig delegate types from IntelliSense listings,
        /// but they stay public and usable. This one mirrors the static GetRandomBool(int), so it
        /// has no self parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetRandomBool_int(int percentChanceOfTrue);
        /// <summary>
        /// A handler gets orig and the same percentChanceOfTrue, and the bool it returns replaces
        /// the method's result. A handler that returns true without calling orig makes every call
        /// report true, whatever percentage is passed. A handler that returns
        /// orig(percentChanceOfTrue) keeps the original behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetRandomBool_int(orig_GetRandomBool_int orig, int percentChanceOfTrue);
        /// <summary>
        /// The _int suffix exists because GetRandomBool has two overloads. The suffix names the
        /// parameter list, so each event hooks exactly one of them.
        /// </summary>
        public static event hook_GetRandomBool_int GetRandomBool_int {
            add {
                // The Static flag is required because the target is a static member, and Public |
                // NonPublic lets a non-public method resolve as well. The array holding only
                // typeof(int) picks the one-int overload over the parameterless one.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetRandomBool_int>(typeof(global::RenneVel.Game1).GetMethod("GetRandomBool", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
            // Removing must reach the same method and the same delegate that was added. Keep a
            // reference to the handler, because a separately written lambda with an identical body
            // is a different delegate.
            remove {
                // Uses the same name, flags and parameter types as the add accessor, so both
                // accessors resolve the same overload.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetRandomBool_int>(typeof(global::RenneVel.Game1).GetMethod("GetRandomBool", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors the parameterless static GetRandomBool overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_GetRandomBool();
        /// <summary>
        /// A handler takes only orig and returns the bool that callers of the parameterless
        /// overload receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_GetRandomBool(orig_GetRandomBool orig);
        /// <summary>
        /// Has no suffix and hooks only the zero-argument overload; the int overload is reached
        /// through GetRandomBool_int.
        /// </summary>
        public static event hook_GetRandomBool GetRandomBool {
            add {
                // The empty Type array matches only an overload with no parameters, which keeps
                // this hook apart from the int overload above.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetRandomBool>(typeof(global::RenneVel.Game1).GetMethod("GetRandomBool", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetRandomBool>(typeof(global::RenneVel.Game1).GetMethod("GetRandomBool", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// ScreenCoordInWorldSpace is an instance method, so the orig delegate takes the Game1
        /// object as self before screenCoord.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 orig_ScreenCoordInWorldSpace(global::RenneVel.Game1 self, Vector2 screenCoord);
        /// <summary>
        /// The Vector2 the handler returns replaces the converted coordinate. For example, calling
        /// orig(self, screenCoord) and then adding an offset shifts every result by that offset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 hook_ScreenCoordInWorldSpace(orig_ScreenCoordInWorldSpace orig, global::RenneVel.Game1 self, Vector2 screenCoord);
        public static event hook_ScreenCoordInWorldSpace ScreenCoordInWorldSpace {
            add {
                // Uses the Instance flag instead of Static, because a static lookup would not find
                // this member.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ScreenCoordInWorldSpace>(typeof(global::RenneVel.Game1).GetMethod("ScreenCoordInWorldSpace", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Vector2) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ScreenCoordInWorldSpace>(typeof(global::RenneVel.Game1).GetMethod("ScreenCoordInWorldSpace", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Draw takes a GameTime argument, and the hook passes that same object through to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Draw(global::RenneVel.Game1 self, GameTime gameTime);
        /// <summary>
        /// Code placed before the orig call runs before the original drawing, and code placed after
        /// it runs on top of what was drawn. A handler that never calls orig skips the original
        /// Draw for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Draw(orig_Draw orig, global::RenneVel.Game1 self, GameTime gameTime);
        public static event hook_Draw Draw {
            add {
                // The single GameTime parameter type selects this Draw on Game1 itself.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.Game1).GetMethod("Draw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.Game1).GetMethod("Draw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }
        /// <summary>
        /// OnExiting receives the sender object and ExitingEventArgs along with self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_OnExiting(global::RenneVel.Game1 self, object sender, ExitingEventArgs args);
        /// <summary>
        /// The handler receives sender and args unchanged and can choose whether to forward them to
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_OnExiting(orig_OnExiting orig, global::RenneVel.Game1 self, object sender, ExitingEventArgs args);
        public static event hook_OnExiting OnExiting {
            add {
                // The parameter types are listed as object and then ExitingEventArgs. GetMethod
                // needs them in the declared order to match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_OnExiting>(typeof(global::RenneVel.Game1).GetMethod("OnExiting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object), typeof(ExitingEventArgs) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_OnExiting>(typeof(global::RenneVel.Game1).GetMethod("OnExiting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(object), typeof(ExitingEventArgs) }, null), value);
            }
        }
        /// <summary>
        /// The first DrawStringCentered overload takes no SpriteFont, only the text, the position
        /// and the color.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawStringCentered_string_Vector2_Color(global::RenneVel.Game1 self, string text, Vector2 textPosition, Color color);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawStringCentered_string_Vector2_Color(orig_DrawStringCentered_string_Vector2_Color orig, global::RenneVel.Game1 self, string text, Vector2 textPosition, Color color);
        /// <summary>
        /// The full parameter list is part of the event name because two DrawStringCentered
        /// overloads share the method name.
        /// </summary>
        public static event hook_DrawStringCentered_string_Vector2_Color DrawStringCentered_string_Vector2_Color {
            add {
                // The three types string, Vector2 and Color select the overload without a font.
                // The four-type list further down selects the other one.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawStringCentered_string_Vector2_Color>(typeof(global::RenneVel.Game1).GetMethod("DrawStringCentered", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawStringCentered_string_Vector2_Color>(typeof(global::RenneVel.Game1).GetMethod("DrawStringCentered", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
        }
        /// <summary>
        /// The second DrawStringCentered overload adds the SpriteFont as its first argument after
        /// self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawStringCentered_SpriteFont_string_Vector2_Color(global::RenneVel.Game1 self, SpriteFont drawFont, string text, Vector2 textPosition, Color color);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawStringCentered_SpriteFont_string_Vector2_Color(orig_DrawStringCentered_SpriteFont_string_Vector2_Color orig, global::RenneVel.Game1 self, SpriteFont drawFont, string text, Vector2 textPosition, Color color);
        /// <summary>
        /// Hooking this event does not affect calls to the three-argument overload, which has its
        /// own event above.
        /// </summary>
        public static event hook_DrawStringCentered_SpriteFont_string_Vector2_Color DrawStringCentered_SpriteFont_string_Vector2_Color {
            add {
                // The leading typeof(SpriteFont) is what tells this lookup apart from the overload
                // without a font.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawStringCentered_SpriteFont_string_Vector2_Color>(typeof(global::RenneVel.Game1).GetMethod("DrawStringCentered", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(SpriteFont), typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawStringCentered_SpriteFont_string_Vector2_Color>(typeof(global::RenneVel.Game1).GetMethod("DrawStringCentered", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(SpriteFont), typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
        }
        /// <summary>
        /// DrawStringAlignedRight has a single shown signature, so its event name carries no
        /// parameter suffix.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawStringAlignedRight(global::RenneVel.Game1 self, SpriteFont drawFont, string text, Vector2 textPosition, Color color);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawStringAlignedRight(orig_DrawStringAlignedRight orig, global::RenneVel.Game1 self, SpriteFont drawFont, string text, Vector2 textPosition, Color color);
        /// <summary>
        /// The handler receives the font, text, position and color that the caller passed, and it
        /// may change any of them before calling orig.
        /// </summary>
        public static event hook_DrawStringAlignedRight DrawStringAlignedRight {
            add {
                // This lookup has the same four parameter types as the font overload of
                // DrawStringCentered, but a different method name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawStringAlignedRight>(typeof(global::RenneVel.Game1).GetMethod("DrawStringAlignedRight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(SpriteFont), typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawStringAlignedRight>(typeof(global::RenneVel.Game1).GetMethod("DrawStringAlignedRight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(SpriteFont), typeof(string), typeof(Vector2), typeof(Color) }, null), value);
            }
        }
        /// <summary>
        /// convertMillisecondsToTime turns an int millisecond count into a string. A hook's
        /// returned string becomes the text that every caller receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_convertMillisecondsToTime(global::RenneVel.Game1 self, int milliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_convertMillisecondsToTime(orig_convertMillisecondsToTime orig, global::RenneVel.Game1 self, int milliseconds);
        /// <summary>
        /// The lowercase event name matches the target exactly, because GetMethod compares names
        /// case-sensitively when BindingFlags.IgnoreCase is absent.
        /// </summary>
        public static event hook_convertMillisecondsToTime convertMillisecondsToTime {
            add {
                // The single int parameter type selects the instance overload that takes
                // milliseconds.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_convertMillisecondsToTime>(typeof(global::RenneVel.Game1).GetMethod("convertMillisecondsToTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_convertMillisecondsToTime>(typeof(global::RenneVel.Game1).GetMethod("convertMillisecondsToTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Initialize takes no arguments besides self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Initialize(global::RenneVel.Game1 self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Initialize(orig_Initialize orig, global::RenneVel.Game1 self);
        /// <summary>
        /// A handler added after Initialize has already run only affects later calls. To wrap the
        /// startup call, subscribe before the game runs it.
        /// </summary>
        public static event hook_Initialize Initialize {
            add {
                // The empty Type array matches the parameterless Initialize.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Initialize>(typeof(global::RenneVel.Game1).GetMethod("Initialize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Initialize>(typeof(global::RenneVel.Game1).GetMethod("Initialize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// GetInstance is static and returns a Game1, so its orig delegate has no self parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.Game1 orig_GetInstance();
        /// <summary>
        /// The Game1 the handler returns is what every caller of GetInstance receives, so returning
        /// another object redirects all of them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.Game1 hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance {
            add {
                // Uses the Static flag with no parameter types.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.Game1).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.Game1).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// PlayChallenge takes four ints, named boss1, boss2, boss3 and arena, after self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_PlayChallenge(global::RenneVel.Game1 self, int boss1, int boss2, int boss3, int arena);
        /// <summary>
        /// The handler can change any of the four ints before forwarding them to orig, or it can
        /// skip orig entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_PlayChallenge(orig_PlayChallenge orig, global::RenneVel.Game1 self, int boss1, int boss2, int boss3, int arena);
        public static event hook_PlayChallenge PlayChallenge {
            add {
                // Four typeof(int) entries match a method with exactly four int parameters.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlayChallenge>(typeof(global::RenneVel.Game1).GetMethod("PlayChallenge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlayChallenge>(typeof(global::RenneVel.Game1).GetMethod("PlayChallenge", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// IsStoryModeClearOn takes a RenneVel.DifficultyLevel and returns a bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsStoryModeClearOn(global::RenneVel.Game1 self, global::RenneVel.DifficultyLevel difficulty);
        /// <summary>
        /// The bool the handler returns replaces the answer for the given difficulty. The handler
        /// can call orig for the difficulties it leaves alone.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsStoryModeClearOn(orig_IsStoryModeClearOn orig, global::RenneVel.Game1 self, global::RenneVel.DifficultyLevel difficulty);
        public static event hook_IsStoryModeClearOn IsStoryModeClearOn {
            add {
                // The parameter type is the game's own DifficultyLevel type, referenced through
                // global:: so the lookup names the RenneVel type itself.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsStoryModeClearOn>(typeof(global::RenneVel.Game1).GetMethod("IsStoryModeClearOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.DifficultyLevel) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsStoryModeClearOn>(typeof(global::RenneVel.Game1).GetMethod("IsStoryModeClearOn", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.DifficultyLevel) }, null), value);
            }
        }
        /// <summary>
        /// ChangeGameState takes the RenneVel.GameState to switch to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ChangeGameState(global::RenneVel.Game1 self, global::RenneVel.GameState gameState);
        /// <summary>
        /// Code before orig sees the state the call is about to switch to, and code after orig runs
        /// once the original method has returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ChangeGameState(orig_ChangeGameState orig, global::RenneVel.Game1 self, global::RenneVel.GameState gameState);
        public static event hook_ChangeGameState ChangeGameState {
            add {
                // A single GameState parameter selects this method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ChangeGameState>(typeof(global::RenneVel.Game1).GetMethod("ChangeGameState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ChangeGameState>(typeof(global::RenneVel.Game1).GetMethod("ChangeGameState", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
            }
        }
        /// <summary>
        /// For the constructor, orig takes the Game1 object being constructed as self together with
        /// the string[] args, and returns void.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Game1 self, string[] args);
        /// <summary>
        /// The handler runs in place of the constructor body. Anything it does before calling orig
        /// happens before the original constructor code has run on self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Game1 self, string[] args);
        /// <summary>
        /// Adding this event after a Game1 has been constructed does not affect that object, only
        /// later constructions.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Uses GetConstructor instead of GetMethod, with no name, and matches the
                // constructor by its single string[] parameter.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Game1).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(string[]) }, null), value);
            }
            remove {
                // Resolves the same string[] constructor as the add accessor, so Remove reaches
                // the hook that was added.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Game1).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(string[]) }, null), value);
            }
        }
        /// <summary>
        /// LoadContent takes no arguments besides self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_LoadContent(global::RenneVel.Game1 self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_LoadContent(orig_LoadContent orig, global::RenneVel.Game1 self);
        /// <summary>
        /// As with Initialize, subscribe before the game calls LoadContent if its first call should
        /// be wrapped.
        /// </summary>
        public static event hook_LoadContent LoadContent {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_LoadContent>(typeof(global::RenneVel.Game1).GetMethod("LoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_LoadContent>(typeof(global::RenneVel.Game1).GetMethod("LoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// UnloadContent takes no arguments besides self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_UnloadContent(global::RenneVel.Game1 self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_UnloadContent(orig_UnloadContent orig, global::RenneVel.Game1 self);
        /// <summary>
        /// A handler that skips orig stops the original UnloadContent from running.
        /// </summary>
        public static event hook_UnloadContent UnloadContent {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UnloadContent>(typeof(global::RenneVel.Game1).GetMethod("UnloadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UnloadContent>(typeof(global::RenneVel.Game1).GetMethod("UnloadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Update takes a GameTime argument, which is forwarded to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Update(global::RenneVel.Game1 self, GameTime gameTime);
        /// <summary>
        /// The handler wraps each Update call, so per-call work in it adds to the cost of every
        /// Update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Update(orig_Update orig, global::RenneVel.Game1 self, GameTime gameTime);
        public static event hook_Update Update {
            add {
                // The GameTime parameter type selects this Update on Game1.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.Game1).GetMethod("Update", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
            remove {
                // Every hook added through these events needs a matching Remove with the same
                // delegate to be undone.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.Game1).GetMethod("Update", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(GameTime) }, null), value);
            }
        }
    }
}
