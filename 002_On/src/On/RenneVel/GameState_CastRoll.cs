/*
 * Lets other code run its own handlers around the methods and constructors of
 * RenneVel.GameState_CastRoll and of its nested CR_Texture, CR_Title, CR_FlavourText and CR_Slide
 * types. Each hookable member gets two delegate types. The orig_ delegate matches the target's own
 * signature, with the instance first as self for instance members. The hook_ delegate receives
 * that orig plus the same arguments. Subscribing to an event finds the target by reflection using
 * exact parameter types and passes the handler to MonoMod's HookEndpointManager.Add; unsubscribing
 * repeats the lookup and calls Remove. These classes hold no state of their own, because every
 * registration lives in HookEndpointManager.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Each event here is named after one member or constructor overload of
    /// RenneVel.GameState_CastRoll. Each nested static class below does the same for one nested
    /// type of that class.
    /// </summary>
    public static class GameState_CastRoll {
        /// <summary>
        /// EditorBrowsable Never hides this delegate type from IntelliSense but leaves it usable.
        /// Inside a handler, calling orig() runs the rest of the hook chain down to the real static
        /// GetInstance and returns its result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_CastRoll orig_GetInstance();
        /// <summary>
        /// The handler's return value is what callers of GetInstance receive. It may return orig()
        /// unchanged, change the object before returning it, or return another instance; if it
        /// never calls orig, the original method body does not run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_CastRoll hook_GetInstance(orig_GetInstance orig);
        /// <summary>
        /// The custom add and remove accessors mean there is no backing delegate field. Subscribing
        /// registers a hook with the manager instead of building a multicast delegate, so the event
        /// cannot be raised from here.
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add {
                // Static, Public and NonPublic together find GetInstance whatever its access
                // level. Type.EmptyTypes restricts the match to the parameterless overload, and
                // GetMethod returns null when no method with exactly that signature exists.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                // Remove repeats the reflection lookup instead of reusing a stored MethodInfo.
                // Pass the same delegate instance that was given to add, for example one kept in a
                // field, so the manager can find the registration to drop.
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        
        /// <summary>
        /// orig_customLoadContent takes only the instance because the target is a parameterless
        /// instance method. Calling orig(self) runs the original, and any code placed before or
        /// after that call runs before or after the original body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_CastRoll self);
        /// <summary>
        /// A handler that never calls orig replaces customLoadContent entirely for every instance,
        /// since the hook is attached to the method, not to one object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_CastRoll self);
        public static event hook_customLoadContent customLoadContent {
            add {
                // Instance replaces Static in the flags because customLoadContent is an instance
                // method; a static method of the same name would not match this lookup.
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        
        /// <summary>
        /// orig_Reset has the same shape as orig_customLoadContent: self only, no return value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_CastRoll self);
        /// <summary>
        /// A handler can run code before or after orig(self) to act around a reset, or omit the
        /// call to stop the original Reset from running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_CastRoll self);
        public static event hook_Reset Reset {
            add {
                // The empty type array selects the parameterless Reset; an overload that takes
                // arguments would not be found by this lookup.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        
        /// <summary>
        /// The GameTime argument is passed through to orig, so a handler may forward the value it
        /// received or hand the original a different GameTime.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_CastRoll self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// This handler runs on every call to mainUpdate, so any per-call cost it adds is paid each
        /// time the original is invoked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_CastRoll self, global::Microsoft.Xna.Framework.GameTime gameTime);
        public static event hook_mainUpdate mainUpdate {
            add {
                // The one-element type array selects the mainUpdate overload taking exactly one
                // GameTime. The array is rebuilt on every add and remove because nothing is
                // cached.
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.GameTime)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.GameTime)}, null), value);
            }
        }
        
        /// <summary>
        /// orig_mainDraw forwards the SpriteBatch unchanged unless the handler passes another one.
        /// Drawing done before or after calling orig lands before or after the original's drawing
        /// on that batch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_CastRoll self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_CastRoll self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The lookup below requires a single SpriteBatch parameter; if mainDraw takes different
        /// parameters, GetMethod returns null.
        /// </summary>
        public static event hook_mainDraw mainDraw {
            add {
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_CastRoll).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
        
        /// <summary>
        /// Hooks for the nested CR_Texture type. In these delegates self is typed as object, so a
        /// handler must cast it to RenneVel.GameState_CastRoll.CR_Texture to use its members; a
        /// wrong cast fails only at run time.
        /// </summary>
        public static class CR_Texture {
            /// <summary>
            /// For a constructor hook, self is the object being built. Calling orig runs the
            /// constructor's own body on it, and skipping orig leaves that body's work undone.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Rectangle sourceRectangle, global::Microsoft.Xna.Framework.Vector2 origin, float desiredScale);
            /// <summary>
            /// Arguments reach orig in the order center, sourceRectangle, origin, desiredScale. A
            /// handler may change any of them before passing them on, for example scaling
            /// desiredScale 1.0f up to 2.0f.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Rectangle sourceRectangle, global::Microsoft.Xna.Framework.Vector2 origin, float desiredScale);
            public static event hook_ctor ctor {
                add {
                    // GetConstructor is used instead of GetMethod because the target is a
                    // constructor. The type array Vector2, Rectangle, Vector2, float must match
                    // the parameter order exactly.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Rectangle), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Rectangle), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float)}, null), value);
                }
            }
            
            /// <summary>
            /// orig_UpdateIntro takes only self; calling it runs the real UpdateIntro for that
            /// CR_Texture.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_UpdateIntro(object self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_UpdateIntro(orig_UpdateIntro orig, object self);
            public static event hook_UpdateIntro UpdateIntro {
                add {
                    // The lookup matches a parameterless instance UpdateIntro of any access level.
                    HookEndpointManager.Add<hook_UpdateIntro>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("UpdateIntro", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_UpdateIntro>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("UpdateIntro", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
            }
            
            /// <summary>
            /// orig_UpdateOutro has the same shape as orig_UpdateIntro; each of the two methods has
            /// its own event, so hooking one leaves the other untouched.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_UpdateOutro(object self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_UpdateOutro(orig_UpdateOutro orig, object self);
            public static event hook_UpdateOutro UpdateOutro {
                add {
                    // The empty type array selects the parameterless UpdateOutro overload.
                    HookEndpointManager.Add<hook_UpdateOutro>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("UpdateOutro", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_UpdateOutro>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("UpdateOutro", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
            }
            
            /// <summary>
            /// The texture to draw is passed to this method as an argument, so a handler can
            /// substitute another Texture2D when calling orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Draw(object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Draw(orig_Draw orig, object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
            public static event hook_Draw Draw {
                add {
                    // The match needs SpriteBatch first and Texture2D second, in that order.
                    HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Texture).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
                }
            }
        }
        
        /// <summary>
        /// Hooks for the nested CR_Title type; self is again typed as object and must be cast to
        /// RenneVel.GameState_CastRoll.CR_Title.
        /// </summary>
        public static class CR_Title {
            /// <summary>
            /// Calling orig with a different title string or center changes what the constructor
            /// receives, without altering the code that created the object.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, string title, global::Microsoft.Xna.Framework.Vector2 center);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, string title, global::Microsoft.Xna.Framework.Vector2 center);
            public static event hook_ctor ctor {
                add {
                    // The type array string, Vector2 selects the two-parameter constructor in that
                    // order.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
                }
            }
            
            /// <summary>
            /// CR_Title.Update takes no arguments, unlike the Update methods of CR_FlavourText and
            /// CR_Slide below, which take an int; the empty type array reflects that.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Update(object self);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Update(orig_Update orig, object self);
            public static event hook_Update Update {
                add {
                    // Static is left out of the flags, so only an instance Update can match.
                    HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null), value);
                }
            }
            
            /// <summary>
            /// The SpriteFont is passed to this method as an argument, so a handler can draw the
            /// title with another font by passing it to orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Draw(object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.SpriteFont spriteFont);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Draw(orig_Draw orig, object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.SpriteFont spriteFont);
            public static event hook_Draw Draw {
                add {
                    // SpriteBatch then SpriteFont must match the target's parameter order for the
                    // lookup to succeed.
                    HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Title).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
            }
        }
        
        /// <summary>
        /// Hooks for the nested CR_FlavourText type. It has two constructor overloads, and each has
        /// its own event, so subscribing to one does not affect objects built through the other.
        /// </summary>
        public static class CR_FlavourText {
            /// <summary>
            /// This overload takes flavourText, center and appearanceDelay; self is the
            /// CR_FlavourText under construction, typed as object.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor_string_Vector2_int(object self, string flavourText, global::Microsoft.Xna.Framework.Vector2 center, int appearanceDelay);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor_string_Vector2_int(orig_ctor_string_Vector2_int orig, object self, string flavourText, global::Microsoft.Xna.Framework.Vector2 center, int appearanceDelay);
            public static event hook_ctor_string_Vector2_int ctor_string_Vector2_int {
                add {
                    // The three-element type array string, Vector2, int matches only the overload
                    // without the trailing bool.
                    HookEndpointManager.Add<hook_ctor_string_Vector2_int>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor_string_Vector2_int>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int)}, null), value);
                }
            }
            
            /// <summary>
            /// This overload adds alignedLeft after appearanceDelay; a handler can force alignment
            /// by passing a fixed bool to orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor_string_Vector2_int_bool(object self, string flavourText, global::Microsoft.Xna.Framework.Vector2 center, int appearanceDelay, bool alignedLeft);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor_string_Vector2_int_bool(orig_ctor_string_Vector2_int_bool orig, object self, string flavourText, global::Microsoft.Xna.Framework.Vector2 center, int appearanceDelay, bool alignedLeft);
            public static event hook_ctor_string_Vector2_int_bool ctor_string_Vector2_int_bool {
                add {
                    // The trailing typeof(bool) is the only difference from the lookup above and
                    // is what selects the four-parameter constructor.
                    HookEndpointManager.Add<hook_ctor_string_Vector2_int_bool>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(bool)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor_string_Vector2_int_bool>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(bool)}, null), value);
                }
            }
            
            /// <summary>
            /// The int elapsedTimeMilliseconds is forwarded to orig. Passing, for example, twice
            /// the received value would advance this text's update by double the elapsed time on
            /// that call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Update(object self, int elapsedTimeMilliseconds);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Update(orig_Update orig, object self, int elapsedTimeMilliseconds);
            public static event hook_Update Update {
                add {
                    // The type array holds a single int, so a parameterless Update or one taking
                    // other types would not match.
                    HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(int)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(int)}, null), value);
                }
            }
            
            /// <summary>
            /// Same signature as CR_Title's Draw delegate, but it is a separate type bound to
            /// CR_FlavourText.Draw; handlers for one cannot be added to the other's event.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Draw(object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.SpriteFont spriteFont);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Draw(orig_Draw orig, object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.SpriteFont spriteFont);
            public static event hook_Draw Draw {
                add {
                    // The lookup targets CR_FlavourText specifically, so hooking this Draw leaves
                    // CR_Title.Draw unchanged.
                    HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_FlavourText).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
            }
        }
        
        /// <summary>
        /// Hooks for the nested CR_Slide type. Its constructors take CR_Texture, CR_Title and a
        /// list of CR_FlavourText, but these delegates type them as object, so handlers must cast
        /// them and must pass objects of the real types to orig.
        /// </summary>
        public static class CR_Slide {
            /// <summary>
            /// Calling orig with a different crTexture or crTitle object changes which parts the
            /// slide is built from.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor_CR_Texture_CR_Title(object self, object crTexture, object crTitle);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor_CR_Texture_CR_Title(orig_ctor_CR_Texture_CR_Title orig, object self, object crTexture, object crTitle);
            public static event hook_ctor_CR_Texture_CR_Title ctor_CR_Texture_CR_Title {
                add {
                    // Although the delegate parameters are object, the type array uses the real
                    // nested types, so the lookup matches the exact constructor that takes
                    // CR_Texture then CR_Title.
                    HookEndpointManager.Add<hook_ctor_CR_Texture_CR_Title>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::RenneVel.GameState_CastRoll.CR_Texture), typeof(global::RenneVel.GameState_CastRoll.CR_Title)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor_CR_Texture_CR_Title>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::RenneVel.GameState_CastRoll.CR_Texture), typeof(global::RenneVel.GameState_CastRoll.CR_Title)}, null), value);
                }
            }
            
            /// <summary>
            /// flavourTexts arrives as object; its run-time type is the List of CR_FlavourText that
            /// the lookup below names.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor_CR_Texture_CR_Title_List1(object self, object crTexture, object crTitle, object flavourTexts);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor_CR_Texture_CR_Title_List1(orig_ctor_CR_Texture_CR_Title_List1 orig, object self, object crTexture, object crTitle, object flavourTexts);
            public static event hook_ctor_CR_Texture_CR_Title_List1 ctor_CR_Texture_CR_Title_List1 {
                add {
                    // The closed generic type List of CR_FlavourText must match exactly. This
                    // overload and the two-argument one above are separate hooks, so a handler may
                    // need to subscribe to both to cover every CR_Slide.
                    HookEndpointManager.Add<hook_ctor_CR_Texture_CR_Title_List1>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::RenneVel.GameState_CastRoll.CR_Texture), typeof(global::RenneVel.GameState_CastRoll.CR_Title), typeof(global::System.Collections.Generic.List<global::RenneVel.GameState_CastRoll.CR_FlavourText>)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor_CR_Texture_CR_Title_List1>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::RenneVel.GameState_CastRoll.CR_Texture), typeof(global::RenneVel.GameState_CastRoll.CR_Title), typeof(global::System.Collections.Generic.List<global::RenneVel.GameState_CastRoll.CR_FlavourText>)}, null), value);
                }
            }
            
            /// <summary>
            /// Like CR_FlavourText.Update, this takes the elapsed milliseconds as an int that is
            /// forwarded to orig.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Update(object self, int elapsedTimeMilliseconds);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Update(orig_Update orig, object self, int elapsedTimeMilliseconds);
            public static event hook_Update Update {
                add {
                    // The single-int type array selects the Update that takes elapsed
                    // milliseconds.
                    HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(int)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetMethod("Update", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(int)}, null), value);
                }
            }
            
            /// <summary>
            /// The four drawing arguments are forwarded in order. bigFont and littleFont share one
            /// type, so swapping them in a handler is not caught by the compiler or by the lookup.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Draw(object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, global::Microsoft.Xna.Framework.Graphics.SpriteFont bigFont, global::Microsoft.Xna.Framework.Graphics.SpriteFont littleFont);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Draw(orig_Draw orig, object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, global::Microsoft.Xna.Framework.Graphics.SpriteFont bigFont, global::Microsoft.Xna.Framework.Graphics.SpriteFont littleFont);
            public static event hook_Draw Draw {
                add {
                    // The type array SpriteBatch, Texture2D, SpriteFont, SpriteFont must match the
                    // parameter order of CR_Slide.Draw for GetMethod to find it.
                    HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.GameState_CastRoll.CR_Slide).GetMethod("Draw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteFont)}, null), value);
                }
            }
        }
    }
}
