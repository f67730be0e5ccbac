/*
 * Lets other code wrap methods and constructors of the game types RenneVel.Level_2_lava_1 and
 * RenneVel.Level_2_lava_2, plus two nested info types, by subscribing to static events. Each add
 * accessor finds the target member by reflection and passes it with the handler to MonoMod's
 * HookEndpointManager.Add, and each remove accessor looks the member up again and calls Remove.
 * Each pair of delegates describes one target: the orig delegate has the target's own signature,
 * and the hook delegate takes that orig plus the same arguments, so a handler chooses whether,
 * when and with what arguments the wrapped body runs. These classes hold no state; the registered
 * hooks live inside HookEndpointManager.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    /// <summary>
    /// Its members mirror the target class member for member, so a handler subscribes with
    /// On.RenneVel.Level_2_lava_1.Reset += handler and so on.
    /// </summary>
    public static class Level_2_lava_1
    {
        /// <summary>
        /// The explicit self parameter stands for the instance that a normal instance call would
        /// pass implicitly. The EditorBrowsable attribute hides the delegate from IntelliSense but
        /// still leaves it usable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_2_lava_1 self);

        /// <summary>
        /// A handler that never invokes orig replaces the constructor body entirely, so fields that
        /// the constructor would set stay at their defaults unless the handler sets them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_2_lava_1 self);

        /// <summary>
        /// Both accessors reflect afresh on every call and cache nothing, so the same lookup runs
        /// each time a handler is added or removed.
        /// </summary>
        public static event Level_2_lava_1.hook_ctor ctor
        {
            add
            {
                // Passing an empty Type array selects the parameterless constructor. The Public
                // and NonPublic flags together let the lookup find it whatever its access level.
                HookEndpointManager.Add<Level_2_lava_1.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                // Removal must name the same member and the same delegate that were added, or
                // HookEndpointManager cannot match the hook it registered.
                HookEndpointManager.Remove<Level_2_lava_1.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// Like the other targets here, populateLevel takes no arguments beyond the instance
        /// itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_2_lava_1 self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_2_lava_1 self);

        /// <summary>
        /// The method is found by its exact name string, so renaming populateLevel in the game type
        /// would make the lookup miss it.
        /// </summary>
        public static event Level_2_lava_1.hook_populateLevel populateLevel
        {
            add
            {
                // The empty Type array restricts the match to the overload with no parameters, and
                // the Instance flag skips static methods.
                HookEndpointManager.Add<Level_2_lava_1.hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_1.hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_2_lava_1 self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_2_lava_1 self);

        /// <summary>
        /// Subscribing wraps Reset on every Level_2_lava_1 instance, because a detour applies to
        /// the method itself rather than to a single object.
        /// </summary>
        public static event Level_2_lava_1.hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<Level_2_lava_1.hook_Reset>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_1.hook_Reset>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// elapsedTimeMilliseconds is an int, so a handler receives whole milliseconds and can
        /// change the value before forwarding it to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_2_lava_1 self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_2_lava_1 self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The parameter list used in the lookup must match the delegate signatures above, one int
        /// after the instance.
        /// </summary>
        public static event Level_2_lava_1.hook_customUpdate customUpdate
        {
            add
            {
                // Giving typeof(int) picks the customUpdate overload whose only parameter is an
                // int, so a same-named overload with other parameters is never hooked.
                HookEndpointManager.Add<Level_2_lava_1.hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_1.hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_1).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Nested so its path mirrors the nested RenneVel.Level_2_lava_1.droneSpawnInfo type. Only
        /// that type's constructor can be hooked through it.
        /// </summary>
        public static class droneSpawnInfo
        {
            /// <summary>
            /// self is typed as object rather than as the nested type, so a handler must cast it to
            /// read or set the instance's members.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, int spawnDelay, Vector2 spawnLocation);

            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, int spawnDelay, Vector2 spawnLocation);

            public static event droneSpawnInfo.hook_ctor ctor
            {
                add
                {
                    // The Type array lists int then Vector2 in the same order as the delegate's
                    // spawnDelay and spawnLocation, which selects the two-argument constructor.
                    HookEndpointManager.Add<Level_2_lava_1.droneSpawnInfo.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1.droneSpawnInfo).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                    {
                        typeof(int),
                        typeof(Vector2)
                    }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<Level_2_lava_1.droneSpawnInfo.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1.droneSpawnInfo).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                    {
                        typeof(int),
                        typeof(Vector2)
                    }, null), value);
                }
            }
        }

        /// <summary>
        /// Same pattern as droneSpawnInfo, aimed at the constructor of the nested
        /// drillMalfunctionInfo type.
        /// </summary>
        public static class drillMalfunctionInfo
        {
            /// <summary>
            /// Both extra arguments are ints: spawnDelay comes first, then drillNumber. A handler
            /// that swaps them before calling orig swaps what the constructor receives.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, int spawnDelay, int drillNumber);

            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, int spawnDelay, int drillNumber);

            public static event drillMalfunctionInfo.hook_ctor ctor
            {
                add
                {
                    // Because the lookup array holds two int entries, only a constructor taking
                    // exactly two ints, in that order, is matched.
                    HookEndpointManager.Add<Level_2_lava_1.drillMalfunctionInfo.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1.drillMalfunctionInfo).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                    {
                        typeof(int),
                        typeof(int)
                    }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<Level_2_lava_1.drillMalfunctionInfo.hook_ctor>(typeof(global::RenneVel.Level_2_lava_1.drillMalfunctionInfo).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                    {
                        typeof(int),
                        typeof(int)
                    }, null), value);
                }
            }
        }
    }
    /// <summary>
    /// Offers the same four hooks for the second level type, with no nested info classes. Each
    /// lookup names RenneVel.Level_2_lava_2, so these hooks never touch Level_2_lava_1 instances.
    /// </summary>
    public static class Level_2_lava_2
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_2_lava_2 self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_2_lava_2 self);

        /// <summary>
        /// Subscribe and unsubscribe in pairs, since each add registers a separate hook, and
        /// subscribing the same handler twice wraps the constructor twice.
        /// </summary>
        public static event Level_2_lava_2.hook_ctor ctor
        {
            add
            {
                // The constructor with no parameters is located here, in the same way as for the
                // first level.
                HookEndpointManager.Add<Level_2_lava_2.hook_ctor>(typeof(global::RenneVel.Level_2_lava_2).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_2.hook_ctor>(typeof(global::RenneVel.Level_2_lava_2).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_2_lava_2 self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_2_lava_2 self);

        public static event Level_2_lava_2.hook_populateLevel populateLevel
        {
            add
            {
                HookEndpointManager.Add<Level_2_lava_2.hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_2.hook_populateLevel>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("populateLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_2_lava_2 self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_2_lava_2 self);

        public static event Level_2_lava_2.hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<Level_2_lava_2.hook_Reset>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<Level_2_lava_2.hook_Reset>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
            }
        }

        /// <summary>
        /// The signature matches orig_customUpdate of Level_2_lava_1 apart from the instance type,
        /// so the two delegate types cannot be swapped for each other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_2_lava_2 self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_2_lava_2 self, int elapsedTimeMilliseconds);

        /// <summary>
        /// When several handlers are subscribed, each one receives an orig that leads onward to the
        /// next layer, so control passes through every handler that keeps calling orig.
        /// </summary>
        public static event Level_2_lava_2.hook_customUpdate customUpdate
        {
            add
            {
                // As in the first level, the lookup here selects the customUpdate overload whose
                // only parameter is an int.
                HookEndpointManager.Add<Level_2_lava_2.hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                // The remove accessor repeats the lookup used by add so that Remove receives the
                // same method that the hook was registered on.
                HookEndpointManager.Remove<Level_2_lava_2.hook_customUpdate>(typeof(global::RenneVel.Level_2_lava_2).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }
    }
}
