#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Calling a obsolete method in another method
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member


namespace On.RenneVel {
    public static partial class Level_6_organic_5 {
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_6_organic_5::.ctor.
        /// <br />Detour through <see cref="ctor" /> (On.RenneVel.Level_6_organic_5.ctor)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_ctor}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_6_organic_5::Reset.
        /// <br />Detour through <see cref="Reset" /> (On.RenneVel.Level_6_organic_5.Reset)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_Reset}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_6_organic_5::populateLevel.
        /// <br />Detour through <see cref="populateLevel" /> (On.RenneVel.Level_6_organic_5.populateLevel)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_populateLevel}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_6_organic_5::SpecialAction.
        /// <br />Detour through <see cref="SpecialAction" /> (On.RenneVel.Level_6_organic_5.SpecialAction)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_SpecialAction}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_6_organic_5::customUpdate.
        /// <br />Detour through <see cref="customUpdate" /> (On.RenneVel.Level_6_organic_5.customUpdate)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_customUpdate}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_6_organic_5::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_6_organic_5 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_6_organic_5::.ctor method to be passed into <see cref="hook_ctor" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_6_organic_5::Reset method to be passed into <see cref="hook_Reset" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_6_organic_5::populateLevel method to be passed into <see cref="hook_populateLevel" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_6_organic_5::SpecialAction method to be passed into <see cref="hook_SpecialAction" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SpecialAction(global::RenneVel.Level_6_organic_5 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_6_organic_5::customUpdate method to be passed into <see cref="hook_customUpdate" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_6_organic_5" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_6_organic_5::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_6_organic_5 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_6_organic_5::.ctor.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_ctor ctor {
            // The event is static, so a hook added here applies to every instance. The instance
            // being acted on reaches the handler only through self. Each subscription repeats the
            // reflection lookup, because nothing is cached between calls.
            add {
                // The empty Type array picks only the parameterless constructor. Public, NonPublic
                // and Instance are all set, so a private or internal constructor is found too,
                // while the static type initializer is never matched. When the hook runs, self has
                // already been allocated, but the constructor body has not run until the hook
                // calls orig.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_6_organic_5).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Removal finds the hook by delegate equality, so pass the same delegate instance that
            // was given to add. A second lambda with the same body is a different method and does
            // not compare equal.
            remove {
                // This lookup has to resolve to the same MethodBase as the one in add. If the
                // flags or the Type array differ between the two, removal targets a different
                // method from the one that was hooked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_6_organic_5).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_6_organic_5::Reset.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_Reset Reset {
            // Reset is hooked through the generic Add<hook_Reset>. The type argument has to be the
            // delegate type declared in this class, so that orig arrives typed as orig_Reset.
            add {
                // The method name is a plain string the compiler does not check. If Reset is
                // renamed, or gains parameters so that no parameterless overload is left, this
                // lookup stops finding it. Adding a second Reset overload that takes parameters
                // does not change which one is picked here.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Removal looks Reset up again by reflection instead of reusing a stored MethodBase.
            remove {
                // This pairs with the lookup in add and must use the same name, flags and empty
                // parameter list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_6_organic_5::populateLevel.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_populateLevel populateLevel {
            // This binds populateLevel by name with an empty parameter list, so only the
            // zero-argument overload is matched.
            add {
                // No DeclaredOnly flag is set. If this type declares no parameterless
                // populateLevel, a public or protected one inherited from a base type is matched
                // instead. The hook then sits on the base method and runs for every type that
                // reaches it, not only for this one.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Removal has to name the same populateLevel overload and pass the same delegate
            // instance that add was given.
            remove {
                // Keep the name, flags and empty Type array identical to add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_6_organic_5::SpecialAction.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_SpecialAction SpecialAction {
            // The hook is applied to this class's SpecialAction. It is a static event, so it
            // covers every instance of the class.
            add {
                // The empty Type array binds only the parameterless SpecialAction. A handler that
                // returns without calling orig skips the original body for that call.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SpecialAction>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Removal is the reverse of add: same method lookup, same delegate instance.
            remove {
                // Pass the delegate instance that add received. Keep it in a field if the hook has
                // to be taken off later.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SpecialAction>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_6_organic_5::customUpdate.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_customUpdate customUpdate {
            // The handler receives elapsedTimeMilliseconds before the original does. The value
            // orig sees is whatever the handler passes on, which may be a changed value.
            add {
                // The typeof(int) entry must stay in step with the int parameter of
                // hook_customUpdate and orig_customUpdate. GetMethod matches on exact parameter
                // types, so if the target's parameter becomes a long or a float, this lookup no
                // longer finds it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            // Removal resolves customUpdate by the same name and the same single int parameter as
            // add does.
            remove {
                // This lookup must stay identical to the one in add, including the typeof(int)
                // entry, or the hook is not found again.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_6_organic_5).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
#pragma warning restore CS1591
    }
    public static partial class Level_7_final_1 {
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_1::.ctor.
        /// <br />Detour through <see cref="ctor" /> (On.RenneVel.Level_7_final_1.ctor)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_ctor}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_1::Reset.
        /// <br />Detour through <see cref="Reset" /> (On.RenneVel.Level_7_final_1.Reset)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_Reset}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_1::populateLevel.
        /// <br />Detour through <see cref="populateLevel" /> (On.RenneVel.Level_7_final_1.populateLevel)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_populateLevel}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_1::customUpdate.
        /// <br />Detour through <see cref="customUpdate" /> (On.RenneVel.Level_7_final_1.customUpdate)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_customUpdate}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_7_final_1::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_1 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_1::.ctor method to be passed into <see cref="hook_ctor" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_1::Reset method to be passed into <see cref="hook_Reset" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_1::populateLevel method to be passed into <see cref="hook_populateLevel" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_1 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_1::customUpdate method to be passed into <see cref="hook_customUpdate" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_1" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_7_final_1::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_1 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_1::.ctor.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_ctor ctor {
            // The static event applies the hook to every instance. self identifies which instance
            // is being constructed.
            add {
                // As in the other classes, the empty Type array selects only the parameterless
                // constructor, including a non-public one. The static initializer is left out
                // because Static is not among the flags.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_1).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // This must resolve the same constructor as add, and it must receive the delegate
                // instance that add was given.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_1).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_1::Reset.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_Reset Reset {
            // Each add repeats the reflection lookup, since nothing is cached between
            // subscriptions.
            add {
                // Reset is matched by a string name with no parameters. Renaming the target, or
                // giving it parameters, leaves this lookup without a match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_1).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Pass the same delegate instance as in add. An equal-looking lambda written a
                // second time does not match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_1).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_1::populateLevel.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_populateLevel populateLevel {
            // populateLevel is bound to this class through Add<hook_populateLevel>, so orig
            // arrives typed as orig_populateLevel.
            add {
                // Without DeclaredOnly, a zero-argument populateLevel inherited from a public or
                // protected base member is also found. The hook then covers that base method for
                // all types that use it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_1).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // This uses the same lookup as add, so removal acts on the same method that was
                // hooked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_1).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_1::customUpdate.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_customUpdate customUpdate {
            // The hook runs before the original customUpdate body. Not calling orig skips that
            // body for the call.
            add {
                // typeof(int) has to match the parameter of hook_customUpdate. The elapsed
                // milliseconds reach orig only as the handler forwards them.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                // Removal must repeat the int-typed lookup exactly and pass the delegate instance
                // used in add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
#pragma warning restore CS1591
    }
    public static partial class Level_7_final_6 {
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_6::.ctor.
        /// <br />Detour through <see cref="ctor" /> (On.RenneVel.Level_7_final_6.ctor)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_ctor}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_6::Reset.
        /// <br />Detour through <see cref="Reset" /> (On.RenneVel.Level_7_final_6.Reset)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_Reset}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_6::populateLevel.
        /// <br />Detour through <see cref="populateLevel" /> (On.RenneVel.Level_7_final_6.populateLevel)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_populateLevel}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for a hook onto RenneVel.Level_7_final_6::customUpdate.
        /// <br />Detour through <see cref="customUpdate" /> (On.RenneVel.Level_7_final_6.customUpdate)
        /// or through <see cref="MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add{hook_customUpdate}(global::System.Reflection.MethodBase, global::System.Delegate)" />.
        /// </summary>
        /// <param name="orig">A delegate to call the original method.</param>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_7_final_6::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_6 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_6::.ctor method to be passed into <see cref="hook_ctor" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_6::Reset method to be passed into <see cref="hook_Reset" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_6::populateLevel method to be passed into <see cref="hook_populateLevel" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_6 self);
        /// <summary>
        /// Delegate type for the original RenneVel.Level_7_final_6::customUpdate method to be passed into <see cref="hook_customUpdate" />.
        /// <br />Can be used to invoke the original method.
        /// </summary>
        /// <param name="self">The <see cref="global::RenneVel.Level_7_final_6" /> instance to invoke the method on.</param>
        /// <param name="elapsedTimeMilliseconds">The <see cref="int" /> parameter for the method, as passed to RenneVel.Level_7_final_6::customUpdate.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_6 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_6::.ctor.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_ctor ctor {
            // Hooks added here are static and apply to every instance. The instance reaches the
            // handler only as self.
            add {
                // Same rule as the other constructor hooks: only the parameterless instance
                // constructor matches, whether public or not.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_6).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Removal needs the same constructor lookup and the same delegate instance that
                // add received.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_6).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_6::Reset.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_Reset Reset {
            // The Reset lookup runs again by reflection on every subscription.
            add {
                // The string name and the empty parameter list must keep matching the target
                // Reset, or the lookup finds no method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_6).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // This pairs with add: same name, flags and Type array, and the same delegate
                // instance.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_6).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_6::populateLevel.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_populateLevel populateLevel {
            // populateLevel is matched only in its parameterless form.
            add {
                // No DeclaredOnly flag is set, so an inherited public or protected populateLevel
                // can match when this type declares none. Hooking it then affects the base method
                // as well.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_6).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Keep this lookup identical to the one in add, so the hook is removed from the
                // method it was placed on.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_6).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
#pragma warning restore CS1591
        /// <summary>
        /// Adds or removes a hook on RenneVel.Level_7_final_6::customUpdate.
        /// </summary>
#pragma warning disable CS1591
        public static event hook_customUpdate customUpdate {
            // The handler sees elapsedTimeMilliseconds first and decides what orig receives.
            add {
                // The typeof(int) entry must match the int in the delegate types. Changing the
                // target's parameter type breaks this exact-signature lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_6).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                // Removal repeats the int-typed lookup and needs the delegate instance that was
                // added.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_6).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
#pragma warning restore CS1591
    }
}
