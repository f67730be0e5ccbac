#pragma warning disable CS1591 // disable warning for missing comments

#pragma warning disable CS0436 // duplicate type


namespace On.RenneVel
{
    /// <summary>
    /// Contains the available hooks for <see cref="global::RenneVel.GameState_CharSelect"/>.
    /// </summary>
    public static class GameState_CharSelect
    {
        /// <summary>
        /// Subscribing detours the static GetInstance of the game's character-select state. The
        /// hook gets orig and must return an instance itself. A hook that never calls orig replaces
        /// the original result entirely.
        /// </summary>
        public static event hook_GetInstance GetInstance
        {
            // The target is found by reflection on every add. A rename or signature change in the
            // game type only shows up when a handler is attached, not at build time.
            add
            {
                // Static is required because GetInstance has no instance. With Instance flags
                // alone, GetMethod would not see it and would return null. EmptyTypes pins the
                // parameterless overload, so an added overload with arguments does not make the
                // lookup ambiguous.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null), value);
            }
            // Removal repeats the exact lookup used by add, so both resolve to the same method.
            // Change one together with the other.
            remove
            {
                // Pass the same delegate instance that was added. A new lambda with an identical
                // body is a different delegate and will not detach the earlier hook.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// The hook receives the state object as self after orig. Forward both to orig to keep
        /// whatever loading the original method does.
        /// </summary>
        public static event hook_customLoadContent customLoadContent
        {
            add
            {
                // The global:: prefix is needed here. Inside namespace On.RenneVel, a bare
                // RenneVel would resolve to this namespace and name these hook classes instead of
                // the game types.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove
            {
                // Instance flags match only non-static methods, and EmptyTypes selects the
                // overload with no parameters. Keep this identical to the add lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// self is the instance being reset. A hook that skips orig also skips the original reset
        /// body.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// backgroundUpdate and mainUpdate both take GameTime, but their hook delegates are
        /// distinct types. A handler written for one cannot be attached to the other without
        /// conversion, even though the parameters match.
        /// </summary>
        public static event hook_backgroundUpdate backgroundUpdate
        {
            add
            {
                // The one-element type array must list exactly the XNA GameTime type. If the game
                // method's parameter list changes, GetMethod returns null rather than a near
                // match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// The hook runs in place of mainUpdate on every call. Any work placed here is repeated per
        /// call of the original, and it only reaches the original body through orig.
        /// </summary>
        public static event hook_mainUpdate mainUpdate
        {
            add
            {
                // Same lookup rule as backgroundUpdate: the name plus the single GameTime
                // parameter, on instance members only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// The hook gets the SpriteBatch that the original would draw with. Calling orig before or
        /// after the hook's own drawing sets the order in which both draw into that batch.
        /// </summary>
        public static event hook_mainDraw mainDraw
        {
            add
            {
                // The parameter type is the XNA SpriteBatch. A different parameter type in the
                // game method makes this lookup return null.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_CharSelect).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_CharSelect orig_GetInstance();

        /// <summary>A hook for the method (returning global::RenneVel.GameState_CharSelect) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_CharSelect hook_GetInstance(orig_GetInstance orig);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_CharSelect self);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_CharSelect self);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_CharSelect self);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_CharSelect self);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_CharSelect self, global::Microsoft.Xna.Framework.GameTime gameTime);
    }

    /// <summary>
    /// Contains the available hooks for <see cref="global::RenneVel.GameState_Extras"/>.
    /// </summary>
    public static class GameState_Extras
    {
        /// <summary>
        /// Mirrors the character-select GetInstance event but targets the extras state. A handler
        /// here must return a GameState_Extras, typically by returning orig().
        /// </summary>
        public static event hook_GetInstance GetInstance
        {
            add
            {
                // Static flags again, since this GetInstance is static. The typeof must name the
                // extras type, or the hook attaches to the other state's method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.GameState_Extras).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null), value);
            }
            // Must resolve the same method as the add above, so the handler can be found and
            // detached.
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.GameState_Extras).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// Same shape as the character-select customLoadContent event, with self typed as the
        /// extras state.
        /// </summary>
        public static event hook_customLoadContent customLoadContent
        {
            add
            {
                // The extras customLoadContent must stay a parameterless instance method for
                // EmptyTypes and Instance flags to find it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.GameState_Extras).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.GameState_Extras).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// self is the extras instance being reset. Skipping orig skips the original reset for this
        /// state only.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState_Extras).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState_Extras).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// Hooks here are separate from the character-select backgroundUpdate hooks. Each event
        /// detours only its own class's method.
        /// </summary>
        public static event hook_backgroundUpdate backgroundUpdate
        {
            add
            {
                // Lookup is by name and the single GameTime parameter. An overload with other
                // parameters is not picked up.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Extras).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Extras).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// The per-call rule from the character-select mainUpdate applies: the original body runs
        /// only if the hook calls orig.
        /// </summary>
        public static event hook_mainUpdate mainUpdate
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainUpdate>(typeof(global::RenneVel.GameState_Extras).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainUpdate>(typeof(global::RenneVel.GameState_Extras).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }

        /// <summary>
        /// As with the character-select draw hook, the order of orig and the hook's own drawing
        /// decides the order within the shared SpriteBatch.
        /// </summary>
        public static event hook_mainDraw mainDraw
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mainDraw>(typeof(global::RenneVel.GameState_Extras).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                // Remove with the same delegate instance passed to add, or the draw hook stays
                // attached.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mainDraw>(typeof(global::RenneVel.GameState_Extras).GetMethod("mainDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Extras orig_GetInstance();

        /// <summary>A hook for the method (returning global::RenneVel.GameState_Extras) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Extras hook_GetInstance(orig_GetInstance orig);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Extras self);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Extras self);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Extras self);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Extras self);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Calls the original method.</summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.GameTime gameTime);

        /// <summary>A hook for the method (returning void) that will be called whenever it is invoked.</summary>
        /// <remarks>The first argument <c>orig</c> can be used to call the original method.</remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Extras self, global::Microsoft.Xna.Framework.GameTime gameTime);
    }
}
