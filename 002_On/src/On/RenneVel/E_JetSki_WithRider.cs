/*
 * Exposes several instance methods of RenneVel.E_JetSki_WithRider, plus its parameterless
 * constructor, as static events so other code can intercept calls to them. Subscribing to an event
 * looks up the target method by reflection and passes it, with the handler, to MonoMod's
 * HookEndpointManager.Add. Unsubscribing repeats the identical lookup and calls Remove. Each
 * target has an orig_ delegate matching the method's own signature with the instance first, and a
 * hook_ delegate that also takes that orig_ delegate first, so a handler can run code before or
 * after the underlying call, change its arguments, or skip it. The class holds no state;
 * registered hooks are kept by HookEndpointManager.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // use of obsolete method
#pragma warning disable CS0626 // orig_ method marked external and has no attributes on it
namespace On.RenneVel {
    /// <summary>
    /// Static holder with no fields: every member is either a delegate type or an event whose
    /// accessors forward straight to HookEndpointManager, so nothing needs initializing before
    /// subscribing.
    /// </summary>
    public static class E_JetSki_WithRider {

        /// <summary>
        /// EditorBrowsableState.Never only hides the type from editor completion; it stays public
        /// and usable. Its parameter list mirrors Die's, with the instance first and nothing else.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_JetSki_WithRider self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_JetSki_WithRider self);
        /// <summary>
        /// The explicit add and remove accessors mean there is no backing delegate field, so each
        /// += or -= becomes a hook registration or removal directly.
        /// </summary>
        public static event hook_Die Die {
            // GetMethod searches public and non-public instance members for the exact name "Die"
            // with an empty parameter-type array, so it matches only a parameterless Die. The
            // lookup runs again on every subscription and is not cached.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
            // Uses the same name, flags and parameter types as add, so Remove targets the same
            // method the handler was attached to. The handler is passed as value, so callers
            // should unsubscribe with the delegate instance they subscribed.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_JetSki_WithRider self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_JetSki_WithRider self);
        /// <summary>
        /// Same pattern as Die: the empty type array restricts the lookup to a parameterless Reset.
        /// </summary>
        public static event hook_Reset Reset {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetMoneyWorth(global::RenneVel.E_JetSki_WithRider self, int moneyWorth);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetMoneyWorth(orig_SetMoneyWorth orig, global::RenneVel.E_JetSki_WithRider self, int moneyWorth);
        public static event hook_SetMoneyWorth SetMoneyWorth {
            // The single typeof(int) entry selects the SetMoneyWorth(int) overload; an overload
            // with a different parameter type or count is not matched by this lookup.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetMoneyWorth>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("SetMoneyWorth", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(int),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetMoneyWorth>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("SetMoneyWorth", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(int),
        }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_JetSki_WithRider self, bool rocketLauncher, int xOffset);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_JetSki_WithRider self, bool rocketLauncher, int xOffset);
        public static event hook_SetParameters SetParameters {
            // The array lists bool and then int in declaration order, because GetMethod matches
            // parameter types by position.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(bool),
            typeof(int),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(bool),
            typeof(int),
        }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_JetSki_WithRider self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler receives the same elapsed milliseconds the method gets. Code placed before
        /// orig sees the instance as it was before this update step, and code after orig sees the
        /// state that step produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_JetSki_WithRider self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The event keeps the method's lowercase spelling, and the reflection lookup below uses
        /// that same string. A different string there would not find the method.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(int),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(int),
        }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_JetSki_WithRider self, global::RenneVel.Entity entity);
        /// <summary>
        /// Unlike the void hooks, this handler must return a bool, and that value is the result the
        /// caller of isRelevant sees; returning orig(self, entity) keeps the method's own answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_JetSki_WithRider self, global::RenneVel.Entity entity);
        public static event hook_isRelevant isRelevant {
            // The lookup uses the declared parameter type RenneVel.Entity. An instance of a
            // derived type passed at call time still reaches the hook, because the signature
            // selects the method, not the argument's runtime type.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::RenneVel.Entity),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::RenneVel.Entity),
        }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.E_JetSki_WithRider self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// adjVector is an XNA Vector2, which is a struct, so changing it inside the handler
        /// affects only the copy forwarded to orig, not the caller's variable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_JetSki_WithRider self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        public static event hook_onCollision onCollision {
            // The two-element type array selects onCollision(Entity, Vector2) with the parameters
            // in that order.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("onCollision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::RenneVel.Entity),
            typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("onCollision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::RenneVel.Entity),
            typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_JetSki_WithRider self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The SpriteBatch is passed through as given, so a handler that draws before or after
        /// calling orig uses the same batch the caller supplied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_JetSki_WithRider self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch),
        }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_JetSki_WithRider).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
            typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch),
        }, null), value);
        }

        /// <summary>
        /// orig_ctor returns void because a constructor hook acts on a self that has already been
        /// allocated.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_JetSki_WithRider self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_JetSki_WithRider self);
        public static event hook_ctor ctor {
            // GetConstructor with the Instance flag and an empty type array finds only the
            // parameterless instance constructor. A static constructor is not covered by these
            // flags.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_JetSki_WithRider).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_JetSki_WithRider).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { }, null), value);
        }
    }
}
