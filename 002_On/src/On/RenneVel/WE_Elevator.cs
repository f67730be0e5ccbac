/*
 * Lets outside code wrap methods of RenneVel.WE_Elevator and RenneVel.WE_RivalScene through
 * MonoMod's HookEndpointManager. Each wrapped member has a pair of delegates: orig matches the
 * target's own signature, and hook takes an orig first, then the instance and arguments. A static
 * event ties them together: subscribing with += finds the target by reflection and registers the
 * handler, and -= finds it again and unregisters the same handler. The two static classes share no
 * state, and the registrations are held by HookEndpointManager.
 */
namespace On.RenneVel {
    // Patch for RenneVel.WE_Elevator
    public static class WE_Elevator {

        /// <summary>
        /// EditorBrowsable Never hides this delegate type from IntelliSense, while it still stays
        /// public. Calling an orig instance runs the original constructor body on self, along with
        /// any hooks registered earlier in the chain.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_Elevator self);
        /// <summary>
        /// A handler gets orig and the already allocated instance. Code placed before orig(self)
        /// runs before the constructor body, and code after it sees the state the constructor has
        /// set. Leaving out the call skips that body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.WE_Elevator.orig_ctor orig, global::RenneVel.WE_Elevator self);

        /// <summary>
        /// Targets the instance constructor that takes no parameters, public or not. The accessors
        /// below are the only path by which a handler reaches HookEndpointManager.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_ctor ctor {
            // Runs on +=. The empty Type array picks the overload with no parameters, so a
            // constructor that takes arguments will not match.
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_ctor>(
                    typeof(global::RenneVel.WE_Elevator).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Runs on -=. It repeats the same reflection lookup so that the removal names the same
            // constructor that the add used. Pass the delegate instance that was added, because a
            // new lambda with the same body is a different delegate.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_ctor>(
                    typeof(global::RenneVel.WE_Elevator).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Calling this runs Reset on self with no arguments, through any hooks registered before
        /// this one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_Elevator self);
        /// <summary>
        /// The handler decides whether and when the original Reset runs by calling orig(self). Work
        /// done before or after that call wraps the reset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.WE_Elevator.orig_Reset orig, global::RenneVel.WE_Elevator self);

        /// <summary>
        /// Binds to the instance method named Reset that has no parameters, public or non-public. A
        /// static method, or an overload with parameters, is not selected.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_Reset Reset {
            add {
                // The name string and the empty Type array must both match the target exactly, so
                // a rename or a change to the parameter list in WE_Elevator stops this lookup from
                // matching.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_Reset>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Mirrors the add accessor's lookup so that unsubscribing affects the same Reset
            // method.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_Reset>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Same shape as SetParameters: the instance first, then the int destinationY that the
        /// caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_Elevator self, int destinationY);
        /// <summary>
        /// A handler can pass a different destinationY to orig than the one it received. For
        /// example, it can receive 100 and call orig(self, 200), and the original method then runs
        /// with 200.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(global::On.RenneVel.WE_Elevator.orig_SetParameters orig, global::RenneVel.WE_Elevator self, int destinationY);

        /// <summary>
        /// Lookup requires a single int parameter. An overload taking any other types is ignored.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_SetParameters SetParameters {
            add {
                // typeof(int) in the Type array is what tells this SetParameters apart from any
                // other method of the same name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_SetParameters>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
            // Removal uses the identical name and parameter list, so it detaches the hook from the
            // same overload that the add targeted.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_SetParameters>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Calls the original SetBVAlwaysUpdate with the bool given here, which can differ from the
        /// bool the outer caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetBVAlwaysUpdate(global::RenneVel.WE_Elevator self, bool alwaysUpdate);
        /// <summary>
        /// The alwaysUpdate argument reaches the handler unchanged. Whatever the handler then
        /// passes to orig is the value the original method sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetBVAlwaysUpdate(global::On.RenneVel.WE_Elevator.orig_SetBVAlwaysUpdate orig, global::RenneVel.WE_Elevator self, bool alwaysUpdate);

        /// <summary>
        /// Matches an instance method named SetBVAlwaysUpdate that takes exactly one bool.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_SetBVAlwaysUpdate SetBVAlwaysUpdate {
            add {
                // The Type array holds typeof(bool), so an overload with an int or with no
                // parameters would not be bound.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_SetBVAlwaysUpdate>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("SetBVAlwaysUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(bool) }, null),
                    value
                );
            }
            // Same lookup as add, so -= unhooks the same bool overload.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_SetBVAlwaysUpdate>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("SetBVAlwaysUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(bool) }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Invoking this runs ForceInTransit on self, taking no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ForceInTransit(global::RenneVel.WE_Elevator self);
        /// <summary>
        /// Without a call to orig(self), the original ForceInTransit body does not run for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ForceInTransit(global::On.RenneVel.WE_Elevator.orig_ForceInTransit orig, global::RenneVel.WE_Elevator self);

        /// <summary>
        /// Binds the parameterless instance method ForceInTransit. The add and remove accessors
        /// below resolve the same method.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_ForceInTransit ForceInTransit {
            add {
                // Registration keys on the MethodInfo returned by reflection together with the
                // handler delegate.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_ForceInTransit>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("ForceInTransit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Unregisters by the same method and delegate pair that the add used.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_ForceInTransit>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("ForceInTransit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Calling this runs the original ForceFinished on self, with no other arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ForceFinished(global::RenneVel.WE_Elevator self);
        /// <summary>
        /// Same wrapping contract as the other parameterless hooks: the handler owns the call to
        /// orig and may run code around it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ForceFinished(global::On.RenneVel.WE_Elevator.orig_ForceFinished orig, global::RenneVel.WE_Elevator self);

        /// <summary>
        /// Targets the instance method ForceFinished with an empty parameter list.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_ForceFinished ForceFinished {
            add {
                // The lookup is redone on every subscription, and the result is not cached here.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_ForceFinished>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("ForceFinished", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Removal resolves ForceFinished again so that it matches the add.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_ForceFinished>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("ForceFinished", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// The int elapsedTimeMilliseconds is forwarded to the original customUpdate as given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_Elevator self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A handler can scale time before forwarding it. For example, it can receive 16 and call
        /// orig(self, 32), so the original update sees 32 ms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.WE_Elevator.orig_customUpdate orig, global::RenneVel.WE_Elevator self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Requires a single int parameter, so the customUpdate overload is chosen by its signature
        /// as well as its name.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_customUpdate customUpdate {
            add {
                // typeof(int) must match the declared parameter type exactly, and a long or float
                // parameter would not bind.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_customUpdate>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
            // Unhooks the same int overload found by add.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_customUpdate>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
        }

        /// <summary>
        /// The SpriteBatch type comes from Microsoft.Xna.Framework.Graphics, and orig passes it
        /// straight to the original customDraw.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_Elevator self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Drawing done before orig lands beneath the original output in the same batch, and
        /// drawing done after it lands on top, as long as the batch draws in the order calls are
        /// made.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.WE_Elevator.orig_customDraw orig, global::RenneVel.WE_Elevator self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// The parameter type list names SpriteBatch, so only a customDraw that takes exactly that
        /// type is hooked.
        /// </summary>
        public static event global::On.RenneVel.WE_Elevator.hook_customDraw customDraw {
            add {
                // The fully qualified SpriteBatch type in the array must match the type that
                // WE_Elevator's customDraw is declared with.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_Elevator.hook_customDraw>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
            // Removal repeats the SpriteBatch lookup so that it targets the same customDraw.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_Elevator.hook_customDraw>(
                    typeof(global::RenneVel.WE_Elevator).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
        }
    }
}
namespace On.RenneVel {
    // Patch for RenneVel.WE_RivalScene
    public static class WE_RivalScene {

        /// <summary>
        /// Runs the parameterless WE_RivalScene constructor on an instance that is already
        /// allocated, with any earlier hooks applied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_RivalScene self);
        /// <summary>
        /// Code before orig(self) runs before the constructor body. Skipping orig leaves that body
        /// unexecuted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.WE_RivalScene.orig_ctor orig, global::RenneVel.WE_RivalScene self);

        /// <summary>
        /// Same pattern as WE_Elevator's ctor event, applied to WE_RivalScene's constructor with no
        /// parameters.
        /// </summary>
        public static event global::On.RenneVel.WE_RivalScene.hook_ctor ctor {
            add {
                // GetConstructor with an empty Type array matches only the constructor that takes
                // no arguments.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_RivalScene.hook_ctor>(
                    typeof(global::RenneVel.WE_RivalScene).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Repeats the lookup so that -= detaches from the same constructor.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_RivalScene.hook_ctor>(
                    typeof(global::RenneVel.WE_RivalScene).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Calls WE_RivalScene's own Reset. It is separate from WE_Elevator's Reset, and hooks on
        /// one do not affect the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_RivalScene self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.WE_RivalScene.orig_Reset orig, global::RenneVel.WE_RivalScene self);

        /// <summary>
        /// Binds the parameterless instance Reset declared on WE_RivalScene.
        /// </summary>
        public static event global::On.RenneVel.WE_RivalScene.hook_Reset Reset {
            add {
                // The lookup is by name and an empty parameter list, so an overload of Reset with
                // parameters is not chosen.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_RivalScene.hook_Reset>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Unregisters from the Reset resolved the same way.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_RivalScene.hook_Reset>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Invoking this runs the original Trigger on self, taking no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Trigger(global::RenneVel.WE_RivalScene self);
        /// <summary>
        /// The handler decides whether the original Trigger runs at all, since it runs only when
        /// the handler calls orig(self).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Trigger(global::On.RenneVel.WE_RivalScene.orig_Trigger orig, global::RenneVel.WE_RivalScene self);

        /// <summary>
        /// Targets an instance method named Trigger with no parameters, public or non-public.
        /// </summary>
        public static event global::On.RenneVel.WE_RivalScene.hook_Trigger Trigger {
            add {
                // Registration passes the handler together with the MethodInfo for Trigger.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_RivalScene.hook_Trigger>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("Trigger", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
            // Removal looks up Trigger again and passes the same delegate.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_RivalScene.hook_Trigger>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("Trigger", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Forwards the elapsed milliseconds to WE_RivalScene's original customUpdate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_RivalScene self, int elapsedTimeMilliseconds);
        /// <summary>
        /// As on the elevator, the int the handler passes to orig is the value the original update
        /// receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.WE_RivalScene.orig_customUpdate orig, global::RenneVel.WE_RivalScene self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Selects the customUpdate overload that takes a single int.
        /// </summary>
        public static event global::On.RenneVel.WE_RivalScene.hook_customUpdate customUpdate {
            add {
                // typeof(int) in the Type array pins the lookup to that overload.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_RivalScene.hook_customUpdate>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
            // Mirrors add, so the same overload is unhooked.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_RivalScene.hook_customUpdate>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null),
                    value
                );
            }
        }

        /// <summary>
        /// Passes the given SpriteBatch on to WE_RivalScene's original customDraw.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_RivalScene self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can draw before or after calling orig, or leave out the original drawing by
        /// not calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.WE_RivalScene.orig_customDraw orig, global::RenneVel.WE_RivalScene self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Binds the customDraw that takes one SpriteBatch, declared on WE_RivalScene.
        /// </summary>
        public static event global::On.RenneVel.WE_RivalScene.hook_customDraw customDraw {
            add {
                // The Type array lists SpriteBatch, so the lookup finds the overload with exactly
                // that parameter.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.WE_RivalScene.hook_customDraw>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
            // Unsubscribing resolves the same customDraw, which keeps add and remove paired.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.WE_RivalScene.hook_customDraw>(
                    typeof(global::RenneVel.WE_RivalScene).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value
                );
            }
        }
    }
}
