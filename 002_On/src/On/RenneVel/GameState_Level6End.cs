/*
 * Lets other code attach detours to five methods on each of two game-state classes,
 * GameState_Level6End and GameState_StoryClear, through MonoMod's HookEndpointManager. Each
 * event's add accessor finds the target method by reflection, using its name, static or instance
 * binding flags and exact parameter types, then registers the handler; remove repeats the same
 * lookup and unregisters it. A handler receives an orig delegate plus the instance and arguments,
 * so it can run code around the original call, change the arguments, or not call orig at all. Both
 * classes expose the same five events with matching delegate shapes, and no state is kept here.
 */
using System;
using System.Reflection;
using On;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using MonoMod.RuntimeDetour.HookGen;


namespace On.RenneVel {
    /// <summary>
    /// Hook events for GameState_Level6End; the event names match the target method names, which
    /// keeps the lookups in the accessors readable.
    /// </summary>
    public static class GameState_Level6End {
        /// <summary>
        /// GetInstance is looked up with BindingFlags.Static, unlike the other four, because the
        /// original is a static method with no instance; its hook therefore gets no self argument.
        /// </summary>
        public static event hook_GetInstance GetInstance{
            add{
                // The empty Type array makes GetMethod match only the parameterless overload; the
                // null binder and null modifiers mean default binding rules.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_Level6End).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                // Removal repeats the same lookup so the handler is taken off the same method it
                // was added to; the delegate passed in should be the one that was added.
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_Level6End).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        /// <summary>
        /// customLoadContent, Reset, mainUpdate and mainDraw are instance methods, so they are
        /// found with BindingFlags.Instance, and their hooks receive the object as self.
        /// </summary>
        public static event hook_customLoadContent customLoadContent{
            add{
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_Level6End).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_Level6End).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        public static event hook_Reset Reset{
            add{
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_Level6End).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_Level6End).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        /// <summary>
        /// mainUpdate is resolved by its single GameTime parameter; if the original's parameter
        /// list changes, this Type array must change with it, or the lookup will no longer find the
        /// method.
        /// </summary>
        public static event hook_mainUpdate mainUpdate{
            add{
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_Level6End).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.GameTime)
                    }, null), value);
            }
            remove{
                // The parameter list here must stay identical to the one in add, or remove would
                // resolve a different method or none.
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_Level6End).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.GameTime)
                    }, null), value);
            }
        }
        /// <summary>
        /// mainDraw is resolved by its single SpriteBatch parameter, in the same way mainUpdate is
        /// resolved by GameTime.
        /// </summary>
        public static event hook_mainDraw mainDraw{
            add{
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_Level6End).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_Level6End).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), value);
            }
        }
        /// <summary>
        /// The orig delegates mirror the original signatures; calling one from a hook runs the
        /// original method or the next hook in the chain.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Level6End orig_GetInstance
        ();
        /// <summary>
        /// For instance methods, the orig delegate takes the object as an explicit first parameter
        /// named self, followed by the original's own parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Level6End self
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Level6End self
        );
        /// <summary>
        /// orig_mainDraw passes the SpriteBatch through unchanged unless the hook supplies a
        /// different one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Level6End self
            , Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Level6End self
            , Microsoft.Xna.Framework.GameTime gameTime
        );
        /// <summary>
        /// Hook delegates take the matching orig delegate first, then the same parameters as the
        /// original; hook_GetInstance must return a GameState_Level6End, either the one from orig
        /// or a substitute.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Level6End hook_GetInstance(orig_GetInstance orig
        );
        /// <summary>
        /// A Reset hook that never calls orig stops the original Reset body from running for that
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Level6End self
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Level6End self
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Level6End self
            , Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch
        );
        /// <summary>
        /// hook_mainUpdate receives the frame's GameTime and can forward it or a different value to
        /// orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Level6End self
            , Microsoft.Xna.Framework.GameTime gameTime
        );
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Hook events for GameState_StoryClear, with the same five events, lookups and delegate shapes
    /// as GameState_Level6End but bound to the StoryClear type.
    /// </summary>
    public static class GameState_StoryClear {
        /// <summary>
        /// Static lookup, as for the Level6End version, because GetInstance takes no instance.
        /// </summary>
        public static event hook_GetInstance GetInstance{
            add{
                // The empty Type array selects only the parameterless GetInstance overload.
                HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        /// <summary>
        /// Instance lookup with no parameters; the handler is registered for StoryClear's own
        /// customLoadContent, not Level6End's.
        /// </summary>
        public static event hook_customLoadContent customLoadContent{
            add{
                HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        /// <summary>
        /// Reset is matched by name with an empty parameter list under instance binding.
        /// </summary>
        public static event hook_Reset Reset{
            add{
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    }, null), value);
            }
        }
        /// <summary>
        /// Resolved by the GameTime parameter type, matching the orig_mainUpdate and
        /// hook_mainUpdate signatures below.
        /// </summary>
        public static event hook_mainUpdate mainUpdate{
            add{
                HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.GameTime)
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.GameTime)
                    }, null), value);
            }
        }
        /// <summary>
        /// Resolved by the SpriteBatch parameter type, matching orig_mainDraw and hook_mainDraw
        /// below.
        /// </summary>
        public static event hook_mainDraw mainDraw{
            add{
                HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), value);
            }
            remove{
                HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_StoryClear).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{
                    typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), value);
            }
        }
        /// <summary>
        /// Returns the StoryClear instance type, so a hook on it must produce a
        /// GameState_StoryClear.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_StoryClear orig_GetInstance
        ();
        /// <summary>
        /// self is the StoryClear object whose Reset is being called.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_StoryClear self
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_StoryClear self
        );
        /// <summary>
        /// Takes self followed by the SpriteBatch, in the original method's order.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_StoryClear self
            , Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_StoryClear self
            , Microsoft.Xna.Framework.GameTime gameTime
        );
        /// <summary>
        /// The hook gets only orig because the target is static; it returns whatever instance the
        /// hook chooses, usually orig's result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_StoryClear hook_GetInstance(orig_GetInstance orig
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_StoryClear self
        );
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_StoryClear self
        );
        /// <summary>
        /// A mainDraw hook can draw before or after calling orig with the same SpriteBatch, or skip
        /// orig entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_StoryClear self
            , Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch
        );
        /// <summary>
        /// Same shape as the Level6End version but typed to GameState_StoryClear, so handlers
        /// written for one class cannot be attached to the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_StoryClear self
            , Microsoft.Xna.Framework.GameTime gameTime
        );
    }
}
