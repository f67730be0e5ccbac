#pragma warning disable CS0108
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Cil;
using System;
using System.Reflection;
using RenneVel;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;


namespace On.RenneVel {
    // RenneVel.Level_3_security_1
    public static class Level_3_security_1 {

        // Add/remove On.RenneVel.Level_3_security_1::.ctor
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's .ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's .ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Subscribing with += hooks the parameterless constructor of Level_3_security_1. The
        /// handler gets the object after allocation, so code placed before orig(self) sees the
        /// instance before the constructor body has run, with its fields still at their default
        /// values.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // BindingFlags joins Public and NonPublic with Instance, so the constructor is
                // found whatever its access modifier. The empty Type array allows only the
                // overload with no parameters, and the two null arguments choose the default
                // binder and no parameter modifiers.
                HookEndpointManager.Add<hook_ctor>(
                typeof(global::RenneVel.Level_3_security_1).GetConstructor(
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            // Unsubscribing with -= repeats the same reflection lookup and hands the unsubscribed
            // delegate to Remove. To take off the hook that += installed, the caller should pass
            // the same handler it added.
            remove => HookEndpointManager.Remove<hook_ctor>(
                typeof(global::RenneVel.Level_3_security_1).GetConstructor(
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_1::populateLevel
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's populateLevel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's populateLevel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Hooks the instance method populateLevel, which takes no arguments. A handler that skips
        /// orig(self) stops that method's body from running on that instance.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                // GetMethod matches the name exactly and, because of the empty Type array, only an
                // overload with no parameters. If no instance method with that name and signature
                // exists, GetMethod returns null.
                HookEndpointManager.Add<hook_populateLevel>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "populateLevel",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            // Uses the same name, flags and empty signature as the add accessor, so it resolves to
            // the same method that add hooked.
            remove => HookEndpointManager.Remove<hook_populateLevel>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "populateLevel",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_1::Reset
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Hooks Reset on Level_3_security_1. The delegate pair works like the one for
        /// populateLevel: hook_Reset gets orig and self, and orig_Reset takes only self.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "Reset",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            // Removes a handler from Reset. The lookup has to match the add accessor's lookup
            // exactly for the unhook to reach the same target.
            remove => HookEndpointManager.Remove<hook_Reset>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "Reset",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_1::SpecialAction
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's SpecialAction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's SpecialAction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SpecialAction(global::RenneVel.Level_3_security_1 self);
        /// <summary>
        /// Hooks SpecialAction, a parameterless instance method found in both public and non-public
        /// members. Of the two classes here, only Level_3_security_1 exposes an event for it.
        /// </summary>
        public static event hook_SpecialAction SpecialAction {
            add {
                // The string names the method to find, so renaming the target method in
                // RenneVel.Level_3_security_1 would stop this lookup from finding it.
                HookEndpointManager.Add<hook_SpecialAction>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "SpecialAction",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            remove => HookEndpointManager.Remove<hook_SpecialAction>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "SpecialAction",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_1::customUpdate
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_3_security_1 self, System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_3_security_1 self, System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Hooks customUpdate, whose single Int32 parameter is elapsedTimeMilliseconds. A handler
        /// can pass the call through or change it. For example, on receiving 16 it can call
        /// orig(self, 8), and the real method then runs as though only 8 milliseconds had passed.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holding only typeof(Int32) picks the customUpdate overload that
                // takes exactly one Int32. An overload with any other parameter list is not
                // matched.
                HookEndpointManager.Add<hook_customUpdate>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "customUpdate",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(System.Int32) },
                    null), value);
                
            }
            // Removes a customUpdate handler, using the same single-Int32 signature as the add
            // accessor.
            remove => HookEndpointManager.Remove<hook_customUpdate>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "customUpdate",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(System.Int32) },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_1::customDraw
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Level_3_security_1 self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_1's customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Level_3_security_1 self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Hooks customDraw, which receives the XNA SpriteBatch used for drawing. A handler can
        /// draw with that batch before or after calling orig(self, spriteBatch), so what it draws
        /// ends up underneath or on top of what the level draws.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The signature array holds the fully qualified SpriteBatch type, so only the
                // customDraw overload that takes exactly one SpriteBatch is matched.
                HookEndpointManager.Add<hook_customDraw>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "customDraw",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) },
                    null), value);
                
            }
            // Unhooks customDraw with the same name and SpriteBatch signature used when hooking.
            remove => HookEndpointManager.Remove<hook_customDraw>(
                typeof(global::RenneVel.Level_3_security_1).GetMethod(
                    "customDraw",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) },
                    null), value);
        }
    }

    // RenneVel.Level_3_security_2
    public static class Level_3_security_2 {

        // Add/remove On.RenneVel.Level_3_security_2::.ctor
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's .ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's .ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Hooks the parameterless constructor of Level_3_security_2. This class offers events for
        /// the constructor, populateLevel, Reset and customUpdate only; it has no SpecialAction or
        /// customDraw events.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The lookup uses Level_3_security_2, not Level_3_security_1. Each static class's
                // events target only the class it is named after.
                HookEndpointManager.Add<hook_ctor>(
                typeof(global::RenneVel.Level_3_security_2).GetConstructor(
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            // Removes a constructor handler. Handlers added earlier affect only instances
            // constructed while they were still subscribed.
            remove => HookEndpointManager.Remove<hook_ctor>(
                typeof(global::RenneVel.Level_3_security_2).GetConstructor(
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_2::populateLevel
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's populateLevel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's populateLevel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Hooks populateLevel on Level_3_security_2. The orig and hook delegates take self as a
        /// typed Level_3_security_2, so handlers can use its members without a cast.
        /// </summary>
        public static event hook_populateLevel populateLevel {
            add {
                // Resolves populateLevel by name with an empty parameter list across public and
                // non-public instance members.
                HookEndpointManager.Add<hook_populateLevel>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "populateLevel",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            remove => HookEndpointManager.Remove<hook_populateLevel>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "populateLevel",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_2::Reset
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_3_security_2 self);
        /// <summary>
        /// Hooks Reset on Level_3_security_2, with the same delegate shape as the Reset event of
        /// Level_3_security_1.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // The reflection lookup runs each time a handler is added, not once for all
                // subscriptions.
                HookEndpointManager.Add<hook_Reset>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "Reset",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
                
            }
            remove => HookEndpointManager.Remove<hook_Reset>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "Reset",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { },
                    null), value);
        }


        // Add/remove On.RenneVel.Level_3_security_2::customUpdate
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_3_security_2 self, System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Allows you to manually manipulate RenneVel.Level_3_security_2's customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_3_security_2 self, System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Hooks customUpdate on Level_3_security_2. The handler receives elapsedTimeMilliseconds
        /// as an Int32 and may pass on a different value through orig.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The target has to be an instance method named customUpdate that takes exactly
                // one Int32.
                HookEndpointManager.Add<hook_customUpdate>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "customUpdate",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(System.Int32) },
                    null), value);
                
            }
            remove => HookEndpointManager.Remove<hook_customUpdate>(
                typeof(global::RenneVel.Level_3_security_2).GetMethod(
                    "customUpdate",
                    System.Reflection.BindingFlags.Public |
                    System.Reflection.BindingFlags.NonPublic |
                    System.Reflection.BindingFlags.Instance,
                    null,
                    new System.Type[] { typeof(System.Int32) },
                    null), value);
        }


        /// <summary>
        /// Hooks for droneSpawnInfo
        /// </summary>
        public static class droneSpawnInfo {
            // Add/remove On.RenneVel.Level_3_security_2+droneSpawnInfo::.ctor
            /// <summary>
            /// Allows you to manually manipulate RenneVel.Level_3_security_2+droneSpawnInfo's .ctor.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, System.Int32 spawnDelay, global::Microsoft.Xna.Framework.Vector2 spawnLocation);
            /// <summary>
            /// Allows you to manually manipulate RenneVel.Level_3_security_2+droneSpawnInfo's .ctor.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, System.Int32 spawnDelay, global::Microsoft.Xna.Framework.Vector2 spawnLocation);
            /// <summary>
            /// Hooks the droneSpawnInfo constructor that takes a spawn delay and a spawn location.
            /// In these delegates, self is declared as object, so a handler has to cast it to
            /// droneSpawnInfo before it can use the instance's members.
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    // The Type array lists Int32 first and then Vector2. GetConstructor compares
                    // parameter types in order, so a constructor taking (Vector2, Int32) would not
                    // be matched.
                    HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.Level_3_security_2.droneSpawnInfo).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[] { typeof(System.Int32), typeof(global::Microsoft.Xna.Framework.Vector2) },
                        null), value);
                    
                }
                // Removes a droneSpawnInfo constructor handler, using the same (Int32, Vector2)
                // signature as the add accessor.
                remove => HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.Level_3_security_2.droneSpawnInfo).GetConstructor(
                        System.Reflection.BindingFlags.Public |
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance,
                        null,
                        new System.Type[] { typeof(System.Int32), typeof(global::Microsoft.Xna.Framework.Vector2) },
                        null), value);
            }
        }
    }
}
