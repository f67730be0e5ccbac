/*
 * Lets other code wrap methods of the RenneVel arcade-clear and challenge game states through
 * static events. Adding a handler to an event looks up the target method by reflection and passes
 * it, with the handler, to MonoMod's HookEndpointManager, which reroutes calls to that method
 * through the handler. Each target has two delegate types. The orig_ form matches the method's own
 * signature with the instance made explicit. The hook_ form takes that orig delegate ahead of the
 * same arguments, so a handler can act before or after the real method, change its inputs or
 * result, or skip it by never calling orig. The classes hold no fields; hook bookkeeping is left
 * to HookEndpointManager.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace On.RenneVel
{
    /// <summary>
    /// Holds the hooks for RenneVel.GameState_ArcadeClear. It shares the target's simple name but
    /// sits in On.RenneVel, so code that uses both must qualify one of them, as the global::
    /// prefixes here do.
    /// </summary>
    public static class GameState_ArcadeClear
    {
        /// <summary>
        /// The attribute hides these delegates from IntelliSense. orig_mainDraw mirrors mainDraw
        /// with the instance passed as self; it is the shape of the callable a mainDraw hook
        /// receives as orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_ArcadeClear"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A mainUpdate hook receives the GameTime as the game passed it and chooses whether to
        /// forward it to orig, and with which value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_ArcadeClear"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// customLoadContent takes no arguments besides the instance, so both delegates carry only
        /// self, plus orig for the hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_ArcadeClear self);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_ArcadeClear"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_ArcadeClear self);
        /// <summary>
        /// Same shape as the mainUpdate pair, but it targets a separate method, so hooking one
        /// leaves the other untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_ArcadeClear"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_ArcadeClear self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// GetInstance is static on the target, so neither delegate has a self parameter. A hook's
        /// return value is what callers receive, whether it came from orig or from the hook itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_ArcadeClear orig_GetInstance();
        /// <param name="orig">A delegate that calls the original method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_ArcadeClear hook_GetInstance(orig_GetInstance orig);
        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_ArcadeClear.mainDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.</summary>
        public static event On.RenneVel.GameState_ArcadeClear.hook_mainDraw mainDraw
        {
            // The hook takes effect as soon as the handler is added. The reflection lookup runs
            // again on every add; it is not cached.
            add
            {
                // The single-entry SpriteBatch array selects the mainDraw overload with exactly
                // that parameter list. Instance with Public and NonPublic finds the method
                // whatever its access level. The null binder and null modifiers keep default
                // matching.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_ArcadeClear.hook_mainDraw>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
            // Pass the same delegate that was added. This accessor repeats the add lookup so that
            // both address the same method.
            remove
            {
                // Keep the name, flags and parameter types identical to the add accessor. If only
                // one of them is edited, add and remove would address different methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_ArcadeClear.hook_mainDraw>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_ArcadeClear.mainUpdate(Microsoft.Xna.Framework.GameTime)"/>.</summary>
        public static event On.RenneVel.GameState_ArcadeClear.hook_mainUpdate mainUpdate
        {
            // Adding installs the handler around mainUpdate on every GameState_ArcadeClear
            // instance, because the hook targets the method, not one object.
            add
            {
                // Matching on the GameTime parameter list keeps this lookup on the intended
                // overload even if another mainUpdate with different parameters exists.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_ArcadeClear.hook_mainUpdate>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            // Unsubscribing mirrors the add lookup, so the flags and types must stay in step with
            // it.
            remove
            {
                // Same lookup as the add accessor; change both together.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_ArcadeClear.hook_mainUpdate>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_ArcadeClear.customLoadContent"/>.</summary>
        public static event On.RenneVel.GameState_ArcadeClear.hook_customLoadContent customLoadContent
        {
            // Each add stacks another handler on customLoadContent; a handler that calls orig
            // passes control on toward the real method.
            add
            {
                // The empty type array asks only for the parameterless customLoadContent, not for
                // any overload by that name.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_ArcadeClear.hook_customLoadContent>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
            // Remove with the delegate instance that was registered.
            remove
            {
                // The empty array must match the add accessor, or the two would resolve different
                // overloads.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_ArcadeClear.hook_customLoadContent>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_ArcadeClear.backgroundUpdate(Microsoft.Xna.Framework.GameTime)"/>.</summary>
        public static event On.RenneVel.GameState_ArcadeClear.hook_backgroundUpdate backgroundUpdate
        {
            // Hooks backgroundUpdate with the same flags and type list as mainUpdate; only the
            // method name differs.
            add
            {
                // The GameTime-only parameter list picks the backgroundUpdate overload this
                // event's delegate types were shaped for.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_ArcadeClear.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            // Removal goes through the same name and signature lookup as add.
            remove
            {
                // Keep in step with the add accessor above.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_ArcadeClear.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_ArcadeClear.GetInstance"/>.</summary>
        public static event On.RenneVel.GameState_ArcadeClear.hook_GetInstance GetInstance
        {
            // Registers a handler on the static GetInstance; the handler decides which instance
            // the original's callers see.
            add
            {
                // Static replaces Instance in the flags because GetInstance is static; with
                // Instance the lookup would not find it. The empty array picks the parameterless
                // overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_ArcadeClear.hook_GetInstance>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
            // Unsubscribing uses the static lookup too.
            remove
            {
                // The Static flag must match the add accessor, or the lookup would resolve
                // differently.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_ArcadeClear.hook_GetInstance>(typeof(global::RenneVel.GameState_ArcadeClear).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
        }
    }
}

namespace On.RenneVel
{
    /// <summary>
    /// Applies the same pattern to RenneVel.GameState_Challenge. It hooks the same five members as
    /// the arcade-clear state, plus Reset.
    /// </summary>
    public static class GameState_Challenge
    {
        /// <summary>
        /// orig_mainDraw here takes a GameState_Challenge as self. It is not interchangeable with
        /// the arcade-clear delegate of the same name, since the two are distinct nested types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainDraw(global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_Challenge"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A hook for this mainUpdate receives the challenge instance and the GameTime, and
        /// forwards them to orig if the original update should still run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_mainUpdate(global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_Challenge"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// Reset has no parameters besides the instance. A Reset hook that omits the orig call
        /// stops the original Reset from running.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.GameState_Challenge self);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_Challenge"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState_Challenge self);
        /// <summary>
        /// The customLoadContent pair for the challenge state, carrying only self.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.GameState_Challenge self);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_Challenge"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState_Challenge self);
        /// <summary>
        /// The backgroundUpdate pair has the same shape as the mainUpdate pair but targets its own
        /// method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_backgroundUpdate(global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <param name="self">The current <see cref="T:RenneVel.GameState_Challenge"/> instance this method is called on.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState_Challenge self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// Static GetInstance again, so there is no self; the hook's return value replaces the
        /// original's result for callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Challenge orig_GetInstance();
        /// <param name="orig">A delegate that calls the original method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.GameState_Challenge hook_GetInstance(orig_GetInstance orig);
        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.mainDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_mainDraw mainDraw
        {
            // Adding installs the handler around GameState_Challenge.mainDraw.
            add
            {
                // The lookup is by name, the SpriteBatch-only parameter list and instance binding
                // at any access level.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_mainDraw>(typeof(global::RenneVel.GameState_Challenge).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
            // Pass the registered delegate; the lookup matches the add accessor.
            remove
            {
                // Keep the lookup identical to the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_mainDraw>(typeof(global::RenneVel.GameState_Challenge).GetMethod("mainDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.mainUpdate(Microsoft.Xna.Framework.GameTime)"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_mainUpdate mainUpdate
        {
            // Adding installs the handler around GameState_Challenge.mainUpdate.
            add
            {
                // Resolves the GameTime overload of mainUpdate among the challenge state's
                // instance methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_mainUpdate>(typeof(global::RenneVel.GameState_Challenge).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            // Removal mirrors the add lookup.
            remove
            {
                // Same name, flags and types as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_mainUpdate>(typeof(global::RenneVel.GameState_Challenge).GetMethod("mainUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.Reset"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_Reset Reset
        {
            // Adding installs the handler around the challenge state's Reset.
            add
            {
                // The empty type array restricts the match to a parameterless Reset, so a Reset
                // overload taking arguments is not picked up.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_Reset>(typeof(global::RenneVel.GameState_Challenge).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
            // Unsubscribes the given handler from Reset.
            remove
            {
                // Must resolve the same parameterless Reset as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_Reset>(typeof(global::RenneVel.GameState_Challenge).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.customLoadContent"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_customLoadContent customLoadContent
        {
            // Adding installs the handler around the challenge state's customLoadContent.
            add
            {
                // The empty type array picks the parameterless overload, as in the arcade-clear
                // class.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_customLoadContent>(typeof(global::RenneVel.GameState_Challenge).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
            // Removes a handler registered through the add accessor above.
            remove
            {
                // Keep in step with the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_customLoadContent>(typeof(global::RenneVel.GameState_Challenge).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.backgroundUpdate(Microsoft.Xna.Framework.GameTime)"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_backgroundUpdate backgroundUpdate
        {
            // Adding installs the handler around the challenge state's backgroundUpdate.
            add
            {
                // The GameTime parameter list matches the backgroundUpdate delegate pair declared
                // above.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Challenge).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
            // Removal repeats the same lookup.
            remove
            {
                // Same name, flags and types as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_backgroundUpdate>(typeof(global::RenneVel.GameState_Challenge).GetMethod("backgroundUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                             typeof(Microsoft.Xna.Framework.GameTime)
                }, null), value);
            }
        }

        /// <summary>Add or remove hooks that alter <see cref="M:RenneVel.GameState_Challenge.GetInstance"/>.</summary>
        public static event On.RenneVel.GameState_Challenge.hook_GetInstance GetInstance
        {
            // Adding wraps the challenge state's static GetInstance.
            add
            {
                // The Static flag is required because the target is static; the empty array
                // selects the parameterless overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<GameState_Challenge.hook_GetInstance>(typeof(global::RenneVel.GameState_Challenge).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
            // Unsubscribes with the same static lookup.
            remove
            {
                // The flags must stay Static here as in the add accessor, or the two would not
                // address the same method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<GameState_Challenge.hook_GetInstance>(typeof(global::RenneVel.GameState_Challenge).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, CallingConventions.Any, new Type[]
                {
                }, null), value);
            }
        }
    }
}
