/*
 * Provides static events for three RenneVel level classes that attach and detach MonoMod detours
 * on the parameterless constructor and on Reset, populateLevel and customUpdate; Level_2_lava_4
 * also exposes SpecialAction. Subscribing with += hands the handler and the target member, found
 * by reflection, to HookEndpointManager.Add, and -= hands the same pair to
 * HookEndpointManager.Remove. Each hook delegate receives an orig delegate plus the instance, so
 * the handler decides whether, when and with which arguments the original body runs. Registered
 * hooks stay in HookEndpointManager's shared state until removed, so each += needs a matching -=
 * with the same delegate.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591
using System;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace On.RenneVel {
    /// <summary>
    /// Patch class for <see cref="global::RenneVel.Level_2_lava_3"/>.
    /// </summary>
    public static class Level_2_lava_3 {

        /// <summary>
        /// Hooks the constructor of <see cref="global::RenneVel.Level_2_lava_3"/>.
        /// </summary>
        public static event hook_ctor ctor {
            // The constructor is looked up again on every subscription; the empty Type array
            // selects only the parameterless constructor, and the flags cover public and nonpublic
            // instance constructors but not the static type initializer.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_2_lava_3).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Resolves the same constructor and passes the handler to Remove, so the delegate
            // given to -= must be the one given to +=, or the detour stays in place.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_2_lava_3).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_3.Reset"/>.
        /// </summary>
        public static event hook_Reset Reset {
            // GetMethod matches the name "Reset" with an empty parameter list, so an overload that
            // takes arguments is not the target; Static is absent from the flags, so only an
            // instance method can match.
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Mirrors the add accessor; both must resolve the same MethodInfo for Remove to find
            // the hook that Add registered.
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_3.populateLevel"/>.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            // A handler that returns without calling orig skips the original populateLevel body
            // for that instance.
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Removing the handler restores the earlier populateLevel behaviour for calls made
            // afterwards.
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_3.customUpdate(System.Int32)"/>.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The parameter array holds typeof(Int32), so only the customUpdate overload that
            // takes exactly one int is hooked.
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
            // Uses the same one-int signature as the add accessor, so Remove targets the same
            // method.
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_3).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
        }

        // Delegate types
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_2_lava_3 self);
        /// <summary>
        /// A handler of this type runs in place of the constructor; orig(self) runs the original
        /// constructor body on the already allocated instance, and skipping it leaves that body's
        /// assignments undone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_2_lava_3 self);
        /// <summary>
        /// Invoking this delegate runs the original Reset, or the next hook in the chain, on the
        /// given instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_2_lava_3 self);
        /// <summary>
        /// Code placed before orig(self) sees the state before the reset, and code placed after it
        /// sees what the original Reset left.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_2_lava_3 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_2_lava_3 self);
        /// <summary>
        /// The same before-or-after choice applies here: code after orig(self) can adjust whatever
        /// the original populateLevel placed in the level.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_2_lava_3 self);
        /// <summary>
        /// The int reaches the original method unchanged unless the hook passes a different value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_2_lava_3 self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// A hook can rescale time by forwarding a changed value; for example, orig(self,
        /// elapsedTimeMilliseconds * 2) turns a 16 ms step into a 32 ms step for this level.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_2_lava_3 self, global::System.Int32 elapsedTimeMilliseconds);
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Patch class for <see cref="global::RenneVel.Level_2_lava_4"/>.
    /// </summary>
    public static class Level_2_lava_4 {

        /// <summary>
        /// Hooks the constructor of <see cref="global::RenneVel.Level_2_lava_4"/>.
        /// </summary>
        public static event hook_ctor ctor {
            // Same constructor lookup as for the other levels, but the target is Level_2_lava_4,
            // so hooks here never fire for Level_2_lava_3 instances.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_2_lava_4).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Must receive the same delegate instance that was added for the detour to be removed.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_2_lava_4).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_4.Reset"/>.
        /// </summary>
        public static event hook_Reset Reset {
            // Only an instance Reset with no parameters declared or inherited on Level_2_lava_4
            // can match these flags and types.
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_4.SpecialAction"/>.
        /// </summary>
        public static event hook_SpecialAction SpecialAction {
            // SpecialAction is found the same way, with the name "SpecialAction" and an empty
            // parameter list.
            add {
                HookEndpointManager.Add<hook_SpecialAction>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("SpecialAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Detaches the SpecialAction hook when given the same delegate that was added.
            remove {
                HookEndpointManager.Remove<hook_SpecialAction>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("SpecialAction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_4.populateLevel"/>.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            // A hook added here affects only Level_2_lava_4's populateLevel; the other levels have
            // separate events.
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_2_lava_4.customUpdate(System.Int32)"/>.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // As with the other levels, the single Int32 in the type array pins the hook to the
            // one-int customUpdate overload.
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
            // Must use the same signature and delegate as the add accessor to undo that
            // registration.
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_4).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
        }

        // Delegate types
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_2_lava_4 self);
        /// <summary>
        /// Receives the constructor's orig delegate and the new Level_2_lava_4 instance; calling
        /// orig is what runs the constructor body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_2_lava_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_2_lava_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_2_lava_4 self);
        /// <summary>
        /// Calling this runs the original SpecialAction, or the next registered hook, for the given
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SpecialAction(global::RenneVel.Level_2_lava_4 self);
        /// <summary>
        /// Leaving out the orig call suppresses the original SpecialAction for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_2_lava_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_2_lava_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_2_lava_4 self);
        /// <summary>
        /// elapsedTimeMilliseconds is passed through as given; the value seen by the original is
        /// whatever the hook forwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_2_lava_4 self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Forwarding 0 instead of the received value hands the original update a zero-length time
        /// step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_2_lava_4 self, global::System.Int32 elapsedTimeMilliseconds);
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Patch class for <see cref="global::RenneVel.Level_3_security_4"/>.
    /// </summary>
    public static class Level_3_security_4 {

        /// <summary>
        /// Hooks the constructor of <see cref="global::RenneVel.Level_3_security_4"/>.
        /// </summary>
        public static event hook_ctor ctor {
            // Targets the parameterless constructor of Level_3_security_4 through the same
            // reflection lookup as the other two levels.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_3_security_4).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            // Removal relies on the same lookup and the same delegate as the add accessor.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_3_security_4).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_3_security_4.Reset"/>.
        /// </summary>
        public static event hook_Reset Reset {
            // Reset is matched by name with no parameters and with instance binding only.
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_3_security_4).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_3_security_4).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_3_security_4.populateLevel"/>.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            // Attaches a detour to Level_3_security_4's parameterless instance populateLevel.
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_3_security_4).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_3_security_4).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Hooks <see cref="global::RenneVel.Level_3_security_4.customUpdate(System.Int32)"/>.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The Int32 in the type array selects the one-int customUpdate overload.
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_3_security_4).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
            // Undoes the customUpdate registration when given the same handler.
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_3_security_4).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::System.Int32) }, null), value);
            }
        }

        // Delegate types
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_3_security_4 self);
        /// <summary>
        /// Calling orig(self) inside the handler runs the original constructor body for the new
        /// Level_3_security_4 instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_3_security_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_3_security_4 self);
        /// <summary>
        /// The handler gets control of each Reset call and chooses whether the original runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_3_security_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_3_security_4 self);
        /// <summary>
        /// The handler decides whether and when the original populateLevel runs for each call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_3_security_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_3_security_4 self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Same rescaling pattern as the other levels: the value the hook forwards to orig is the
        /// time step the original sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_3_security_4 self, global::System.Int32 elapsedTimeMilliseconds);
    }
}
