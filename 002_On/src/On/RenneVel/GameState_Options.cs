/*
 * Exposes detour points on six methods of each of two game types, RenneVel.GameState_Options and
 * RenneVel.GameState_PCOptions, as static C# events. Subscribing a handler finds the target method
 * by reflection and passes it, with the handler, to MonoMod's HookEndpointManager, which then
 * routes calls of that method through the handler; unsubscribing reverses this. For each target,
 * an orig_ delegate has the target's own signature, with a leading self parameter for instance
 * methods. A hook_ delegate takes that orig first, so the handler decides whether, when and with
 * what arguments the original runs.
 */
namespace On.RenneVel {
    /// <summary>
    /// The global:: prefix is needed throughout, because inside namespace On.RenneVel a bare
    /// RenneVel.GameState_Options would resolve to this static class rather than to the game type
    /// it hooks.
    /// </summary>
    public static class GameState_Options {
        /// <summary>
        /// EditorBrowsable(Never) only hides the delegate type from IntelliSense. It has no
        /// parameters because GetInstance is looked up as a static method, so calling it runs the
        /// original body and returns its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Options orig_GetInstance();

        /// <summary>
        /// A handler must return a GameState_Options itself. For example, orig =&gt; orig() passes
        /// the original result through unchanged, while returning another object replaces what
        /// every caller of GetInstance receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Options hook_GetInstance(orig_GetInstance orig);

        /// <summary>
        /// The custom add and remove accessors have no backing delegate field, so handlers are
        /// never stored or raised here. HookEndpointManager holds them, and the game's own calls to
        /// GetInstance reach them.
        /// </summary>
        public static event hook_GetInstance GetInstance
        {   
            add
            {   
                // Static together with Public and NonPublic finds GetInstance whatever its access
                // level, but only as a static method. The empty Type array selects the overload
                // with no parameters, and the null binder and modifiers keep default matching.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_Options).GetMethod("GetInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            // Unsubscribing must pass the same delegate instance that was added. A new lambda with
            // the same body is a different delegate and will not match the stored hook.
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_Options).GetMethod("GetInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        /// <summary>
        /// This takes self because customLoadContent is looked up as an instance method; calling
        /// orig(self) runs the original body on that instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Options self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Options self);

        /// <summary>
        /// Each subscription sends its own handler to HookEndpointManager, so one handler can be
        /// removed while others added to this event stay in place.
        /// </summary>
        public static event hook_customLoadContent customLoadContent
        {   
            add
            {   
                // The Instance flag means a static method named customLoadContent would not match
                // this lookup, even with an empty parameter list.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_Options).GetMethod("customLoadContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_Options).GetMethod("customLoadContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        /// <summary>
        /// The original Reset also takes no arguments besides the instance it runs on.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Options self);

        /// <summary>
        /// A handler that returns without calling orig skips the original Reset entirely for that
        /// call. Calling orig before or after its own code decides whether the handler's work sees
        /// the state before or after the reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Options self);

        public static event hook_Reset Reset
        {   
            add
            {   
                // The lookup matches only the instance overload of Reset that has no parameters,
                // as with customLoadContent.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_Options).GetMethod("Reset", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_Options).GetMethod("Reset", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        /// <summary>
        /// The GameTime argument from the caller reaches orig only through the handler, which may
        /// pass it on as received or substitute another value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.GameTime gameTime);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// This event hooks backgroundUpdate alone. Its MethodInfo is resolved separately from
        /// mainUpdate's, so a handler here never sees mainUpdate calls, even though the two
        /// signatures are identical.
        /// </summary>
        public static event hook_backgroundUpdate backgroundUpdate
        {   
            add
            {   
                // The single-element Type array restricts the match to the overload whose one
                // parameter is a GameTime. An overload of backgroundUpdate with no parameters or
                // different ones would not be selected.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Options).GetMethod("backgroundUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Options).GetMethod("backgroundUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// Same shape as backgroundUpdate, with self first, then the GameTime the caller supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.GameTime gameTime);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.GameTime gameTime);

        public static event hook_mainUpdate mainUpdate
        {   
            add
            {   
                // The name string and the parameter array both have to agree with the target
                // method, or this lookup resolves to a different overload or to none.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_Options).GetMethod("mainUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_Options).GetMethod("mainUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// A handler receives the SpriteBatch the caller passed in and can draw with it before or
        /// after calling orig, or pass it on without drawing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Options self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_mainDraw mainDraw
        {   
            add
            {   
                // Reflection runs again on every add and remove, because nothing caches the
                // MethodInfo between subscriptions.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_Options).GetMethod("mainDraw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_Options).GetMethod("mainDraw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Mirrors the hooks above for GameState_PCOptions. Delegate types with the same names here are
    /// distinct nested types, so a hook_Reset made for one class cannot be subscribed to the other
    /// class's event.
    /// </summary>
    public static class GameState_PCOptions {
        /// <summary>
        /// Returns a GameState_PCOptions rather than a GameState_Options, matching the static
        /// GetInstance found on that type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_PCOptions orig_GetInstance();

        /// <summary>
        /// As in the other class, the handler's return value is what callers of GetInstance
        /// receive, so a handler must return an instance even when it skips orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_PCOptions hook_GetInstance(orig_GetInstance orig);

        public static event hook_GetInstance GetInstance
        {   
            add
            {   
                // The lookup runs against typeof(GameState_PCOptions), so hooks added here never
                // touch GameState_Options.GetInstance, and the reverse holds as well.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("GetInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("GetInstance", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_PCOptions self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_PCOptions self);

        public static event hook_customLoadContent customLoadContent
        {   
            add
            {   
                // The empty Type array again selects the instance overload of customLoadContent
                // that has no parameters.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("customLoadContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("customLoadContent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_PCOptions self);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_PCOptions self);

        /// <summary>
        /// Skipping orig inside a handler suppresses only this type's Reset.
        /// GameState_Options.Reset is hooked through its own event above.
        /// </summary>
        public static event hook_Reset Reset
        {   
            add
            {   
                // Add and Remove must receive the same MethodInfo and delegate pair, which is why
                // both accessors repeat the identical lookup.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("Reset", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("Reset", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[0], null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.GameTime gameTime);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.GameTime gameTime);

        public static event hook_backgroundUpdate backgroundUpdate
        {   
            add
            {   
                // As above, only the backgroundUpdate overload taking a single GameTime matches.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("backgroundUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("backgroundUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.GameTime gameTime);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>
        /// The handler gets self as the exact GameState_PCOptions instance being updated, so
        /// per-instance state can be read or changed around the call to orig.
        /// </summary>
        public static event hook_mainUpdate mainUpdate
        {   
            add
            {   
                // Instance with Public and NonPublic finds mainUpdate whatever its access level,
                // provided it takes exactly one GameTime.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("mainUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {   
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("mainUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_PCOptions self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_mainDraw mainDraw
        {   
            add
            {   
                // The SpriteBatch parameter type picks out the mainDraw overload hooked here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("mainDraw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {   
                // Removal repeats the SpriteBatch lookup so that it resolves the same mainDraw
                // method the add accessor hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_PCOptions).GetMethod("mainDraw", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
