/*
 * Lets mod code intercept methods of RenneVel.CHALLENGE_B_SplitterM and
 * RenneVel.CHALLENGE_B_SplitterS through MonoMod's HookEndpointManager. Each target method has an
 * orig_ delegate, which takes the instance first as self, and a hook_ delegate, which takes that
 * orig plus the same arguments. It also has a static event whose add and remove accessors find the
 * method by reflection and register or unregister the handler as a detour. A subscribed handler
 * replaces the method's behaviour and decides whether, and with which arguments, orig runs. Both
 * classes cover the same methods, and SplitterS adds isRelevant.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // is never used
#pragma warning disable CS0649 // is never assigned to, and will always have its default value
#pragma warning disable CS0436 // conflicting definition with in-project
namespace On.RenneVel {
    // RenneVel.CHALLENGE_B_SplitterM
    public static class CHALLENGE_B_SplitterM {
    
        // .ctor
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// Shape a constructor subscriber implements: it gets orig and the instance being
        /// constructed. Calling orig(self) runs the constructor body, and returning without calling
        /// it skips that body for this construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(CHALLENGE_B_SplitterM.orig_ctor orig, global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// The event has no backing field or invocation list, so it cannot be raised. Subscribing
        /// and unsubscribing only install and remove detours on the target constructor.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_ctor ctor {
            // GetConstructor with an empty Type array selects the parameterless instance
            // constructor, public or not. The resulting ConstructorInfo is handed to
            // HookEndpointManager.Add together with the handler.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Repeats the same reflection lookup so Remove gets the same constructor Add did. The
            // delegate passed here should be the one that was subscribed.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Void Reset()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// Reset takes no arguments, so the handler only has self. It can run code before or after
        /// orig(self), or omit the call so nothing but the handler runs for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(CHALLENGE_B_SplitterM.orig_Reset orig, global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// The detour sits on the method itself, so subscribing affects Reset on every SplitterM
        /// instance. A handler meant for one object must check self.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_Reset Reset {
            // Finds the instance method named Reset with no parameters. The explicit empty Type
            // array restricts the lookup to that overload.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Resolves Reset the same way before unregistering the handler.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Void customUpdate(Int32 elapsedTimeMilliseconds)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_SplitterM self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The elapsed time arrives as an int in milliseconds and reaches the original body only as
        /// the handler forwards it. For example, with 16 passed in, calling orig(self,
        /// elapsedTimeMilliseconds * 2) makes the original body see 32.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(CHALLENGE_B_SplitterM.orig_customUpdate orig, global::RenneVel.CHALLENGE_B_SplitterM self, int elapsedTimeMilliseconds);
        /// <summary>
        /// While subscribed, every customUpdate call on a SplitterM passes through the handlers.
        /// Each orig leads to the next handler or finally to the original body.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_customUpdate customUpdate {
            // The Type array holding typeof(int) picks the customUpdate overload with a single
            // Int32 parameter. Without a match, GetMethod returns null.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            // Resolves the same single-int overload as the add accessor, then removes the handler.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
        }
    
        // Void TakeDamage(Int32 damageAmount, Boolean causesFlinching)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_SplitterM self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// The handler sees both the damage amount and the flinch flag and may change either before
        /// calling orig. With 10 passed in, orig(self, damageAmount / 2, false) hands 5 and false
        /// to the original body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(CHALLENGE_B_SplitterM.orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_SplitterM self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Intercepts TakeDamage on all SplitterM instances. Returning early without calling orig
        /// means the original body never receives that call.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_TakeDamage TakeDamage {
            // Matches TakeDamage by name and by the ordered parameter types int then bool. A
            // method with the types swapped would not be found.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            // Unregisters using the same int, bool lookup that was used when the handler was
            // added.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
        }
    
        // Void Die()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// Wraps Die. Skipping orig keeps the original Die body from running for that call, and
        /// code placed after orig runs once that body has returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(CHALLENGE_B_SplitterM.orig_Die orig, global::RenneVel.CHALLENGE_B_SplitterM self);
        /// <summary>
        /// The accessors only forward to HookEndpointManager, so the event stores no handlers
        /// itself and cannot be invoked from here.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_Die Die {
            // Looks up the parameterless instance Die, non-public included, and detours it with
            // the handler.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Resolves Die again and removes the handler from its detour.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Void customDraw(SpriteBatch spriteBatch)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_SplitterM self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The handler receives the SpriteBatch the caller supplied. It can issue its own draw
        /// calls on that batch before or after passing it on to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(CHALLENGE_B_SplitterM.orig_customDraw orig, global::RenneVel.CHALLENGE_B_SplitterM self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// While subscribed, every customDraw call on a SplitterM runs through the handler rather
        /// than straight into the original body.
        /// </summary>
        public static event CHALLENGE_B_SplitterM.hook_customDraw customDraw {
            // The parameter type must be exactly Microsoft.Xna.Framework.Graphics.SpriteBatch for
            // GetMethod to match customDraw.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterM.hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            // Performs the same SpriteBatch-typed lookup as add, then unregisters the handler.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterM.hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterM).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
        }
    
    }
    // RenneVel.CHALLENGE_B_SplitterS
    public static class CHALLENGE_B_SplitterS {
    
        // .ctor
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// Same handler shape as the SplitterM constructor hook, but self is typed as SplitterS.
        /// The detour is registered on the SplitterS constructor, not the SplitterM one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(CHALLENGE_B_SplitterS.orig_ctor orig, global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// Subscribing detours the parameterless SplitterS constructor until the handler is
        /// removed.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_ctor ctor {
            // Calls GetConstructor on SplitterS with no parameter types, so public and non-public
            // instance constructors both qualify.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Removes the handler using the same constructor lookup.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Void Reset()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// Reset handler for SplitterS. The same rules as the SplitterM one apply, with self typed
        /// as SplitterS.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(CHALLENGE_B_SplitterS.orig_Reset orig, global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// The detour applies to Reset on all SplitterS instances.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_Reset Reset {
            // Finds the parameterless Reset on SplitterS, non-public included.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Looks up Reset the same way, then unregisters.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Void customUpdate(Int32 elapsedTimeMilliseconds)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_SplitterS self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The same millisecond int as in the SplitterM hook. Whatever value the handler passes to
        /// orig is what the original SplitterS body receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(CHALLENGE_B_SplitterS.orig_customUpdate orig, global::RenneVel.CHALLENGE_B_SplitterS self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Each customUpdate call on a SplitterS passes through the subscribed handlers.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_customUpdate customUpdate {
            // Selects the customUpdate overload on SplitterS that takes one Int32.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            // Matches the add accessor's lookup before removing the handler.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
        }
    
        // Void TakeDamage(Int32 damageAmount, Boolean causesFlinching)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_SplitterS self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Either argument may be replaced before orig. Passing 0 as damageAmount, for example,
        /// hands the original body a zero-damage call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(CHALLENGE_B_SplitterS.orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_SplitterS self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Intercepts TakeDamage on every SplitterS instance.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_TakeDamage TakeDamage {
            // Requires the parameter list int then bool, in that order, for the lookup to succeed.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            // Removes the handler after the same int, bool lookup.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
        }
    
        // Void Die()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// Wraps Die on SplitterS. Omitting orig means the original body does not run for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(CHALLENGE_B_SplitterS.orig_Die orig, global::RenneVel.CHALLENGE_B_SplitterS self);
        /// <summary>
        /// Subscribing detours Die for all SplitterS instances.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_Die Die {
            // Finds the parameterless instance Die on SplitterS.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            // Resolves Die again, then unregisters.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_Die>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
    
        // Boolean isRelevant(Entity entity)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.CHALLENGE_B_SplitterS self, global::RenneVel.Entity entity);
        /// <summary>
        /// Unlike the void hooks, this handler must return a bool, and that value is what the
        /// caller of isRelevant receives. Returning orig(self, entity) keeps the original answer,
        /// while returning false without calling orig makes every call report false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(CHALLENGE_B_SplitterS.orig_isRelevant orig, global::RenneVel.CHALLENGE_B_SplitterS self, global::RenneVel.Entity entity);
        /// <summary>
        /// This file has no counterpart of this event for SplitterM.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_isRelevant isRelevant {
            // Resolves isRelevant by its single RenneVel.Entity parameter. The handler may forward
            // the entity as is or substitute another one.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_isRelevant>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity)}, null), value);
            // Uses the same Entity-typed lookup to unregister.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_isRelevant>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity)}, null), value);
        }
    
        // Void customDraw(SpriteBatch spriteBatch)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_SplitterS self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Receives the caller's SpriteBatch for SplitterS drawing, with the same before-or-after
        /// choice around orig as the SplitterM hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(CHALLENGE_B_SplitterS.orig_customDraw orig, global::RenneVel.CHALLENGE_B_SplitterS self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Every customDraw call on a SplitterS passes through the handler while it is subscribed.
        /// </summary>
        public static event CHALLENGE_B_SplitterS.hook_customDraw customDraw {
            // Matches customDraw by its exact SpriteBatch parameter type.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<CHALLENGE_B_SplitterS.hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            // Performs the same lookup as add, then removes the handler.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<CHALLENGE_B_SplitterS.hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_SplitterS).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
        }
    
    }
}
#pragma warning restore CS0108 // hides inherited member
#pragma warning restore CS0169 // is never used
#pragma warning restore CS0649 // is never assigned to, and will always have its default value
#pragma warning restore CS0436 // conflicting definition with in-project
