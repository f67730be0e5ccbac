/*
 * Lets outside code wrap the RenneVel.MiniGameState constructor that takes a Game1, and fifteen of
 * its instance methods, by subscribing to static events. Adding a handler finds the target member
 * through reflection and registers the handler with MonoMod's HookEndpointManager. Removing a
 * handler repeats the same lookup and deregisters it from that member. Each handler's first
 * argument is an orig_ delegate, and the handler chooses whether and when to call it to run the
 * wrapped code. Nothing is cached or stored here, so each add and remove does a fresh reflection
 * lookup.
 */
namespace On.RenneVel {
    ///<summary>Helper class to extend the methods in <see cref="global::RenneVel.MiniGameState" /></summary>
    public static class MiniGameState {
        #region ctor
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.#ctor(RenneVel.Game1)" /></summary>
        public static event hook_ctor ctor {
            // Subscribing installs the handler around the constructor, so it runs whenever a
            // MiniGameState is built with a Game1.
            add {
                // GetConstructor is used here rather than GetMethod, because constructors are not
                // found by name. The one-element Type array picks only the overload whose single
                // parameter is Game1, and the Instance flag leaves out any static initializer.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Game1)}, null), (System.Delegate)value);
            }
            // The remove accessor must resolve the same constructor as add, or the handler would
            // be looked up against a different member and stay attached.
            remove {
                // This is the same Public, NonPublic and Instance lookup with a Game1 parameter as
                // in add, so both accessors point at one target.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Game1)}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.#ctor(RenneVel.Game1)" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.MiniGameState self, global::RenneVel.Game1 game);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.#ctor(RenneVel.Game1)" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.MiniGameState self, global::RenneVel.Game1 game);
        #endregion

        #region Reset
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.Reset(RenneVel.GameState)" /></summary>
        public static event hook_Reset Reset {
            // A Reset handler receives the parent GameState as well as self, and can inspect or
            // replace it before passing it on to orig.
            add {
                // The method is found by the name "Reset" with exactly one GameState parameter; an
                // overload with other parameter types would not match. NonPublic is included, so
                // the lookup also succeeds if Reset is not public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.GameState)}, null), (System.Delegate)value);
            }
            // The handler is detached from the same Reset overload that add resolved.
            remove {
                // This uses the identical name, flags and parameter array as add; changing one
                // without the other would split the pair.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.GameState)}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.Reset(RenneVel.GameState)" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.MiniGameState self, global::RenneVel.GameState parent);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.Reset(RenneVel.GameState)" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState self, global::RenneVel.GameState parent);
        #endregion

        #region closeMiniGameSate
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.closeMiniGameSate" /></summary>
        public static event hook_closeMiniGameSate closeMiniGameSate {
            // A handler here wraps closeMiniGameSate, whose name is spelled as it stands in the
            // target type and must match exactly for reflection to find it.
            add {
                // The empty Type array asks for the overload with no parameters. The string must
                // stay "closeMiniGameSate", because correcting its spelling would look up a member
                // that this lookup does not name.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_closeMiniGameSate>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("closeMiniGameSate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from the parameterless closeMiniGameSate.
            remove {
                // It uses the same misspelled name and the same empty parameter list as add, so
                // both accessors agree on the target.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_closeMiniGameSate>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("closeMiniGameSate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.closeMiniGameSate" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_closeMiniGameSate(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.closeMiniGameSate" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_closeMiniGameSate(orig_closeMiniGameSate orig, global::RenneVel.MiniGameState self);
        #endregion

        #region customDraw
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" /></summary>
        public static event hook_customDraw customDraw {
            // A customDraw handler receives the SpriteBatch the draw call was given, so it can
            // draw before or after calling orig with that batch.
            add {
                // The lookup is by the name "customDraw" with a single SpriteBatch parameter. A
                // handler that does not call orig means the method's own drawing is left out for
                // that frame.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), (System.Delegate)value);
            }
            // This removes a handler from the SpriteBatch overload of customDraw.
            remove {
                // It matches add's lookup exactly: the same name, the same flags and the same
                // single SpriteBatch parameter type.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        #endregion

        #region customLoadContent
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.customLoadContent" /></summary>
        public static event hook_customLoadContent customLoadContent {
            // customLoadContent takes no arguments, so its handler receives only orig and self.
            add {
                // The empty Type array selects the parameterless customLoadContent; Public and
                // NonPublic together let the lookup find it whatever its access level.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches the handler from the parameterless customLoadContent.
            remove {
                // The lookup is identical to add, so the handler is removed from the same member
                // it was added to.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customLoadContent" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customLoadContent" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState self);
        #endregion

        #region customUpdate
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.customUpdate(Microsoft.Xna.Framework.GameTime)" /></summary>
        public static event hook_customUpdate customUpdate {
            // A customUpdate handler receives the GameTime of the call and passes it, or a
            // replacement, on to orig.
            add {
                // The lookup is by name and a single GameTime parameter. updateBackground further
                // down has the same signature, so only the name string tells the two targets
                // apart.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), (System.Delegate)value);
            }
            // This removes a handler from the GameTime overload of customUpdate.
            remove {
                // The name "customUpdate" and the GameTime parameter must match add, or the
                // removal would target another member.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customUpdate(Microsoft.Xna.Framework.GameTime)" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.GameTime gameTime);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.customUpdate(Microsoft.Xna.Framework.GameTime)" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.GameTime gameTime);
        #endregion

        #region mouseClicked
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.mouseClicked" /></summary>
        public static event hook_mouseClicked mouseClicked {
            // mouseClicked takes no arguments, so a handler sees only orig and the instance being
            // clicked on.
            add {
                // The empty Type array selects the parameterless mouseClicked. A handler that
                // returns without calling orig stops the method's own handling of the click from
                // running.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mouseClicked>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from the parameterless mouseClicked.
            remove {
                // It uses the same name, flags and empty parameter array as add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mouseClicked>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.mouseClicked" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mouseClicked(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.mouseClicked" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mouseClicked(orig_mouseClicked orig, global::RenneVel.MiniGameState self);
        #endregion

        #region moveUp
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.moveUp" /></summary>
        public static event hook_moveUp moveUp {
            // moveUp is one of four direction methods in this class, and each one is hooked
            // separately; a handler here affects only moveUp.
            add {
                // The lookup is by the name "moveUp" with no parameters. For example, to block
                // upward movement a handler would simply return without calling orig.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveUp>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveUp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This removes a handler from moveUp alone; the other direction methods keep their own
            // handlers.
            remove {
                // The lookup matches add exactly, so the pair always resolves to the same method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveUp>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveUp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveUp" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveUp(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveUp" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveUp(orig_moveUp orig, global::RenneVel.MiniGameState self);
        #endregion

        #region moveDown
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.moveDown" /></summary>
        public static event hook_moveDown moveDown {
            // A handler here wraps only moveDown; handlers on moveUp, moveLeft and moveRight are
            // not affected.
            add {
                // The empty Type array selects the parameterless moveDown, found through the
                // Public, NonPublic and Instance flags.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveDown>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveDown", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from moveDown.
            remove {
                // The name and flags are the same as in add, so the handler added there is the one
                // looked up here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveDown>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveDown", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveDown" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveDown(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveDown" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveDown(orig_moveDown orig, global::RenneVel.MiniGameState self);
        #endregion

        #region moveLeft
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.moveLeft" /></summary>
        public static event hook_moveLeft moveLeft {
            // A handler here wraps moveLeft, which like the other direction methods receives only
            // the instance.
            add {
                // The lookup is by the name "moveLeft" with no parameters, so a moveLeft overload
                // that takes arguments would not be chosen.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveLeft>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This removes a handler from the parameterless moveLeft.
            remove {
                // The lookup mirrors add exactly, so both accessors agree on the target.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveLeft>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveLeft" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveLeft(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveLeft" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveLeft(orig_moveLeft orig, global::RenneVel.MiniGameState self);
        #endregion

        #region moveRight
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.moveRight" /></summary>
        public static event hook_moveRight moveRight {
            // A handler here wraps moveRight, the last of the four direction methods, each of
            // which has its own event.
            add {
                // The empty Type array selects the parameterless moveRight, and the Instance flag
                // means only the non-static method can match.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveRight>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from moveRight.
            remove {
                // The name, flags and empty parameter array are the same as in add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveRight>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveRight" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveRight(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.moveRight" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveRight(orig_moveRight orig, global::RenneVel.MiniGameState self);
        #endregion

        #region pressOK
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.pressOK" /></summary>
        public static event hook_pressOK pressOK {
            // A pressOK handler receives only orig and self, because pressOK takes no arguments.
            add {
                // The lookup is by the name "pressOK" with no parameters. A handler can run its
                // own code and then call orig, so the usual confirm behaviour still happens
                // afterwards.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressOK>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This removes a handler from pressOK.
            remove {
                // The lookup is identical to add, so the handler is detached from the same method
                // it was attached to.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressOK>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressOK" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressOK(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressOK" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressOK(orig_pressOK orig, global::RenneVel.MiniGameState self);
        #endregion

        #region pressCancel
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.pressCancel" /></summary>
        public static event hook_pressCancel pressCancel {
            // A handler here wraps pressCancel, which is separate from pressOK, pressStart and
            // pressOther and has its own event.
            add {
                // The empty Type array selects the parameterless pressCancel, which can be found
                // even if it is not public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressCancel>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from pressCancel.
            remove {
                // The name and flags match add exactly.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressCancel>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressCancel" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressCancel(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressCancel" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressCancel(orig_pressCancel orig, global::RenneVel.MiniGameState self);
        #endregion

        #region pressStart
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.pressStart" /></summary>
        public static event hook_pressStart pressStart {
            // pressStart takes no arguments, so its handler receives only orig and the instance.
            add {
                // The lookup is by the name "pressStart" with an empty parameter list; a handler
                // that skips orig suppresses the method's own response to the start input.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressStart>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This removes a handler from pressStart.
            remove {
                // The lookup mirrors add, so both accessors resolve the same method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressStart>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressStart" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressStart(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressStart" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressStart(orig_pressStart orig, global::RenneVel.MiniGameState self);
        #endregion

        #region pressOther
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.pressOther" /></summary>
        public static event hook_pressOther pressOther {
            // A handler here wraps pressOther, the last of the input methods exposed in this
            // class.
            add {
                // The empty Type array selects the parameterless pressOther, found through the
                // Public, NonPublic and Instance flags.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressOther>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressOther", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
            // This detaches a handler from pressOther.
            remove {
                // It uses the same name, flags and empty parameter list as add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressOther>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("pressOther", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressOther" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressOther(global::RenneVel.MiniGameState self);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.pressOther" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressOther(orig_pressOther orig, global::RenneVel.MiniGameState self);
        #endregion

        #region updateBackground
        ///<summary>Hook for <see cref="M:RenneVel.MiniGameState.updateBackground(Microsoft.Xna.Framework.GameTime)" /></summary>
        public static event hook_updateBackground updateBackground {
            // An updateBackground handler receives the same GameTime argument that the method
            // itself takes, and can pass it on to orig.
            add {
                // The lookup is by the name "updateBackground" with a single GameTime parameter.
                // It shares a signature with customUpdate, so this string alone decides which of
                // the two gets wrapped.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_updateBackground>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), (System.Delegate)value);
            }
            // This removes a handler from the GameTime overload of updateBackground.
            remove {
                // The name and parameter type match add exactly, so the handler comes off
                // updateBackground and not customUpdate.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_updateBackground>((System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), (System.Delegate)value);
            }
        }
        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.updateBackground(Microsoft.Xna.Framework.GameTime)" /></summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_updateBackground(global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.GameTime gameTime);

        ///<summary>Delegate of <see cref="M:RenneVel.MiniGameState.updateBackground(Microsoft.Xna.Framework.GameTime)" />'s hook</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState self, Microsoft.Xna.Framework.GameTime gameTime);
        #endregion

    }
}
