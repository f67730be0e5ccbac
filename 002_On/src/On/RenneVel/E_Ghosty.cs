/*
 * Lets mod code intercept methods of RenneVel.E_Ghosty and RenneVel.E_Ghosty_Triggerable at run
 * time through MonoMod's HookEndpointManager. Each hooked method has two delegate types: orig_X
 * matches the target's signature with the instance first, and hook_X adds that orig delegate as a
 * leading parameter. Subscribing with += to the matching static event finds the target by
 * reflection and registers the handler, and -= repeats the lookup and unregisters it. A handler
 * runs in place of the target and reaches the original body only through the orig delegate it
 * receives, so it can change arguments, run code before or after, or skip the call.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0419 // ambiguous reference in cref
#pragma warning disable CS1591 // missing XML comment
#pragma warning disable CS1573 // missing param XML comment
#pragma warning disable CS1572 // extraneous param XML comment

namespace On.RenneVel {
    /// <summary>
    /// Events for E_Ghosty; every lookup here combines Public, NonPublic and Instance, so private
    /// and protected instance members are found but static ones are not.
    /// </summary>
    public static class E_Ghosty {
        /// Signature: global::RenneVel.E_Ghosty
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Ghosty self);
        /// <summary>
        /// The ctor handler receives an instance that is already allocated; calling orig(self) runs
        /// the constructor body, and returning without calling it leaves that body unrun.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.E_Ghosty.orig_ctor orig, global::RenneVel.E_Ghosty self);
        /// <summary>
        /// The empty Type[] asks GetConstructor for an exact zero-argument match, so only the
        /// parameterless instance constructor is hooked and overloads with parameters are left
        /// alone.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_ctor ctor {
            // Runs on +=; the handler stays in effect until it is taken off with -=.
            add {
                // The ConstructorInfo is looked up again on every subscription rather than stored,
                // and this lookup must match the one in remove so that both calls name the same
                // target.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_ctor>(
                    typeof(global::RenneVel.E_Ghosty).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Runs on -=; pass the same delegate that was given to += so the removal refers to
            // that handler.
            remove {
                // Mirrors the add-side lookup exactly; if the flags or parameter types here
                // drifted from those in add, removal would be aimed at a different member than the
                // one hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_ctor>(
                    typeof(global::RenneVel.E_Ghosty).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::SetMoneyWorth(System.Int32 moneyWorth)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetMoneyWorth(global::RenneVel.E_Ghosty self, int moneyWorth);
        /// <summary>
        /// A handler can pass a different amount on; for instance orig(self, moneyWorth * 2) turns
        /// a requested 15 into 30 before the original body sees it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetMoneyWorth(global::On.RenneVel.E_Ghosty.orig_SetMoneyWorth orig, global::RenneVel.E_Ghosty self, int moneyWorth);
        /// <summary>
        /// Matches SetMoneyWorth by name plus exactly one int parameter; if no method has that
        /// shape, GetMethod returns null and that null is what gets handed on.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_SetMoneyWorth SetMoneyWorth {
            // Subscribing attaches the handler to the int overload found below.
            add {
                // The lookup is done per call; keep the name string and the typeof(int) array in
                // step with remove.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_SetMoneyWorth>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("SetMoneyWorth", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
            // Unsubscribing needs the same delegate that was added.
            remove {
                // Same name, flags and parameter array as in add, so the lookup resolves to the
                // same method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_SetMoneyWorth>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("SetMoneyWorth", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::Reset()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Ghosty self);
        /// <summary>
        /// A handler wraps Reset: code placed before orig(self) sees the instance as it was before
        /// the reset, and code placed after sees the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.E_Ghosty.orig_Reset orig, global::RenneVel.E_Ghosty self);
        /// <summary>
        /// Matches a parameterless Reset; the empty Type[] rules out any overload that takes
        /// arguments.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_Reset Reset {
            // Registers the handler on +=.
            add {
                // Looks up Reset freshly on each subscription.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_Reset>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("Reset", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Takes the handler off on -=.
            remove {
                // Must resolve the same Reset as the add accessor for the removal to line up.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_Reset>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("Reset", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::BecomeSolid()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_BecomeSolid(global::RenneVel.E_Ghosty self);
        /// <summary>
        /// Returning without orig(self) keeps the original BecomeSolid body from running for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_BecomeSolid(global::On.RenneVel.E_Ghosty.orig_BecomeSolid orig, global::RenneVel.E_Ghosty self);
        /// <summary>
        /// Only E_Ghosty has this event and SetMoneyWorth here; E_Ghosty_Triggerable below offers
        /// neither.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_BecomeSolid BecomeSolid {
            // Attaches the handler when subscribed.
            add {
                // Finds BecomeSolid by name with no parameters, including a non-public one.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_BecomeSolid>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("BecomeSolid", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Detaches when unsubscribed.
            remove {
                // Same lookup as add so both resolve to one method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_BecomeSolid>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("BecomeSolid", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::customUpdate(System.Int32 elapsedTimeMilliseconds)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Ghosty self, int elapsedTimeMilliseconds);
        /// <summary>
        /// elapsedTimeMilliseconds is an int count of milliseconds; a handler calling orig(self,
        /// elapsedTimeMilliseconds / 2) with 16 hands 8 to the original body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.E_Ghosty.orig_customUpdate orig, global::RenneVel.E_Ghosty self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Matches customUpdate by name plus a single int parameter.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_customUpdate customUpdate {
            // Subscribing attaches the handler to the update method found below.
            add {
                // The parameter array holds typeof(int), matching the int argument of
                // orig_customUpdate.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_customUpdate>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("customUpdate", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
            // Unsubscribing takes the handler off the same method.
            remove {
                // Mirrors the add lookup, int parameter included.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_customUpdate>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("customUpdate", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Ghosty self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The SpriteBatch is passed through unchanged unless the handler substitutes another; draw
        /// calls made before or after orig(self, spriteBatch) go to whatever batch the handler
        /// passes or uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.E_Ghosty.orig_customDraw orig, global::RenneVel.E_Ghosty self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Matches customDraw by name plus one parameter of the XNA SpriteBatch type.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_customDraw customDraw {
            // Attaches the handler to customDraw.
            add {
                // typeof(SpriteBatch) in the parameter array must match the declared parameter
                // type exactly for GetMethod to find it.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_customDraw>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("customDraw", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null
                    ),
                    value
                );
            }
            // Detaches the handler from customDraw.
            remove {
                // Same SpriteBatch parameter array as in add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_customDraw>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("customDraw", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty::Die()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Ghosty self);
        /// <summary>
        /// Returning without calling orig(self) keeps the original Die body from running for that
        /// instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(global::On.RenneVel.E_Ghosty.orig_Die orig, global::RenneVel.E_Ghosty self);
        /// <summary>
        /// Matches a parameterless Die on E_Ghosty itself.
        /// </summary>
        public static event On.RenneVel.E_Ghosty.hook_Die Die {
            // Registers the handler on +=.
            add {
                // Looks up Die again for each subscription.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty.hook_Die>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("Die", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Removes the handler on -=.
            remove {
                // Must find the same Die as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty.hook_Die>(
                    typeof(global::RenneVel.E_Ghosty).GetMethod("Die", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
    }
    /// <summary>
    /// The same pattern for E_Ghosty_Triggerable, with its own Reset, customUpdate, customDraw and
    /// Die; its lookups use typeof(E_Ghosty_Triggerable), so hooks placed here and hooks placed on
    /// E_Ghosty are registered against whatever member each separate lookup returns.
    /// </summary>
    public static class E_Ghosty_Triggerable {
        /// Signature: global::RenneVel.E_Ghosty_Triggerable
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// As with E_Ghosty, orig(self) runs the parameterless constructor body; skipping it leaves
        /// that body unrun for the new instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.E_Ghosty_Triggerable.orig_ctor orig, global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// Targets only the zero-argument instance constructor of E_Ghosty_Triggerable.
        /// </summary>
        public static event On.RenneVel.E_Ghosty_Triggerable.hook_ctor ctor {
            // Attaches the constructor hook on +=.
            add {
                // The ConstructorInfo is resolved afresh on each call.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty_Triggerable.hook_ctor>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Detaches the constructor hook on -=.
            remove {
                // Identical lookup to add, so both name the same constructor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty_Triggerable.hook_ctor>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty_Triggerable::Reset()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// Code before orig(self) sees the instance before its reset; code after sees the reset
        /// state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.E_Ghosty_Triggerable.orig_Reset orig, global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// Matches a parameterless Reset looked up on E_Ghosty_Triggerable.
        /// </summary>
        public static event On.RenneVel.E_Ghosty_Triggerable.hook_Reset Reset {
            // Registers the handler.
            add {
                // The name string and empty Type[] must match those in remove.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty_Triggerable.hook_Reset>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("Reset", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Unregisters the handler.
            remove {
                // Mirrors the add-side lookup.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty_Triggerable.hook_Reset>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("Reset", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty_Triggerable::customUpdate(System.Int32 elapsedTimeMilliseconds)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Ghosty_Triggerable self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler may pass a different elapsed time on, for example 0 instead of 16, before
        /// the original body runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.E_Ghosty_Triggerable.orig_customUpdate orig, global::RenneVel.E_Ghosty_Triggerable self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Matches customUpdate with one int parameter on E_Ghosty_Triggerable.
        /// </summary>
        public static event On.RenneVel.E_Ghosty_Triggerable.hook_customUpdate customUpdate {
            // Attaches the update hook on +=.
            add {
                // Looked up per subscription with typeof(int) as the only parameter type.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty_Triggerable.hook_customUpdate>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("customUpdate", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
            // Detaches the update hook on -=.
            remove {
                // Same int-parameter lookup as in add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty_Triggerable.hook_customUpdate>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("customUpdate", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(int) }, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty_Triggerable::customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Ghosty_Triggerable self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The handler receives the same SpriteBatch the caller passed and decides whether and with
        /// what batch to call orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.E_Ghosty_Triggerable.orig_customDraw orig, global::RenneVel.E_Ghosty_Triggerable self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Matches customDraw with one SpriteBatch parameter on E_Ghosty_Triggerable.
        /// </summary>
        public static event On.RenneVel.E_Ghosty_Triggerable.hook_customDraw customDraw {
            // Attaches the draw hook.
            add {
                // The parameter type must be exactly SpriteBatch for the lookup to succeed.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty_Triggerable.hook_customDraw>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("customDraw", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null
                    ),
                    value
                );
            }
            // Detaches the draw hook.
            remove {
                // Same SpriteBatch lookup as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty_Triggerable.hook_customDraw>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("customDraw", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null
                    ),
                    value
                );
            }
        }
        /// Signature: global::RenneVel.E_Ghosty_Triggerable::Die()
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// Skipping orig(self) keeps the original Die body from running for this instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(global::On.RenneVel.E_Ghosty_Triggerable.orig_Die orig, global::RenneVel.E_Ghosty_Triggerable self);
        /// <summary>
        /// Matches a parameterless Die on E_Ghosty_Triggerable.
        /// </summary>
        public static event On.RenneVel.E_Ghosty_Triggerable.hook_Die Die {
            // Registers the Die handler on +=.
            add {
                // Looks up Die afresh for this subscription.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.E_Ghosty_Triggerable.hook_Die>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("Die", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
            // Unregisters the Die handler on -=.
            remove {
                // Must resolve the same Die as add for the handler to be taken off.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.E_Ghosty_Triggerable.hook_Die>(
                    typeof(global::RenneVel.E_Ghosty_Triggerable).GetMethod("Die", 
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null, new System.Type[]{}, null
                    ),
                    value
                );
            }
        }
    }
}
