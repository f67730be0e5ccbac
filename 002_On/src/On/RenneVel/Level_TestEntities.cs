/*
 * Lets mod code detour the parameterless constructors and the populateLevel and customUpdate
 * methods of three RenneVel level classes, plus Reset on Level_TestTutorial. Each nested static
 * class mirrors one target type. For each hooked member it pairs an orig_ delegate, which takes
 * the instance first and then the member's own parameters, with a hook_ delegate that also
 * receives that orig_ callback. Subscribing to the matching event resolves the member through
 * reflection and passes it and the handler to HookEndpointManager.Add. Unsubscribing repeats the
 * same lookup and calls Remove. No state is kept here, so every add and remove redoes the
 * reflection lookup.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using MonoMod.Cil;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Hooks for global::RenneVel.Level_TestEntities. Inside namespace On.RenneVel the bare name
    /// Level_TestEntities means this static class, so the global:: prefix is required to reach the
    /// real level type.
    /// </summary>
    public static class Level_TestEntities {
        /// <summary>
        /// EditorBrowsable(Never) only hides this delegate from editor completion; it can still be
        /// named. A handler calls an orig_ctor value with self to continue into the wrapped
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_TestEntities self);
        /// <summary>
        /// The handler receives the continuation and the object being constructed; if it never
        /// calls orig(self), the wrapped constructor body does not run for that object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_TestEntities self);
        /// <summary>
        /// Custom add and remove accessors replace the usual backing delegate field, so += and -=
        /// go straight to HookEndpointManager and nothing is stored in this class.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Finds the instance constructor with no parameters, public or not. The empty Type
                // array means zero parameters, and the null binder and modifiers take the
                // defaults. If no such constructor exists, GetConstructor returns null and that
                // null is what reaches Add.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_TestEntities).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                // Repeats the exact lookup used by add so both resolve the same constructor; the
                // handler given to -= should be the same delegate instance that was added.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_TestEntities).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_TestEntities self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_TestEntities self);
        /// <summary>
        /// A populateLevel handler can run code before or after orig(self), or skip that call to
        /// replace the method's work entirely.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                // Matches the exact name populateLevel with no parameters among instance methods
                // of any visibility; renaming the target or adding a parameter makes GetMethod
                // return null.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_TestEntities).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_TestEntities).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Carries the update's elapsed time through the hook. Example: if the level is updated
        /// with 16, the handler receives 16 and can call orig(self, 16), or orig(self, 8) so the
        /// wrapped method sees half the time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_TestEntities self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_TestEntities self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Because customUpdate takes an extra int, its hook_ and orig_ delegates carry it after
        /// self; handlers must forward it themselves.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holding typeof(int) selects only the customUpdate overload with a
                // single int parameter; overloads with other parameter lists are not matched.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_TestEntities).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                // Uses the same name, flags and Type array as add, so removal resolves the same
                // overload.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_TestEntities).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
    }
    /// <summary>
    /// Same pattern for Level_TestTutorial, the only class here that also exposes a Reset hook.
    /// </summary>
    public static class Level_TestTutorial {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_TestTutorial self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_TestTutorial self);
        /// <summary>
        /// Reset takes nothing besides the instance; the handler decides whether orig(self) runs.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // An empty parameter list is passed, so only a parameterless Reset is hooked, not
                // an overload taking arguments.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_TestTutorial self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_TestTutorial self);
        public static event hook_ctor ctor {
            add {
                // Resolves the parameterless constructor declared on Level_TestTutorial itself,
                // since GetConstructor does not return base class constructors.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_TestTutorial).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_TestTutorial).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_TestTutorial self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_TestTutorial self);
        public static event hook_populateLevel populateLevel {
            add {
                // Without BindingFlags.DeclaredOnly, GetMethod also searches inherited public and
                // protected instance methods. If Level_TestTutorial does not declare populateLevel
                // itself, the detour is placed on the inherited method and affects every type that
                // uses it.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_TestTutorial self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_TestTutorial self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // The same inheritance rule applies here: a customUpdate(int) inherited rather
                // than declared on this class is the method that gets hooked.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                // Must mirror the add lookup so the hook on the same method is removed.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_TestTutorial).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
    }
    /// <summary>
    /// Same ctor, populateLevel and customUpdate hooks for Level_TestBoss, without Reset.
    /// </summary>
    public static class Level_TestBoss {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_TestBoss self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_TestBoss self);
        public static event hook_ctor ctor {
            add {
                // Parameterless constructor of Level_TestBoss of any visibility; a boss level
                // constructed through a different constructor overload does not pass through this
                // hook.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_TestBoss).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_TestBoss).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_TestBoss self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_TestBoss self);
        public static event hook_populateLevel populateLevel {
            add {
                // Resolved by name with no parameters, following the same inherited-member rule as
                // the tutorial's populateLevel lookup.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_TestBoss).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_TestBoss).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_TestBoss self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_TestBoss self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // Only the single int overload of customUpdate is matched; handlers receive the
                // same elapsed milliseconds the caller passed.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_TestBoss).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                // Mirrors the add lookup so the handler is removed from the same method it was
                // attached to.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_TestBoss).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
    }
}
