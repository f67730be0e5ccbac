/*
 * Exposes the constructor and thirteen methods of RenneVel.E_LavaWormsHead as static events, so
 * that other code can run its own logic around those members or in place of them. Each member has
 * a pair of delegates. The orig_ delegate repeats the member's own parameters, with the instance
 * placed first. The hook_ delegate takes that orig_ delegate as its first argument, followed by
 * the same parameters. Subscribing to an event finds the member by reflection and registers the
 * handler with MonoMod's HookEndpointManager, and unsubscribing repeats the same lookup to remove
 * it.
 */
namespace On.RenneVel {
    /// <summary>
    /// Holds no fields, so the set of active hooks is kept by HookEndpointManager and not by this
    /// class, and every accessor works with that manager directly.
    /// </summary>
    public static class E_LavaWormsHead {
        /// <summary>
        /// An orig_ delegate is what a handler calls to continue into the hooked code. For the
        /// constructor it takes the instance already being built and the controller, and a handler
        /// that never calls it leaves the constructor body unrun for that object. EditorBrowsable
        /// Never only hides these types from editor completion and does not restrict their use.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaWormsHead self, global::RenneVel.B_LavaWormsController controller);

        /// <summary>
        /// The two ints go through in the order ROF then SPEED, matching the parameter order that
        /// the SetROF lookup further down uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetROF(global::RenneVel.E_LavaWormsHead self, int ROF, int SPEED);

        /// <summary>
        /// The only orig_ delegate that returns a value. A handler receives the original's bool by
        /// calling orig, and its own return value is what the caller of IsReady sees, whether or
        /// not orig was called.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsReady(global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Vector2 is a value type, so a handler that changes center or velocity before passing
        /// them to orig changes only the copies the original receives, not the caller's variables.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Launch(global::RenneVel.E_LavaWormsHead self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int pauseTime);

        /// <summary>
        /// Takes the instance and a single int, bulletSpeed, which a handler may pass on unchanged
        /// or replace before calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_FireShot(global::RenneVel.E_LavaWormsHead self, int bulletSpeed);

        /// <summary>
        /// Has the same float-only signature as orig_ForceHeadRotation below, so the two targets
        /// are told apart only by the method name given to GetMethod.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ForceBodyRotation(global::RenneVel.E_LavaWormsHead self, float forcedPhysicalRotation_Deg);

        /// <summary>
        /// Carries a single float after the instance, like orig_ForceBodyRotation, and is a
        /// separate delegate type that cannot be used interchangeably with it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ForceHeadRotation(global::RenneVel.E_LavaWormsHead self, float forcedHeadRotation_Deg);

        /// <summary>
        /// The int argument is the elapsed time value passed to each customUpdate call, so a
        /// handler can scale, replace or inspect it before calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaWormsHead self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Shares its exact parameter list with orig_TakeDamage_RemainVulnerable below, yet the two
        /// are distinct delegate types, so a delegate built for one is not accepted where the other
        /// is expected.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsHead self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// The int and bool are forwarded in the same order as for TakeDamage, and the method name
        /// alone separates the two lookups.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_LavaWormsHead self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Takes only the instance. Its event looks the target up with an empty type array, so only
        /// a parameterless TakeDamageOverTime matches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Parameterless apart from the instance. A handler that returns without calling orig keeps
        /// the original Die from running for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Receives the SpriteBatch the caller passed in. A handler may draw before or after
        /// calling orig, which sets the order its drawing takes relative to the original's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaWormsHead self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// A hook_ delegate is the handler type an event accepts. Its first parameter is the orig_
        /// delegate through which the handler calls the original member, and the remaining
        /// parameters mirror that orig_ delegate exactly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.E_LavaWormsHead.orig_ctor orig, global::RenneVel.E_LavaWormsHead self, global::RenneVel.B_LavaWormsController controller);

        /// <summary>
        /// The handler sees ROF and SPEED before the original does and decides which values, if
        /// any, reach it through orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetROF(global::On.RenneVel.E_LavaWormsHead.orig_SetROF orig, global::RenneVel.E_LavaWormsHead self, int ROF, int SPEED);

        /// <summary>
        /// Must return a bool on every path. If the handler skips orig it has to supply the
        /// readiness value itself, because nothing else is returned to the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsReady(global::On.RenneVel.E_LavaWormsHead.orig_IsReady orig, global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Receives center, velocity and pauseTime ahead of the original Launch, and may rewrite
        /// any of them before invoking orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Launch(global::On.RenneVel.E_LavaWormsHead.orig_Launch orig, global::RenneVel.E_LavaWormsHead self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int pauseTime);

        /// <summary>
        /// Wraps FireShot. Calling orig more than once would run the original body once per call,
        /// since each invocation of orig is a full call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_FireShot(global::On.RenneVel.E_LavaWormsHead.orig_FireShot orig, global::RenneVel.E_LavaWormsHead self, int bulletSpeed);

        /// <summary>
        /// Same float parameter shape as hook_ForceHeadRotation. Which method is wrapped depends
        /// solely on which event the handler is added to.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ForceBodyRotation(global::On.RenneVel.E_LavaWormsHead.orig_ForceBodyRotation orig, global::RenneVel.E_LavaWormsHead self, float forcedPhysicalRotation_Deg);

        /// <summary>
        /// Wraps ForceHeadRotation with the same shape as the body-rotation handler type, and it is
        /// kept as its own type so the events stay separate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ForceHeadRotation(global::On.RenneVel.E_LavaWormsHead.orig_ForceHeadRotation orig, global::RenneVel.E_LavaWormsHead self, float forcedHeadRotation_Deg);

        /// <summary>
        /// Runs on each customUpdate call of each instance. Work done here adds to every update,
        /// and skipping orig stops the original update logic for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.E_LavaWormsHead.orig_customUpdate orig, global::RenneVel.E_LavaWormsHead self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Handler type for TakeDamage. The shared signature with the next handler type means one
        /// method body can serve both events, as long as it is wrapped in the correct delegate type
        /// for each.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(global::On.RenneVel.E_LavaWormsHead.orig_TakeDamage orig, global::RenneVel.E_LavaWormsHead self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Wraps TakeDamage_RemainVulnerable and receives the same damage amount and flinch flag
        /// that TakeDamage does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage_RemainVulnerable(global::On.RenneVel.E_LavaWormsHead.orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_LavaWormsHead self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Takes only orig and the instance, because the wrapped method has no parameters of its
        /// own.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(global::On.RenneVel.E_LavaWormsHead.orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Wraps Die. Anything the handler does after calling orig runs once the original has
        /// finished.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(global::On.RenneVel.E_LavaWormsHead.orig_Die orig, global::RenneVel.E_LavaWormsHead self);

        /// <summary>
        /// Wraps customDraw. The SpriteBatch is passed through as a reference, so the handler and
        /// the original draw into the same batch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.E_LavaWormsHead.orig_customDraw orig, global::RenneVel.E_LavaWormsHead self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// The only event that uses GetConstructor rather than GetMethod, since the target is the
        /// instance constructor that takes a B_LavaWormsController.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_ctor ctor {
            // Instance together with Public and NonPublic lets the lookup match the constructor at
            // any access level. The reflection lookup returns null if no constructor takes exactly
            // one B_LavaWormsController.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_ctor>(typeof(global::RenneVel.E_LavaWormsHead).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::RenneVel.B_LavaWormsController) }, null), value); }
            // Repeats the add lookup exactly. Removal has to pass the same delegate instance that
            // was added, because a new delegate over the same method is a different value to the
            // manager.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_ctor>(typeof(global::RenneVel.E_LavaWormsHead).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::RenneVel.B_LavaWormsController) }, null), value); }
        }

        /// <summary>
        /// The Type array here is what picks the SetROF overload, so only a SetROF taking exactly
        /// two ints is hooked.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_SetROF SetROF {
            // Recomputes the reflection lookup on every subscription, since nothing is cached in
            // this class.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_SetROF>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("SetROF", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(int)
                }, null), value); }
            // Must name the same method and parameter types as the add accessor, or removal would
            // target a different member from the one hooked.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_SetROF>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("SetROF", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(int)
                }, null), value); }
        }

        /// <summary>
        /// Empty type arrays in these accessors restrict the match to the parameterless IsReady.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_IsReady IsReady {
            // Registers a hook_IsReady handler. The generic argument tells the manager which
            // delegate shape to expect.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_IsReady>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("IsReady", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
            // Unhooks by repeating the same parameterless lookup and passing the handler that was
            // added.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_IsReady>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("IsReady", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
        }

        /// <summary>
        /// The lookup lists Vector2, Vector2, int, in that order, so an overload whose parameters
        /// differ in type or order is not matched.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_Launch Launch {
            // Registers the Launch handler after resolving the method with both access levels
            // allowed.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_Launch>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("Launch", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(global::Microsoft.Xna.Framework.Vector2),
                typeof(global::Microsoft.Xna.Framework.Vector2),
                typeof(int)
                }, null), value); }
            // Mirrors the add accessor so that add and remove resolve to the same Launch method.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_Launch>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("Launch", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(global::Microsoft.Xna.Framework.Vector2),
                typeof(global::Microsoft.Xna.Framework.Vector2),
                typeof(int)
                }, null), value); }
        }

        /// <summary>
        /// Matches FireShot only with a single int parameter.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_FireShot FireShot {
            // Adds the handler through HookEndpointManager.Add for the resolved FireShot.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_FireShot>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("FireShot", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(int) }, null), value); }
            // Removes the given handler after repeating the single-int lookup.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_FireShot>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("FireShot", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(int) }, null), value); }
        }

        /// <summary>
        /// The name string passed to GetMethod is all that separates this event from
        /// ForceHeadRotation, because both look for a single float.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_ForceBodyRotation ForceBodyRotation {
            // Resolves ForceBodyRotation with a one-float signature and registers the handler.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_ForceBodyRotation>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("ForceBodyRotation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(float) }, null), value); }
            // Unregisters using the same name and float signature.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_ForceBodyRotation>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("ForceBodyRotation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(float) }, null), value); }
        }

        /// <summary>
        /// Parallels the body-rotation event but looks up ForceHeadRotation by name.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_ForceHeadRotation ForceHeadRotation {
            // Registers the handler for ForceHeadRotation.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_ForceHeadRotation>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("ForceHeadRotation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(float) }, null), value); }
            // Unregisters the handler for ForceHeadRotation.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_ForceHeadRotation>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("ForceHeadRotation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(float) }, null), value); }
        }

        /// <summary>
        /// Looks up customUpdate taking one int, the same parameter shape as FireShot, separated
        /// only by name.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_customUpdate customUpdate {
            // Registers the handler so that it runs on each customUpdate call.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(int) }, null), value); }
            // Removes the handler so that later customUpdate calls no longer pass through it.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(int) }, null), value); }
        }

        /// <summary>
        /// Looks up TakeDamage with an int followed by a bool. Reversing them in the array would
        /// match a different signature.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage TakeDamage {
            // Adds the TakeDamage handler.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(bool)
                }, null), value); }
            // Removes the TakeDamage handler using the identical lookup.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(bool)
                }, null), value); }
        }

        /// <summary>
        /// Uses the same int and bool types as TakeDamage with a different name, so each event
        /// reaches its own method.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable {
            // Adds the handler for TakeDamage_RemainVulnerable.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(bool)
                }, null), value); }
            // Removes that handler with the matching lookup.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
            {
                typeof(int),
                typeof(bool)
                }, null), value); }
        }

        /// <summary>
        /// Parameterless lookup for TakeDamageOverTime.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_TakeDamageOverTime TakeDamageOverTime {
            // Adds the handler for TakeDamageOverTime.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
            // Removes it by repeating the same parameterless lookup.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
        }

        /// <summary>
        /// Parameterless lookup for Die.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_Die Die {
            // Registers a handler that wraps each Die call.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_Die>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
            // Unregisters the Die handler.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_Die>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value); }
        }

        /// <summary>
        /// Matches customDraw only when its sole parameter is a SpriteBatch.
        /// </summary>
        public static event global::On.RenneVel.E_LavaWormsHead.hook_customDraw customDraw {
            // Registers the draw handler for the resolved customDraw.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_LavaWormsHead.hook_customDraw>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
            // Removes the draw handler using the same SpriteBatch-typed lookup.
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_LavaWormsHead.hook_customDraw>(typeof(global::RenneVel.E_LavaWormsHead).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
        }
    }
}
