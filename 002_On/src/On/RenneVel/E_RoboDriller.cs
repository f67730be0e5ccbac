#pragma warning disable CS1591

using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>Contains all hooks for the associated type.</summary>
    public static class E_RoboDriller {
        #region Delegate types

        /// <summary>Delegate for Die.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboDriller self);
        /// <summary>
        /// A handler gets the next Die in the hook chain as orig plus the instance; calling
        /// orig(self) lets the original body run, and returning without calling it means the
        /// original Die does not run for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboDriller self);

        /// <summary>Delegate for Reset.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboDriller self);
        /// <summary>
        /// Work placed before orig(self) sees the object as it was before Reset, and work placed
        /// after it sees the state Reset left behind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboDriller self);

        /// <summary>Delegate for ctor.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboDriller self);
        /// <summary>
        /// Code that runs before orig(self) acts on an object whose constructor body has not run
        /// yet, so its fields still hold default values; read or change fields only after calling
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboDriller self);

        /// <summary>Delegate for customDraw.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboDriller self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The handler may draw with the same spriteBatch before or after calling orig, or hand
        /// orig a different SpriteBatch; the original only sees what the handler passes on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboDriller self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>Delegate for customUpdate.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboDriller self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler can change the elapsed time it forwards, so a hook that receives 16 and
        /// calls orig(self, 32) makes the original step as if 32 milliseconds had passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboDriller self, int elapsedTimeMilliseconds);

        #endregion

        #region Events
        /// <summary>Hooks Die.</summary>
        public static event hook_Die Die {
            // Public, NonPublic and Instance together find Die at any access level, and the empty
            // Type array picks only the parameterless overload; the null binder and modifiers
            // leave default overload matching.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboDriller).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Uses the same lookup as add so both reach the same target; pass the very delegate
            // reference given to add, because a separately written lambda with the same body is a
            // different delegate and will not match.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboDriller).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks Reset.</summary>
        public static event hook_Reset Reset {
            // Reset is matched by name with no parameters, so a Reset overload that takes
            // arguments is never the one hooked.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboDriller).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Removal needs the same handler reference that was added for Reset, or the registered
            // hook stays in place.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboDriller).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks the constructor.</summary>
        public static event hook_ctor ctor {
            // GetConstructor with an empty Type array selects only the parameterless instance
            // constructor; constructors taking arguments are not covered by this event.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboDriller).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Looks up the same parameterless constructor as add, so the removed handler must be
            // the one added there.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboDriller).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks customDraw.</summary>
        public static event hook_customDraw customDraw {
            // The Type array holding only SpriteBatch restricts the match to a customDraw with
            // exactly that one parameter, which lines up with orig_customDraw after self.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboDriller).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            // The lookup repeats the single-SpriteBatch filter from add so removal addresses the
            // identical method.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboDriller).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>Hooks customUpdate.</summary>
        public static event hook_customUpdate customUpdate {
            // typeof(int) must match the declared parameter type exactly; both hook delegates
            // carry that same int so the detour signature agrees with the target.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboDriller).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            // Mirrors the add lookup for customUpdate taking one int, then unregisters the given
            // handler.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboDriller).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
        }
        #endregion
    }
}

namespace On.RenneVel {
    /// <summary>Contains all hooks for the associated type.</summary>
    public static class E_RoboDrone {
        #region Delegate types

        /// <summary>Delegate for Die.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboDrone self);
        /// <summary>
        /// The delegates here are typed to E_RoboDrone, so a handler written for the E_RoboDriller
        /// Die hook cannot be reused for this one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboDrone self);

        /// <summary>Delegate for OnHitPlayer.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_OnHitPlayer(global::RenneVel.E_RoboDrone self);
        /// <summary>
        /// Only E_RoboDrone has this hook; returning without calling orig(self) keeps the original
        /// OnHitPlayer body from running for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_OnHitPlayer(orig_OnHitPlayer orig, global::RenneVel.E_RoboDrone self);

        /// <summary>Delegate for Reset.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboDrone self);
        /// <summary>
        /// Same pattern as Die: the handler decides whether, and at which point, the original Reset
        /// runs by when it calls orig(self).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboDrone self);

        /// <summary>Delegate for ctor.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboDrone self);
        /// <summary>
        /// As with the other constructor hook, fields are at default values until orig(self) has
        /// returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboDrone self);

        /// <summary>Delegate for customDraw.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboDrone self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The handler receives the SpriteBatch the caller passed and forwards whichever one it
        /// chooses to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboDrone self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>Delegate for customUpdate.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboDrone self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Whatever value the handler passes to orig is the elapsed time the original customUpdate
        /// works with.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboDrone self, int elapsedTimeMilliseconds);

        #endregion

        #region Events
        /// <summary>Hooks Die.</summary>
        public static event hook_Die Die {
            // Finds the parameterless instance Die on E_RoboDrone at any access level and
            // registers the handler against it.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboDrone).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Requires the same delegate reference that was registered for this Die.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboDrone).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks OnHitPlayer.</summary>
        public static event hook_OnHitPlayer OnHitPlayer {
            // Matches OnHitPlayer by name with no parameters, including a non-public one, before
            // registering the handler.
            add => HookEndpointManager.Add<hook_OnHitPlayer>(typeof(global::RenneVel.E_RoboDrone).GetMethod("OnHitPlayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Same lookup as add; only a handler reference equal to the added one is unregistered.
            remove => HookEndpointManager.Remove<hook_OnHitPlayer>(typeof(global::RenneVel.E_RoboDrone).GetMethod("OnHitPlayer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks Reset.</summary>
        public static event hook_Reset Reset {
            // The parameterless filter means only a Reset taking no arguments is wrapped.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboDrone).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Reuses the add lookup so the handler is removed from the same Reset it was added to.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboDrone).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks the constructor.</summary>
        public static event hook_ctor ctor {
            // Only the parameterless instance constructor of E_RoboDrone is selected by the empty
            // Type array.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboDrone).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Unregisters a constructor handler found by the same lookup as add.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboDrone).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Hooks customDraw.</summary>
        public static event hook_customDraw customDraw {
            // The single SpriteBatch entry in the Type array selects the one-parameter customDraw,
            // matching orig_customDraw.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboDrone).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            // Removal repeats the SpriteBatch filter so it targets the same customDraw that add
            // used.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboDrone).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>Hooks customUpdate.</summary>
        public static event hook_customUpdate customUpdate {
            // The int filter ties this hook to the customUpdate whose only parameter is the
            // elapsed milliseconds.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboDrone).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            // Mirrors the add lookup for the int overload and unregisters the given handler from
            // it.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboDrone).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
        }
        #endregion
    }
}
#pragma warning restore CS1591
