/*
 * Lets other code wrap methods of the game's PlayerDodgeDetector and PlayerHitBox classes by
 * subscribing to static events. Each event pairs an orig_ delegate, which stands for the wrapped
 * method, with a hook_ delegate, which receives that orig plus the method's own arguments. Adding
 * a handler looks up the target constructor or method by reflection and registers the handler with
 * MonoMod's HookEndpointManager; removing a handler does the same lookup and unregisters it. The
 * game types are written with global:: because inside namespace On.RenneVel the bare name RenneVel
 * would resolve to this namespace instead of the game's.
 */
#pragma warning disable CS1591
using System;
using MonoMod.RuntimeDetour.HookGen;


namespace On.RenneVel {
    /// <summary>
    /// Wrappers for the game's PlayerDodgeDetector; this class holds only delegate types and
    /// events, never instances or per-object state.
    /// </summary>
    public static class PlayerDodgeDetector {
        /// <summary>
        /// Stands for the game's parameterless constructor: calling it runs the original body on
        /// self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerDodgeDetector self);
        /// <summary>
        /// A handler decides whether and when to call orig; returning without calling it means the
        /// original constructor body does not run for that object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerDodgeDetector self);
        /// <summary>
        /// Subscribing with += registers the handler, and -= unregisters it; nothing is stored in
        /// this class, so registration lives entirely in HookEndpointManager.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The empty Type array makes the lookup pick the constructor that takes no
                // arguments; the Public and NonPublic flags let it match whatever access level
                // that constructor has.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PlayerDodgeDetector).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                // The lookup is repeated rather than cached, so add and remove resolve the same
                // ConstructorInfo; pass the same delegate instance that was added so the removal
                // refers to the same hook.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PlayerDodgeDetector).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Stands for the frame update, taking the elapsed time as a whole number of milliseconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerDodgeDetector self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A handler can pass a different elapsedTimeMilliseconds to orig, for example orig(self, 2
        /// * ms) to run the original as if twice the time had passed, or skip orig to freeze the
        /// update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerDodgeDetector self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holding typeof(int) selects the customUpdate overload whose
                // single parameter is an int, so an overload with other parameters would not be
                // matched.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Stands for the draw step, which receives the SpriteBatch to draw with.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerDodgeDetector self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Code a handler places before or after its orig call runs before or after the original
        /// drawing, on the same SpriteBatch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerDodgeDetector self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // The lookup matches on the exact parameter type SpriteBatch from
                // Microsoft.Xna.Framework.Graphics.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Returns bool, so whatever the handler returns becomes the result callers of isRelevant
        /// see.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.PlayerDodgeDetector self, global::RenneVel.Entity entity);
        /// <summary>
        /// A handler can return orig(self, entity) unchanged, negate it, or return a fixed value
        /// without calling orig at all for certain entities.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.PlayerDodgeDetector self, global::RenneVel.Entity entity);
        public static event hook_isRelevant isRelevant {
            add {
                // Matched by the single parameter type Entity, so the handler's entity argument is
                // the one the original method would have received.
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// Stands for the collision callback, given the other entity and a Vector2 named adjVector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerDodgeDetector self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// Vector2 is a struct, so a handler that changes adjVector changes only its own copy and
        /// what it passes on to orig, not the caller's value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerDodgeDetector self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        public static event hook_onCollision onCollision {
            add {
                // Both parameter types, Entity then Vector2, must match in that order for the
                // lookup to find this method.
                HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Removal repeats the two-type lookup so it targets the same onCollision method
                // the add registered against.
                HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerDodgeDetector).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
    }

    /// <summary>
    /// Wrappers for the game's PlayerHitBox, following the same pattern: an orig_ delegate, a hook_
    /// delegate and an event per method, here with four extra tile-collision methods.
    /// </summary>
    public static class PlayerHitBox {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerHitBox self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerHitBox self);
        /// <summary>
        /// Subscribing targets the parameterless PlayerHitBox constructor; the lookup uses its own
        /// typeof, so it is separate from the PlayerDodgeDetector constructor hook.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PlayerHitBox).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PlayerHitBox).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Same shape as the dodge detector's update delegate, but bound to PlayerHitBox, so a
        /// handler here sees only hit box instances.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerHitBox self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerHitBox self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handlers added here run only around PlayerHitBox.customUpdate and do not affect the
        /// dodge detector's update.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerHitBox).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerHitBox).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Stands for PlayerHitBox.customDraw with its SpriteBatch argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerHitBox self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerHitBox self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // Lookup is by name and the SpriteBatch parameter type on PlayerHitBox itself.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerHitBox).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerHitBox).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// As with the dodge detector, the handler's return value replaces the original's result
        /// for callers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.PlayerHitBox self, global::RenneVel.Entity entity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.PlayerHitBox self, global::RenneVel.Entity entity);
        /// <summary>
        /// Subscribing registers against PlayerHitBox.isRelevant taking one Entity.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.PlayerHitBox).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.PlayerHitBox).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// adjVector is passed by value here too, so edits inside a handler reach orig only if
        /// passed along.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerHitBox self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerHitBox self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        public static event hook_onCollision onCollision {
            add {
                // Resolves the PlayerHitBox method named onCollision whose parameters are Entity
                // then Vector2.
                HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Stands for the ceiling tile-collision method, which receives one int, currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.PlayerHitBox self, int currentJ);
        /// <summary>
        /// A handler may call orig with a different currentJ or not call it, which changes or
        /// suppresses the original ceiling handling.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.PlayerHitBox self, int currentJ);
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // typeof(int) is the only parameter type given, so only a one-int overload named
                // onTileCollision_Ceiling is matched.
                HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Same signature as the ceiling delegate, taking currentJ, but bound to the floor method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.PlayerHitBox self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.PlayerHitBox self, int currentJ);
        /// <summary>
        /// A separate event from the ceiling one: handlers on one never run for the other, since
        /// each resolves its own method name.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The side methods take an int named currentI rather than currentJ; the hook passes that
        /// argument through unchanged unless the handler alters it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.PlayerHitBox self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.PlayerHitBox self, int currentI);
        /// <summary>
        /// Subscribing registers the handler for onTileCollision_LeftSide with a single int
        /// parameter.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Mirrors the left-side delegate, with the same int currentI parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.PlayerHitBox self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.PlayerHitBox self, int currentI);
        /// <summary>
        /// Lookup uses the name onTileCollision_RightSide with one int parameter, the same way as
        /// the other three tile events.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                // Unregisters the handler from the right-side method; as with every remove here,
                // it should be given the same delegate instance that was added.
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.PlayerHitBox).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }
    }

}
