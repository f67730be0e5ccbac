/*
 * Exposes one static event for each of several methods of RenneVel.MIRIZODialogueEngine, so that
 * other code can wrap or replace those methods at run time with `+=` and undo that with `-=`. Each
 * target method has a pair of delegate types. The orig_ delegate matches the target's own
 * signature, with the engine first as self for instance methods. The hook_ delegate takes that
 * orig_ delegate ahead of the same arguments. Adding to an event finds the target by name and
 * parameter types through reflection and hands the method and handler to HookEndpointManager;
 * removing repeats the lookup and withdraws the handler, and the class keeps no state of its own
 * beyond that.
 */
#pragma warning disable CS0618 // Obsolete member

using System;
using MonoMod;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Recompiled MIRIZODialogueEngine
    /// </summary>
    public static class MIRIZODialogueEngine {
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::GetInstance()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZODialogueEngine orig_GetInstance();

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::GetInstance()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZODialogueEngine hook_GetInstance(orig_GetInstance orig);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::GetInstance().
        /// </summary>
        public static event hook_GetInstance GetInstance {
            // Subscribing with `+=` runs this accessor. The handler receives an orig_GetInstance
            // that calls the underlying static GetInstance, so it can return that result as is,
            // act on it first, or return another engine object in its place.
            add {
                // BindingFlags.Static is used here because GetInstance is the only static target
                // in this class. The empty Type array limits the lookup to an overload with no
                // parameters, and the null binder and modifiers keep default matching.
                HookEndpointManager.Add<hook_GetInstance>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null),
                    value
                );
            }
            // Unsubscribing with `-=` runs this accessor. Pass the same delegate instance that was
            // added; a fresh lambda with the same body is a separate delegate and does not
            // identify the earlier handler.
            remove {
                // The lookup is done again rather than cached, with arguments identical to those
                // in add. That keeps it resolving to the same MethodInfo the handler was
                // registered against, so the two calls must be kept in step.
                HookEndpointManager.Remove<hook_GetInstance>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("GetInstance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::Reset()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::Reset()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::Reset().
        /// </summary>
        public static event hook_Reset Reset {
            // Reset is an instance method, so orig_Reset takes the engine as self. A handler added
            // here runs for calls on any engine instance, and self tells it which one is being
            // reset.
            add {
                // Public and NonPublic together find Reset whatever its access level. Instance
                // matches the non-static method, and the empty Type array selects only an overload
                // that takes no arguments.
                HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Mirrors the add accessor for Reset; whenever the flags or parameter array in either
            // accessor are edited, the other needs the same edit.
            remove {
                // Withdraws the handler from the Reset method found by the same name, flags and
                // empty parameter list as in add.
                HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::AddLine(RenneVel.DialogueLine)
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="dialogueLine">dialogueLine</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AddLine(global::RenneVel.MIRIZODialogueEngine self, global::RenneVel.DialogueLine dialogueLine);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::AddLine(RenneVel.DialogueLine)
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="dialogueLine">dialogueLine</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AddLine(orig_AddLine orig, global::RenneVel.MIRIZODialogueEngine self, global::RenneVel.DialogueLine dialogueLine);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::AddLine(RenneVel.DialogueLine).
        /// </summary>
        public static event hook_AddLine AddLine {
            // The handler sees the DialogueLine before orig does. It can inspect it, pass a
            // different line on to orig, or not call orig at all, in which case the original
            // AddLine never receives the line for that call.
            add {
                // The Type array holds typeof(DialogueLine), so only an AddLine overload whose
                // parameter list is that single type is chosen. If the target's parameters change,
                // this array, the one in remove, and both AddLine delegates must change together.
                HookEndpointManager.Add<hook_AddLine>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("AddLine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.DialogueLine) }, null),
                    value
                );
            }
            // Removal works on the same delegate instance given to `+=`; handlers added separately
            // to AddLine stay in place when one of them is removed this way.
            remove {
                // Uses the same one-element parameter array as add so the lookup settles on the
                // same AddLine overload.
                HookEndpointManager.Remove<hook_AddLine>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("AddLine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.DialogueLine) }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::CompleteLine()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_CompleteLine(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::CompleteLine()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_CompleteLine(orig_CompleteLine orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::CompleteLine().
        /// </summary>
        public static event hook_CompleteLine CompleteLine {
            // For example, `CompleteLine += (orig, self) => { orig(self); After(self); };` runs
            // After once the original CompleteLine has finished for that engine. Code placed
            // before `orig(self)` would run first instead.
            add {
                // An empty parameter array and instance flags pick the parameterless CompleteLine
                // defined on the engine type.
                HookEndpointManager.Add<hook_CompleteLine>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("CompleteLine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Keeps the add lookup's name, flags and empty array unchanged, so removal addresses
            // the CompleteLine that was hooked.
            remove {
                // Hands the same method and delegate back to HookEndpointManager so the
                // CompleteLine handler added earlier can be found and taken off.
                HookEndpointManager.Remove<hook_CompleteLine>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("CompleteLine", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::customUpdate(Microsoft.Xna.Framework.GameTime)
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="gameTime">gameTime</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.MIRIZODialogueEngine self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::customUpdate(Microsoft.Xna.Framework.GameTime)
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="gameTime">gameTime</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MIRIZODialogueEngine self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::customUpdate(Microsoft.Xna.Framework.GameTime).
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The handler receives the GameTime passed to customUpdate. It can read it, forward a
            // different GameTime to orig, or skip orig so the original update logic does not run
            // for that call.
            add {
                // The parameter array names Microsoft.Xna.Framework.GameTime by its full name, so
                // the lookup does not depend on using directives, which this file does not have
                // for that namespace.
                HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null),
                    value
                );
            }
            // Paired with the add accessor above; the parameter array here has to list the same
            // GameTime type, or the lookup can resolve to a different method than the one hooked.
            remove {
                // Same reflection call as in add, repeated because the accessor keeps no reference
                // to the MethodInfo found earlier.
                HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="spriteBatch">spriteBatch</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MIRIZODialogueEngine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        /// <param name="spriteBatch">spriteBatch</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MIRIZODialogueEngine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch).
        /// </summary>
        public static event hook_customDraw customDraw {
            // The handler receives the SpriteBatch given to customDraw, so it can draw before or
            // after calling orig, or leave orig out so the original drawing for that call does not
            // happen.
            add {
                // Matches customDraw by its single Microsoft.Xna.Framework.Graphics.SpriteBatch
                // parameter, written with its full name like the GameTime parameter above.
                HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
            // Undoes a customDraw subscription; keep the delegate that was added so that it can be
            // passed here.
            remove {
                // Uses the same name, flags and SpriteBatch parameter array as add, so removal
                // addresses the same customDraw method.
                HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_Death()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_Death(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_Death()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_Death(orig_SelectMessage_Death orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_Death().
        /// </summary>
        public static event hook_SelectMessage_Death SelectMessage_Death {
            // Each SelectMessage_ event from here to the end has one shape: an instance method
            // with no parameters and no return value. So each handler is written as `(orig, self)
            // => ...` and decides only whether orig runs and what runs around it.
            add {
                // Instance and both visibility flags let the lookup find SelectMessage_Death even
                // if it is private, and the empty array takes only a parameterless overload.
                HookEndpointManager.Add<hook_SelectMessage_Death>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_Death", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Removes a SelectMessage_Death handler; other handlers on the same method are
            // separate delegates and stay registered.
            remove {
                // Identical lookup to the add accessor, so both accessors have to be edited
                // together if the target's name or parameters ever change.
                HookEndpointManager.Remove<hook_SelectMessage_Death>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_Death", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatHelicopter()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatHelicopter(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatHelicopter()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatHelicopter(orig_SelectMessage_BeatHelicopter orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatHelicopter().
        /// </summary>
        public static event hook_SelectMessage_BeatHelicopter SelectMessage_BeatHelicopter {
            // A handler that never calls orig replaces SelectMessage_BeatHelicopter for that call
            // entirely; calling orig once keeps the original behaviour and adds the handler's own
            // around it.
            add {
                // Resolves SelectMessage_BeatHelicopter by name with no parameters, then registers
                // the handler against the resulting MethodInfo.
                HookEndpointManager.Add<hook_SelectMessage_BeatHelicopter>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatHelicopter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Mirror of add for SelectMessage_BeatHelicopter, taking back the delegate that was
            // subscribed.
            remove {
                // The method name string is repeated here and in add; renaming it in one place
                // only would make add and remove address different methods.
                HookEndpointManager.Remove<hook_SelectMessage_BeatHelicopter>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatHelicopter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_GuppyPostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_GuppyPostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_GuppyPostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_GuppyPostLevel(orig_SelectMessage_GuppyPostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_GuppyPostLevel().
        /// </summary>
        public static event hook_SelectMessage_GuppyPostLevel SelectMessage_GuppyPostLevel {
            // Hooks SelectMessage_GuppyPostLevel with the same no-argument, void shape as the
            // other SelectMessage_ events; self is the engine the call was made on.
            add {
                // Only a parameterless instance overload named SelectMessage_GuppyPostLevel
                // qualifies, because of the empty Type array.
                HookEndpointManager.Add<hook_SelectMessage_GuppyPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_GuppyPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Pass the exact delegate instance used with `+=` to undo this subscription.
            remove {
                // Repeats the add lookup so that the MethodInfo passed with the delegate is the
                // one it was registered against.
                HookEndpointManager.Remove<hook_SelectMessage_GuppyPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_GuppyPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_WormsPostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_WormsPostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_WormsPostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_WormsPostLevel(orig_SelectMessage_WormsPostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_WormsPostLevel().
        /// </summary>
        public static event hook_SelectMessage_WormsPostLevel SelectMessage_WormsPostLevel {
            // Wraps SelectMessage_WormsPostLevel; code in the handler after `orig(self)` sees the
            // engine in the state the original method left it.
            add {
                // Looks up SelectMessage_WormsPostLevel among public and non-public instance
                // methods with no parameters.
                HookEndpointManager.Add<hook_SelectMessage_WormsPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_WormsPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Counterpart of the add accessor above for SelectMessage_WormsPostLevel.
            remove {
                // Uses the same method name string as add for SelectMessage_WormsPostLevel, so the
                // two must change together.
                HookEndpointManager.Remove<hook_SelectMessage_WormsPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_WormsPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatSpider()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatSpider(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatSpider()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatSpider(orig_SelectMessage_BeatSpider orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatSpider().
        /// </summary>
        public static event hook_SelectMessage_BeatSpider SelectMessage_BeatSpider {
            // Hooks SelectMessage_BeatSpider; since the target returns nothing, a handler can only
            // change its effect by what it does around orig or by not calling orig.
            add {
                // Parameterless instance lookup of SelectMessage_BeatSpider, registered with the
                // supplied hook delegate.
                HookEndpointManager.Add<hook_SelectMessage_BeatSpider>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatSpider", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Withdraws the SelectMessage_BeatSpider handler given here, which must be the same
            // instance that was added.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BeatSpider>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatSpider", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_WhitePostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_WhitePostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_WhitePostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_WhitePostLevel(orig_SelectMessage_WhitePostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_WhitePostLevel().
        /// </summary>
        public static event hook_SelectMessage_WhitePostLevel SelectMessage_WhitePostLevel {
            // Hooks SelectMessage_WhitePostLevel; as with all instance targets here, one handler
            // covers calls on every engine instance, told apart by self.
            add {
                // The empty parameter array and instance flags select the parameterless
                // SelectMessage_WhitePostLevel.
                HookEndpointManager.Add<hook_SelectMessage_WhitePostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_WhitePostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Reverses a `+=` on SelectMessage_WhitePostLevel when given the same delegate.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_WhitePostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_WhitePostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMantis()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatMantis(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMantis()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatMantis(orig_SelectMessage_BeatMantis orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMantis().
        /// </summary>
        public static event hook_SelectMessage_BeatMantis SelectMessage_BeatMantis {
            // Hooks SelectMessage_BeatMantis; calling orig more than once from a handler would run
            // the original method that many times for a single call.
            add {
                // Finds SelectMessage_BeatMantis by name with no parameters among instance members
                // of any access level.
                HookEndpointManager.Add<hook_SelectMessage_BeatMantis>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatMantis", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Removal counterpart for SelectMessage_BeatMantis; keeps the add lookup's arguments
            // unchanged.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BeatMantis>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatMantis", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BunnyPostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BunnyPostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BunnyPostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BunnyPostLevel(orig_SelectMessage_BunnyPostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BunnyPostLevel().
        /// </summary>
        public static event hook_SelectMessage_BunnyPostLevel SelectMessage_BunnyPostLevel {
            // Hooks SelectMessage_BunnyPostLevel, following the same orig-then-self pattern as the
            // other SelectMessage_ events.
            add {
                // Registers the handler against the parameterless instance method
                // SelectMessage_BunnyPostLevel.
                HookEndpointManager.Add<hook_SelectMessage_BunnyPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BunnyPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Takes a SelectMessage_BunnyPostLevel handler off again when given the delegate that
            // was added.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BunnyPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BunnyPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatLasers()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatLasers(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatLasers()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatLasers(orig_SelectMessage_BeatLasers orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatLasers().
        /// </summary>
        public static event hook_SelectMessage_BeatLasers SelectMessage_BeatLasers {
            // Hooks SelectMessage_BeatLasers; a handler can run code before orig, after it, or in
            // place of it.
            add {
                // Same instance lookup with an empty parameter array, here for
                // SelectMessage_BeatLasers.
                HookEndpointManager.Add<hook_SelectMessage_BeatLasers>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatLasers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Mirror of add for SelectMessage_BeatLasers.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BeatLasers>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatLasers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMirror()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatMirror(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMirror()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatMirror(orig_SelectMessage_BeatMirror orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatMirror().
        /// </summary>
        public static event hook_SelectMessage_BeatMirror SelectMessage_BeatMirror {
            // Hooks SelectMessage_BeatMirror; the handler signature is fixed by
            // hook_SelectMessage_BeatMirror, orig first and then the engine.
            add {
                // Resolves SelectMessage_BeatMirror as a parameterless instance method before
                // registering the handler.
                HookEndpointManager.Add<hook_SelectMessage_BeatMirror>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatMirror", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Withdraws the SelectMessage_BeatMirror handler; the name and flags match those in
            // add.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BeatMirror>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatMirror", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BattalionPostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BattalionPostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BattalionPostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BattalionPostLevel(orig_SelectMessage_BattalionPostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BattalionPostLevel().
        /// </summary>
        public static event hook_SelectMessage_BattalionPostLevel SelectMessage_BattalionPostLevel {
            // Hooks SelectMessage_BattalionPostLevel with the same shape as the other
            // SelectMessage_ events.
            add {
                // Parameterless instance lookup for SelectMessage_BattalionPostLevel, passed with
                // the handler to HookEndpointManager.
                HookEndpointManager.Add<hook_SelectMessage_BattalionPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BattalionPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Removal counterpart for SelectMessage_BattalionPostLevel, keyed by the same method
            // and delegate.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BattalionPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BattalionPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatBubble()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_BeatBubble(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_BeatBubble()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_BeatBubble(orig_SelectMessage_BeatBubble orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_BeatBubble().
        /// </summary>
        public static event hook_SelectMessage_BeatBubble SelectMessage_BeatBubble {
            // Hooks SelectMessage_BeatBubble; self lets the handler act on the particular engine
            // whose method was called.
            add {
                // Finds SelectMessage_BeatBubble with instance flags and no parameters.
                HookEndpointManager.Add<hook_SelectMessage_BeatBubble>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatBubble", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Undoes a SelectMessage_BeatBubble subscription made with the same delegate.
            remove {
                HookEndpointManager.Remove<hook_SelectMessage_BeatBubble>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_BeatBubble", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_HeartPostLevel()
        /// </summary>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SelectMessage_HeartPostLevel(global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Hook for RenneVel.MIRIZODialogueEngine::SelectMessage_HeartPostLevel()
        /// </summary>
        /// <param name="orig">Original delegate.</param>
        /// <param name="self">The <c>this</c> / <c>Me</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SelectMessage_HeartPostLevel(orig_SelectMessage_HeartPostLevel orig, global::RenneVel.MIRIZODialogueEngine self);

        /// <summary>
        /// Event to hook RenneVel.MIRIZODialogueEngine::SelectMessage_HeartPostLevel().
        /// </summary>
        public static event hook_SelectMessage_HeartPostLevel SelectMessage_HeartPostLevel {
            // Hooks SelectMessage_HeartPostLevel, the last target in this class, in the same way
            // as the other parameterless SelectMessage_ methods.
            add {
                // Looks up SelectMessage_HeartPostLevel as a parameterless instance method and
                // registers the handler against it.
                HookEndpointManager.Add<hook_SelectMessage_HeartPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_HeartPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
            // Mirror of the add accessor for SelectMessage_HeartPostLevel; as with every pair
            // here, both accessors must be edited together.
            remove {
                // Passes the same method lookup and delegate back so the
                // SelectMessage_HeartPostLevel handler is withdrawn.
                HookEndpointManager.Remove<hook_SelectMessage_HeartPostLevel>(
                    typeof(global::RenneVel.MIRIZODialogueEngine).GetMethod("SelectMessage_HeartPostLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null),
                    value
                );
            }
        }
    
    }
}
