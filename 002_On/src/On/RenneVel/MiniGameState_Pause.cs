/*
 * Exposes the methods of RenneVel.MiniGameState_Pause as static events so that other code can wrap
 * them at run time. Subscribing to an event runs its add accessor. That accessor finds the target
 * method by reflection, using its name, its static or instance binding and its exact parameter
 * types, and passes the handler to MonoMod's HookEndpointManager, which installs a detour on that
 * method. Unsubscribing repeats the same lookup and removes the detour. Handlers follow the hook_
 * delegate shapes: each receives an orig_ delegate plus the target's arguments, and calling orig
 * runs the wrapped method.
 */
namespace On.RenneVel {
    using global::System;
    using global::System.Reflection;
    using global::MonoMod.Cil;
    using global::Microsoft.Xna.Framework;
    using global::Microsoft.Xna.Framework.Audio;
    using global::Microsoft.Xna.Framework.Graphics;
    using global::Microsoft.Xna.Framework.Input;
    using global::RenneVel;
    /// <summary>
    /// This class has the same simple name as the type it hooks. Inside this namespace the bare
    /// name MiniGameState_Pause therefore resolves to this static class, so every reference to the
    /// game type, and to the delegates declared here, is written out with a global:: prefix.
    /// </summary>
    public static class MiniGameState_Pause {
        /// <summary>
        /// EditorBrowsable Never only hides the delegate from editor listings; it stays public and
        /// usable. orig_GetInstance has no self parameter because its target is looked up as a
        /// static method, and it returns the pause state that the hooked call will give back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MiniGameState_Pause orig_GetInstance();
        /// <summary>
        /// For instance targets, the orig_ delegate takes the object as an explicit first
        /// parameter, self, followed by the method's own parameters in order; here parent is the
        /// GameState passed to Reset. A hook that calls it runs the next layer down with whatever
        /// self and parent it chooses to pass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.MiniGameState_Pause self, global::RenneVel.GameState parent);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SkipPolish(global::RenneVel.MiniGameState_Pause self);
        /// <summary>
        /// Because spriteBatch is a parameter, a hook can draw its own content with the same batch
        /// before or after it calls orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MiniGameState_Pause self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mouseClicked(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveDown(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveLeft(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveRight(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveUp(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressCancel(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressOK(global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressStart(global::RenneVel.MiniGameState_Pause self);
        /// <summary>
        /// A hook can hand orig a different GameTime from the one it received, which changes the
        /// timing values that the wrapped background update sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_updateBackground(global::RenneVel.MiniGameState_Pause self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Each hook_ delegate puts the matching orig_ delegate first and then repeats the target's
        /// parameters, and the handler runs in place of the method when the game calls it. For
        /// GetInstance, the handler's return value is what the caller receives, so a handler that
        /// never calls orig must produce the returned value itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MiniGameState_Pause hook_GetInstance(global::On.RenneVel.MiniGameState_Pause.orig_GetInstance orig);
        /// <summary>
        /// If a hook_Reset handler does not call orig, the original Reset body does not run for
        /// that call. If it passes a different parent, the original body receives that one instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.MiniGameState_Pause.orig_Reset orig, global::RenneVel.MiniGameState_Pause self, global::RenneVel.GameState parent);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SkipPolish(global::On.RenneVel.MiniGameState_Pause.orig_SkipPolish orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.MiniGameState_Pause.orig_customDraw orig, global::RenneVel.MiniGameState_Pause self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(global::On.RenneVel.MiniGameState_Pause.orig_customLoadContent orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mouseClicked(global::On.RenneVel.MiniGameState_Pause.orig_mouseClicked orig, global::RenneVel.MiniGameState_Pause self);
        /// <summary>
        /// All four move hooks have the same shape, with no arguments beyond self, so a handler
        /// knows the direction only from the event it is attached to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveDown(global::On.RenneVel.MiniGameState_Pause.orig_moveDown orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveLeft(global::On.RenneVel.MiniGameState_Pause.orig_moveLeft orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveRight(global::On.RenneVel.MiniGameState_Pause.orig_moveRight orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveUp(global::On.RenneVel.MiniGameState_Pause.orig_moveUp orig, global::RenneVel.MiniGameState_Pause self);
        /// <summary>
        /// pressCancel, pressOK and pressStart also take only self, so any input state a handler
        /// needs has to be read from self or from elsewhere rather than from its arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressCancel(global::On.RenneVel.MiniGameState_Pause.orig_pressCancel orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressOK(global::On.RenneVel.MiniGameState_Pause.orig_pressOK orig, global::RenneVel.MiniGameState_Pause self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressStart(global::On.RenneVel.MiniGameState_Pause.orig_pressStart orig, global::RenneVel.MiniGameState_Pause self);
        /// <summary>
        /// The handler receives the same GameTime the caller passed in and decides what to forward
        /// to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_updateBackground(global::On.RenneVel.MiniGameState_Pause.orig_updateBackground orig, global::RenneVel.MiniGameState_Pause self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// Custom add and remove accessors take the place of a backing field. Nothing is stored on
        /// this class, the event cannot be raised from here, and each subscription becomes its own
        /// entry in HookEndpointManager.
        /// </summary>
        public static event global::On.RenneVel.MiniGameState_Pause.hook_GetInstance GetInstance {
            add {
                // The Static flag together with both Public and NonPublic finds GetInstance
                // whatever its access level. The empty Type array limits the match to a
                // parameterless overload, so a GetInstance that takes arguments would not be
                // chosen. Add then installs value as a detour on the method it found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_GetInstance>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Remove repeats the same lookup so that it reaches the same method. Keep the
                // delegate that was subscribed and unsubscribe with that same delegate.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_GetInstance>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_customLoadContent customLoadContent {
            add {
                // This lookup uses the Instance flag, unlike GetInstance, so a handler's self is
                // the object whose customLoadContent was called. The empty type list again selects
                // the parameterless overload.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_Reset Reset {
            add {
                // Because the Type array holds GameState, the lookup picks the Reset overload that
                // has exactly one GameState parameter. This must agree with orig_Reset and
                // hook_Reset, or the handler's signature would not fit the method being detoured.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_Reset>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::RenneVel.GameState)
}, null), value);
            }
            remove {
                // Removal has to resolve the same single-GameState overload that add used;
                // otherwise the detour placed by add stays in place.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_Reset>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::RenneVel.GameState)
}, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_updateBackground updateBackground {
            add {
                // Only an updateBackground overload taking exactly one GameTime matches, and that
                // parameter list matches hook_updateBackground after its orig and self parameters.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_updateBackground>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("updateBackground", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::Microsoft.Xna.Framework.GameTime)
}, null), value);
            }
            remove {
                // This uses the same name, flags and parameter list as add, so the removal targets
                // the same method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_updateBackground>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("updateBackground", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::Microsoft.Xna.Framework.GameTime)
}, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_customDraw customDraw {
            add {
                // The lookup matches customDraw by its single SpriteBatch parameter, which is the
                // argument a hook_customDraw handler receives after orig and self.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_customDraw>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
}, null), value);
            }
            remove {
                // Unsubscribing resolves the same SpriteBatch overload that subscribing did.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_customDraw>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
}, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_pressCancel pressCancel {
            add {
                // pressCancel is matched as a parameterless instance method; a pressCancel
                // overload with parameters would not be found by this lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_pressCancel>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressCancel", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_pressCancel>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressCancel", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        /// <summary>
        /// moveUp, and the three move events after it, resolve their targets in the same way: a
        /// parameterless instance method of that exact name, either public or non-public.
        /// </summary>
        public static event global::On.RenneVel.MiniGameState_Pause.hook_moveUp moveUp {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_moveUp>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_moveUp>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveUp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_moveDown moveDown {
            add {
                // As with moveUp, the empty type list matches only a parameterless moveDown.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_moveDown>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveDown", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_moveDown>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveDown", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_pressOK pressOK {
            add {
                // pressOK is resolved as a parameterless instance method, and a handler attached
                // here takes the place of each call to it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_pressOK>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressOK", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_pressOK>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressOK", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_moveLeft moveLeft {
            add {
                // moveLeft uses the same instance binding and empty parameter list as the other
                // move events.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_moveLeft>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveLeft", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_moveLeft>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveLeft", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_moveRight moveRight {
            add {
                // moveRight is resolved the same way; the name string is the only thing that
                // differs from the other three move events.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_moveRight>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveRight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_moveRight>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("moveRight", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_pressStart pressStart {
            add {
                // pressStart is matched as a parameterless instance method, the same shape that
                // hook_pressStart expects.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_pressStart>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressStart", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_pressStart>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("pressStart", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_mouseClicked mouseClicked {
            add {
                // mouseClicked takes no parameters in this lookup, which matches hook_mouseClicked
                // taking only orig and self.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("mouseClicked", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("mouseClicked", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        public static event global::On.RenneVel.MiniGameState_Pause.hook_SkipPolish SkipPolish {
            add {
                // SkipPolish is resolved as a parameterless instance method; as with every event
                // here, subscribing installs a detour and unsubscribing with the same delegate
                // removes it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.MiniGameState_Pause.hook_SkipPolish>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("SkipPolish", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.MiniGameState_Pause.hook_SkipPolish>(typeof(global::RenneVel.MiniGameState_Pause).GetMethod("SkipPolish", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
    }
}
