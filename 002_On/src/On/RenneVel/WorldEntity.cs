namespace On.RenneVel {
    /// <summary>
    /// <para>Provides access to the following callbacks as events:</para>
    /// <para>
    /// <c>public global::RenneVel.WorldEntity(...)</c>:
    /// <c>void(global::RenneVel.WorldEntity self)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void customDraw(SpriteBatch spriteBatch)</c>:
    /// <c>void(global::RenneVel.WorldEntity self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public bool isRelevant(global::RenneVel.Entity entity)</c>:
    /// <c>bool(global::RenneVel.WorldEntity self, global::RenneVel.Entity entity)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void onCollision(global::RenneVel.Entity other, Vector2 adjVector)</c>:
    /// <c>void(global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void TriggerCollision(global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c>:
    /// <c>void(global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c> <c>orig</c>
    /// </para>
    /// </summary>
    public static class WorldEntity {
        /// <summary>
        /// <para>Delegate of <c>public global::RenneVel.WorldEntity(...)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WorldEntity self);
        /// <summary>
        /// <para>Handler for <c>public global::RenneVel.WorldEntity(...)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WorldEntity self);
        /// <summary>
        /// <para>An event which detours <c>public global::RenneVel.WorldEntity(...)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_ctor ctor {
            // Each add resolves the target again through reflection instead of caching it.
            // Subscribing many handlers repeats the lookup each time, and every lookup must land
            // on the same method.
            add {
                // The empty Type array binds only the parameterless constructor, even though the
                // summary reads WorldEntity(...). A constructor that takes parameters would need
                // its own event with its own type list, and would not be reached through this one.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.WorldEntity).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[]{ },
                        null),
                    value);
            }
            remove {
                // The remove lookup must mirror the add lookup exactly in name, flags and
                // parameter types, so both resolve the same target. Pass remove the same delegate
                // that was given to add. A fresh lambda is a different delegate and matches no
                // registered handler.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.WorldEntity).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[]{ },
                        null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void customDraw(SpriteBatch spriteBatch)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WorldEntity self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// <para>Handler for <c>public void customDraw(SpriteBatch spriteBatch)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WorldEntity self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// <para>An event which detours <c>public void customDraw(SpriteBatch spriteBatch)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The lookup goes by name plus exact parameter types, so an overload of customDraw
                // with a different parameter list is never picked. Public and NonPublic are both
                // set, so the lookup still resolves if the target's visibility changes.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public bool isRelevant(global::RenneVel.Entity entity)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.WorldEntity self, global::RenneVel.Entity entity);
        /// <summary>
        /// <para>Handler for <c>public bool isRelevant(global::RenneVel.Entity entity)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.WorldEntity self, global::RenneVel.Entity entity);
        /// <summary>
        /// <para>An event which detours <c>public bool isRelevant(global::RenneVel.Entity entity)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>bool</c>.</para>
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                // The handler must produce the bool itself. Returning orig(self, entity) keeps the
                // original answer. Returning a value without calling orig replaces the original
                // result entirely, and the original body does not run.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void onCollision(global::RenneVel.Entity other, Vector2 adjVector)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// <para>Handler for <c>public void onCollision(global::RenneVel.Entity other, Vector2 adjVector)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// <para>An event which detours <c>public void onCollision(global::RenneVel.Entity other, Vector2 adjVector)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_onCollision onCollision {
            add {
                // onCollision and TriggerCollision take the same parameter types, so only the name
                // string tells their lookups apart. A misspelled or renamed target resolves to
                // null rather than falling through to the other method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void TriggerCollision(global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TriggerCollision(global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// <para>Handler for <c>public void TriggerCollision(global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TriggerCollision(orig_TriggerCollision orig, global::RenneVel.WorldEntity self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// <para>An event which detours <c>public void TriggerCollision(global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_TriggerCollision TriggerCollision {
            add {
                // Vector2 is a value type and is passed by value. A handler that alters adjVector
                // before calling orig changes only what orig receives, not the caller's copy.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
        }
    }
}
namespace IL.RenneVel {
    /// <summary>
    /// These are the IL counterparts of the On events above. Each one resolves the same target as
    /// its On twin, with identical flags and types. When a target signature changes, update both
    /// members of the pair together.
    /// </summary>
    public static class WorldEntity {
        /// <summary>
        /// <para>Manipulator for <c>public global::RenneVel.WorldEntity(...)</c>.</para>
        /// <para>Provides direct access to the ILCursor and inner method through the context.</para>
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator ctor {
            add {
                // IL manipulators are registered with the On hook delegate type as the type
                // argument, so the IL and On events for one target share that delegate type.
                // Renaming or re-typing an On hook_ delegate changes this call as well. A
                // manipulator edits the target's own body, while an On handler wraps the whole
                // call.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.WorldEntity.hook_ctor>(
                    typeof(global::RenneVel.WorldEntity).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[]{ },
                        null),
                    value);
            }
            remove {
                // Unmodify needs the same manipulator delegate that was passed to Modify. Its
                // lookup must also stay identical to the one in add above, or the manipulator
                // stays attached to the target.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.WorldEntity.hook_ctor>(
                    typeof(global::RenneVel.WorldEntity).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[]{ },
                        null),
                    value);
            }
        }

        /// <summary>
        /// <para>Manipulator for <c>public void customDraw(SpriteBatch spriteBatch)</c>.</para>
        /// <para>Provides direct access to the ILCursor and inner method through the context.</para>
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator customDraw {
            add {
                // The SpriteBatch type in this array must match the target's parameter exactly, or
                // the lookup resolves to null.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.WorldEntity.hook_customDraw>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.WorldEntity.hook_customDraw>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Manipulator for <c>public bool isRelevant(global::RenneVel.Entity entity)</c>.</para>
        /// <para>Provides direct access to the ILCursor and inner method through the context.</para>
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator isRelevant {
            add {
                // Manipulators for isRelevant edit the body that produces the bool. Any path they
                // add must still leave a bool for the return.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.WorldEntity.hook_isRelevant>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.WorldEntity.hook_isRelevant>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Manipulator for <c>public void onCollision(global::RenneVel.Entity other, Vector2 adjVector)</c>.</para>
        /// <para>Provides direct access to the ILCursor and inner method through the context.</para>
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator onCollision {
            add {
                // This lookup uses the same name and parameter types as the On onCollision event,
                // so both kinds of hook target one method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.WorldEntity.hook_onCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.WorldEntity.hook_onCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Manipulator for <c>public void TriggerCollision(global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector)</c>.</para>
        /// <para>Provides direct access to the ILCursor and inner method through the context.</para>
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator TriggerCollision {
            add {
                // TriggerCollision shares its parameter list with onCollision. Only the name
                // string selects which body is edited.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.WorldEntity.hook_TriggerCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.WorldEntity.hook_TriggerCollision>(
                    typeof(global::RenneVel.WorldEntity).GetMethod("TriggerCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null),
                    value);
            }
        }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// <para>Provides access to the following callbacks as events:</para>
    /// <para>
    /// <c>public static GameState_FinalShot GetInstance()</c>:
    /// <c>global::RenneVel.GameState_FinalShot()</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void customLoadContent()</c>:
    /// <c>void(global::RenneVel.GameState_FinalShot self)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void Reset()</c>:
    /// <c>void(global::RenneVel.GameState_FinalShot self)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void mainUpdate(GameTime gameTime)</c>:
    /// <c>void(global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.GameTime gameTime)</c> <c>orig</c>
    /// </para>
    /// <para>
    /// <c>public void mainDraw(SpriteBatch spriteBatch)</c>:
    /// <c>void(global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)</c> <c>orig</c>
    /// </para>
    /// </summary>
    public static class GameState_FinalShot {
        /// <summary>
        /// <para>Delegate of <c>public static GameState_FinalShot GetInstance()</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_FinalShot orig_GetInstance();
        /// <summary>
        /// <para>Handler for <c>public static GameState_FinalShot GetInstance()</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_FinalShot hook_GetInstance(orig_GetInstance orig);
        /// <summary>
        /// <para>An event which detours <c>public static GameState_FinalShot GetInstance()</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>global::RenneVel.GameState_FinalShot</c>.</para>
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add {
                // Static is used here in place of Instance because GetInstance is static, and a
                // lookup with Instance would find nothing. The handler gets no self and must
                // return a GameState_FinalShot itself. If it never calls orig, the value it
                // returns is the only one the caller sees.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void customLoadContent()</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_FinalShot self);
        /// <summary>
        /// <para>Handler for <c>public void customLoadContent()</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_FinalShot self);
        /// <summary>
        /// <para>An event which detours <c>public void customLoadContent()</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_customLoadContent customLoadContent {
            add {
                // customLoadContent takes no arguments, so the empty Type array is what binds it.
                // Adding a parameter to the target means updating this array in both add and
                // remove, and in the matching IL event.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void Reset()</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_FinalShot self);
        /// <summary>
        /// <para>Handler for <c>public void Reset()</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_FinalShot self);
        /// <summary>
        /// <para>An event which detours <c>public void Reset()</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // Reset takes no arguments and returns nothing. A handler that does not call orig
                // leaves the original reset logic unrun for that call.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void mainUpdate(GameTime gameTime)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// <para>Handler for <c>public void mainUpdate(GameTime gameTime)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// <para>An event which detours <c>public void mainUpdate(GameTime gameTime)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_mainUpdate mainUpdate {
            add {
                // Code a handler places before orig runs ahead of the original mainUpdate. Code
                // placed after orig sees the state that mainUpdate left behind. The gameTime
                // argument can be passed through unchanged or swapped for another GameTime.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("mainUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.GameTime)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("mainUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.GameTime)}, null),
                    value);
            }
        }

        /// <summary>
        /// <para>Delegate of <c>public void mainDraw(SpriteBatch spriteBatch)</c>.</para>
        /// <para>Calls the original method with the given arguments.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// <para>Handler for <c>public void mainDraw(SpriteBatch spriteBatch)</c>, receiving the original as <c>orig</c>.</para>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_FinalShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// <para>An event which detours <c>public void mainDraw(SpriteBatch spriteBatch)</c>; handlers get the original as <c>orig</c>.</para>
        /// <para>Returns a <c>void</c>.</para>
        /// </summary>
        public static event hook_mainDraw mainDraw {
            add {
                // Handlers get the same SpriteBatch the caller passed. Drawing before orig puts
                // sprites into the batch ahead of the original draw calls, and drawing after orig
                // puts them behind those calls.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("mainDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(
                    typeof(global::RenneVel.GameState_FinalShot).GetMethod("mainDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null),
                    value);
            }
        }
    }
}
