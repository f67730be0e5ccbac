/*
 * Lets callers intercept the constructors of five challenge level classes, and also the Reset and
 * customUpdate methods of the organic one, by subscribing to static events. Adding a handler finds
 * the target member by reflection and registers it with MonoMod's HookEndpointManager. Removing a
 * handler makes the same lookup and unregisters it. Each hook_ delegate is handed an orig_
 * delegate, and calling that runs the original member, so a handler chooses whether and when the
 * original body executes. The lookup is not cached and runs again on every add and remove.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0114 // hides inherited member
#pragma warning disable CS0612 // obsolete
#pragma warning disable CS0618 // obsolete
#pragma warning disable CS1591 // missing XML comment
#pragma warning disable CS1573 // missing param

using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Offers only a constructor hook, for the parameterless constructor of the debug level.
    /// </summary>
    public static class Level_Challenge_Debug {
        /// <summary>
        /// Invoking this with the instance runs the original constructor. A handler that never
        /// calls it skips the original constructor body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Debug self);

        /// <summary>
        /// The signature a subscriber implements: it receives the original constructor as a
        /// delegate and the instance being built.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Debug self);

        public static event hook_ctor ctor {
            add {
                // BindingFlags covers public and non-public instance members, and the empty Type
                // array picks the constructor that takes no arguments.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Debug).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                // Removal repeats the same reflection lookup, so the handler is unregistered from
                // the constructor that add registered it on.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Debug).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// Follows the debug level's pattern, targeting the final level's parameterless constructor.
    /// </summary>
    public static class Level_Challenge_Final {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Final self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Final self);

        public static event hook_ctor ctor {
            add {
                // The lookup matches a constructor of any visibility, as long as it takes no
                // arguments.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Final).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Final).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern for the lab level's parameterless constructor.
    /// </summary>
    public static class Level_Challenge_Lab {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Lab self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Lab self);

        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Lab).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Lab).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern for the lava level's parameterless constructor.
    /// </summary>
    public static class Level_Challenge_Lava {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Lava self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Lava self);

        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Lava).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Lava).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// The only class here with hooks beyond the constructor: it has three hook points, each with
    /// its own orig/hook delegate pair and event.
    /// </summary>
    public static class Level_Challenge_Organic {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_Challenge_Organic self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Challenge_Organic self);
        /// <summary>
        /// Carries the elapsed time through to the original, so a handler may pass on a changed
        /// value or call it more than once.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_Challenge_Organic self, int elapsedTimeMilliseconds);

        /// <summary>
        /// A handler for the reset behaviour gets the original Reset and the level instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_Challenge_Organic self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Challenge_Organic self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_Challenge_Organic self, int elapsedTimeMilliseconds);

        public static event hook_Reset Reset {
            add {
                // Matches the method by the name "Reset", and the empty Type array limits the
                // match to the overload that takes no parameters.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_Challenge_Organic).GetMethod("Reset", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_Challenge_Organic).GetMethod("Reset", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Works the same way as the other levels' constructor events.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Organic).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Challenge_Organic).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Subscribers wrap the per-update routine and receive the millisecond count along with the
        /// original.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holding only int picks the customUpdate overload that takes one
                // int, matching the extra parameter of the orig and hook delegates.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_Challenge_Organic).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(int) }, null), value);
            }
            remove {
                // The lookup must give the same name and parameter types as add, or the removal
                // would not match the registered hook.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_Challenge_Organic).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[1] { typeof(int) }, null), value);
            }
        }
    }
}
