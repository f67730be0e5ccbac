/*
 * Exposes detour hooks for members of the RenneVel level classes Level_Challenge_Robot,
 * Level_Challenge_Train, Level_1_house_1, Level_1_house_2 and Level_1_house_3, through static
 * events on matching partial classes in the On.RenneVel namespace. Subscribing to an event finds
 * the target constructor or method by reflection and passes it, along with the subscriber's
 * delegate, to MonoMod's HookEndpointManager, which installs the detour. Unsubscribing finds the
 * same member again and removes that delegate. Each hook_ delegate receives an orig_ delegate and
 * the instance, so the hook decides whether the original body runs, when it runs and with which
 * arguments. Each of the three house classes exposes ctor, Reset, populateLevel and customUpdate;
 * Level_Challenge_Train exposes ctor and customUpdate, and Level_Challenge_Robot exposes only
 * ctor.
 */
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS1591 // missing XML comment for publicly visible type or member
#pragma warning disable CS1573 // missing param for XML comment

using System;
using System.Reflection;
using RenneVel;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.RenneVel {
    public static partial class Level_Challenge_Robot {
        /// <summary>
        /// Adding a handler with += hooks the parameterless instance constructor of
        /// Level_Challenge_Robot. The handler runs in place of the constructor each time an
        /// instance is built, so the object gets its own initialization only if the handler calls
        /// orig(self).
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor with an empty Type array matches only a constructor with no
                // parameters. The Public | NonPublic flags find it whatever its access level, and
                // the Instance flag keeps a static constructor out of the match.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Robot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                // Removal, run by -=, repeats the lookup with identical arguments so that the same
                // constructor is matched. The delegate passed must be the one that was added, so
                // keep a reference to it (for example in a field) rather than unsubscribing with a
                // newly written lambda.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Robot).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        /// <summary>
        /// orig_ctor is how the existing constructor reaches a hook: invoking it with self runs
        /// whatever the hook chain holds beneath this hook on that instance, and in the end the
        /// original constructor body.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Robot self);
        /// <summary>
        /// hook_ctor is the signature subscribers implement. EditorBrowsable(Never) hides these
        /// delegate types from editor completion lists without making them any less usable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Robot self);
    }
}

namespace On.RenneVel {
    public static partial class Level_Challenge_Train {
        /// <summary>
        /// Same constructor hook as the one on Level_Challenge_Robot, here for
        /// Level_Challenge_Train. A handler that never calls orig leaves the train level's
        /// constructor body unexecuted.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // As with the other ctor events, only a parameterless constructor is matched; a
                // Level_Challenge_Train constructor taking arguments is not affected by this hook.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Train).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Train).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Train self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Train self);
    }
}

namespace On.RenneVel {
    public static partial class Level_Challenge_Train {
        /// <summary>
        /// Hooks customUpdate, which takes an int elapsed time in milliseconds. The handler
        /// replaces every call, so any work it adds runs once per update call.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array { typeof(int) } selects the overload with exactly one int
                // parameter, so other customUpdate overloads are not matched. The name string must
                // match the target member's name exactly, because the lookup is by text and a
                // renamed method would not be found.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_Challenge_Train).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
            remove {
                // Removal uses the same name, flags and parameter list as the add accessor; if the
                // two lookups differed, the handler would stay attached to the method it was added
                // to.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_Challenge_Train).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// orig_customUpdate carries the elapsed time through explicitly, so the value a hook
        /// passes is the value the original sees, not necessarily the one the caller supplied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_Challenge_Train self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A hook can rescale time. With an incoming 16, calling orig(self, elapsedTimeMilliseconds
        /// * 2) makes the original step as if 32 milliseconds had passed; calling orig twice with
        /// 16 runs two updates of 16 each for one call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_Challenge_Train self, int elapsedTimeMilliseconds);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_1 {
        /// <summary>
        /// Constructor hook for Level_1_house_1, matching only its parameterless instance
        /// constructor. Work placed after orig(self) sees the fields the constructor has set.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Like the other lookups, this searches public and non-public instance
                // constructors, so a private constructor is still hooked.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_1_house_1).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_1_house_1).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_1_house_1 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_1_house_1 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_1 {
        /// <summary>
        /// Reset takes no parameters, so the lookup uses an empty Type array. Code placed before
        /// orig(self) sees the level state before the reset, and code placed after it sees the
        /// state after the reset.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // GetMethod with the explicit empty parameter list matches only a parameterless
                // Reset, so an overload of Reset that takes arguments is left unhooked.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_1_house_1).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_1_house_1).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_1_house_1 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_1_house_1 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_1 {
        /// <summary>
        /// populateLevel is hooked the same way. Objects added after orig(self) come on top of what
        /// the original populated, while skipping orig replaces the population entirely.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                // The lookup is by name and an empty parameter list, with Instance in the flags,
                // so only a parameterless instance method named populateLevel matches.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_1).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_1).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_1_house_1 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_1_house_1 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_1 {
        /// <summary>
        /// customUpdate hook for Level_1_house_1, with the same int millisecond parameter and
        /// single-int overload match as the train level's hook.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The typeof(int) parameter type must match the declared parameter exactly; a
                // method taking a long or a float would not be matched by this lookup.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_1).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_1).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Handing orig_customUpdate a changed elapsedTimeMilliseconds, for example 0, lets a hook
        /// call the original while giving it no time to advance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_1_house_1 self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_1_house_1 self, int elapsedTimeMilliseconds);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_2 {
        /// <summary>
        /// Constructor hook for Level_1_house_2, built like the one for house_1. Hooks on different
        /// house classes are independent, so hooking house_1 leaves house_2 untouched.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_1_house_2).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_1_house_2).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_1_house_2 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_1_house_2 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_2 {
        /// <summary>
        /// Reset hook for Level_1_house_2. Several handlers may be added; each one's orig leads to
        /// the previously installed hook and finally to the original Reset.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_1_house_2).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_1_house_2).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_1_house_2 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_1_house_2 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_2 {
        /// <summary>
        /// populateLevel hook for Level_1_house_2, resolved by name with no parameters, so
        /// before-and-after placement around orig(self) works as it does for house_1.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_2).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_2).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_1_house_2 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_1_house_2 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_2 {
        /// <summary>
        /// customUpdate hook for Level_1_house_2. A handler that returns without calling orig
        /// suspends that level's own per-update logic for as long as the handler stays attached.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The lookup flags include NonPublic, so the method is found even when
                // customUpdate is not public.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_2).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_2).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_1_house_2 self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_1_house_2 self, int elapsedTimeMilliseconds);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_3 {
        /// <summary>
        /// Constructor hook for Level_1_house_3, with the same parameterless, any-access match as
        /// the other level constructors.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_1_house_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_1_house_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_1_house_3 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_1_house_3 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_3 {
        /// <summary>
        /// In the house_3 class, populateLevel is declared ahead of Reset. This order has no
        /// effect, because each partial part contributes only its own event and delegates.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_1_house_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_1_house_3 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_1_house_3 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_3 {
        /// <summary>
        /// Reset hook for Level_1_house_3. The add and remove accessors each repeat the reflection
        /// lookup on every subscription change instead of storing the MethodBase.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_1_house_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_1_house_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }
        /// <summary>
        /// orig_Reset takes only the instance, so a hook cannot pass anything else to the original
        /// Reset; it can only choose whether and when to call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_1_house_3 self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_1_house_3 self);
    }
}

namespace On.RenneVel {
    public static partial class Level_1_house_3 {
        /// <summary>
        /// customUpdate hook for Level_1_house_3, the last of the three house update hooks, with
        /// the same single-int parameter match as the others.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_1_house_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// As in the other update delegates, the int is named elapsedTimeMilliseconds. A hook that
        /// accumulates it, for example adding an incoming 16 to a running total each call, tracks
        /// the level's elapsed time in milliseconds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_1_house_3 self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_1_house_3 self, int elapsedTimeMilliseconds);
    }
}
