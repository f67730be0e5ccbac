#pragma warning disable CS0108
using System;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Reflection;

namespace On.RenneVel {
    public static partial class EntityFactory {
        /// <summary>
        /// Subscribing hooks the game's makeCHALLENGE_B_SplitterL that takes a single Vector2. The
        /// handler then decides whether and how the original builds the CHALLENGE_B_SplitterL, and
        /// it can change the argument or the result.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_SplitterL makeCHALLENGE_B_SplitterL {
            add {
                // The lookup binds on three things at once: the exact name string, the one-element
                // type array that picks the Vector2 overload, and BindingFlags.Instance, which
                // leaves out static methods. Public and NonPublic are both set, so the target's
                // access modifier does not matter. Type.GetMethod returns null when nothing
                // matches. The global:: prefix is needed because inside namespace On.RenneVel a
                // bare EntityFactory resolves to this class, not to the game's type.
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_SplitterL>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            // Removal repeats the whole reflection lookup instead of reusing a stored MethodInfo.
            // The name, flags and parameter types here must stay identical to those in add, or the
            // handler is looked up against a different method.
            remove {
                // The handler passed as value identifies what is taken off, so unsubscribing
                // should pass the same delegate instance that was subscribed, not a new lambda
                // with the same body.
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_SplitterL>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Follows the SplitterL pattern, but the target is makeCHALLENGE_B_SplitterM and the
        /// handler type is hook_makeCHALLENGE_B_SplitterM, whose Vector2 argument is named position
        /// rather than center.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_SplitterM makeCHALLENGE_B_SplitterM {
            add {
                // Only the name string and the generic argument differ from the SplitterL
                // registration. A mismatch between the two, for example the SplitterM string with
                // the SplitterL delegate, would pair a handler with a method of a different return
                // type.
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_SplitterM>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_SplitterM>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterM", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_SplitterS, the third Splitter size. Its lookup rules match the L
        /// and M events: one Vector2 parameter, instance methods only, any access level.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_SplitterS makeCHALLENGE_B_SplitterS {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_SplitterS>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            // Mirrors the add accessor above it. Keep both strings in step if the target is ever
            // renamed.
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_SplitterS>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_SplitterS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// This target takes a bool rather than a Vector2, so its type array is { typeof(bool) }. A
        /// game method named makeCHALLENGE_B_LavaWorms that took a Vector2 would not be matched by
        /// this lookup.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_LavaWorms makeCHALLENGE_B_LavaWorms {
            add {
                // Example trace: a handler that is subscribed here receives orig, self and
                // startWithLeftWorm. Calling orig(self, !startWithLeftWorm) runs the original with
                // the starting side flipped, and whatever the handler returns is what the caller
                // gets back.
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_LavaWorms>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_LavaWorms", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_LavaWorms>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_LavaWorms", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// The event and its delegate are named for makeCHALLENGE_B_ShieldBot, but the delegate
        /// returns CHALLENGE_B_ShieldBotCore. Code that casts the result should expect the Core
        /// type.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_ShieldBot makeCHALLENGE_B_ShieldBot {
            add {
                // The position argument is found only by its Vector2 type. The parameter's name
                // plays no part in matching, so renaming it in the game would not break the
                // lookup.
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_ShieldBot>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_ShieldBot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_ShieldBot>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_ShieldBot", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_BunnyRockette with one Vector2 parameter. Like every event here,
        /// it resolves the method on each add and each remove rather than once.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_BunnyRockette makeCHALLENGE_B_BunnyRockette {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_BunnyRockette>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_BunnyRockette", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_BunnyRockette>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_BunnyRockette", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_LaserBotsController. The handler returns the controller object
        /// that the caller gets.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_LaserBotsController makeCHALLENGE_B_LaserBotsController {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_LaserBotsController>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_LaserBotsController", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_LaserBotsController>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_LaserBotsController", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_Battalion, which takes one Vector2 named center in the delegate.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_Battalion makeCHALLENGE_B_Battalion {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_Battalion>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_Battalion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_Battalion>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_Battalion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_BubbleCore, which takes one Vector2 named center in the delegate.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_BubbleCore makeCHALLENGE_B_BubbleCore {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_BubbleCore>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_BubbleCore", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_BubbleCore>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_BubbleCore", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks makeCHALLENGE_B_Rival. Its handler type hook_makeCHALLENGE_B_Rival must keep the
        /// same orig, self, Vector2 order that the target is called with.
        /// </summary>
        public static event EntityFactory.hook_makeCHALLENGE_B_Rival makeCHALLENGE_B_Rival {
            add {
                HookEndpointManager.Add<EntityFactory.hook_makeCHALLENGE_B_Rival>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_Rival", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EntityFactory.hook_makeCHALLENGE_B_Rival>(typeof(global::RenneVel.EntityFactory).GetMethod("makeCHALLENGE_B_Rival", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// The EditorBrowsable Never attribute only hides the delegate from IDE completion lists;
        /// code can still name and use it. This delegate has no self parameter, so a handler cannot
        /// reach a factory instance through its arguments and has only orig to call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ClearEntities(EntityFactory.orig_ClearEntities orig);

        /// <summary>
        /// A handler that returns orig(self, position) unchanged leaves drone creation as it was.
        /// Returning a different E_AlertDrone, or a value derived from orig's result, replaces what
        /// the caller receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_AlertDrone hook_MakeE_AlertDrone(EntityFactory.orig_MakeE_AlertDrone orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The Vector2 argument is named center here, where the AlertDrone hook above calls its
        /// Vector2 position. Only the position of the parameter in the list matters for the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BunnyShuttle hook_MakeE_BunnyShuttle(EntityFactory.orig_MakeE_BunnyShuttle orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Ghosty hook_MakeE_Ghosty(EntityFactory.orig_MakeE_Ghosty orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Matches the E_Ghosty hook above in shape, center only, but returns the separate
        /// E_Ghosty_Triggerable type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Ghosty_Triggerable hook_MakeE_Ghosty_Triggerable(EntityFactory.orig_MakeE_Ghosty_Triggerable orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// directionInDegrees is an int and isBlack is a bool. A handler that adjusts them before
        /// calling orig, for example passing directionInDegrees + 180, changes the laser that the
        /// original builds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_IkarugaLaser hook_MakeE_IkarugaLaser(EntityFactory.orig_MakeE_IkarugaLaser orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, int directionInDegrees, bool isBlack);

        /// <summary>
        /// Takes the same three arguments as the IkarugaLaser hook above but returns
        /// E_IkarugaLaser_Trap, so the two handlers cannot be swapped for each other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_IkarugaLaser_Trap hook_MakeE_IkarugaLaser_Trap(EntityFactory.orig_MakeE_IkarugaLaser_Trap orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, int directionInDegrees, bool isBlack);

        /// <summary>
        /// Takes two Vector2 values, center then velocity. Passing them to orig in the wrong order
        /// compiles without error, because both have the same type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_JetSki_Tumbling hook_MakeE_JetSki_Tumbling(EntityFactory.orig_MakeE_JetSki_Tumbling orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// A handler must pass all four trailing arguments to orig in order: center, the
        /// rocketLauncher flag, the int xOffset and the int moneyWorth. Dropping or reordering the
        /// two ints still compiles and silently swaps their meaning.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_JetSki_WithRider hook_MakeE_JetSki_WithRider(EntityFactory.orig_MakeE_JetSki_WithRider orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool rocketLauncher, int xOffset, int moneyWorth);

        /// <summary>
        /// startRotDeg is a float, while MIN_ROT and MAX_ROT are ints. The moveTowardsMax flag sits
        /// between the start angle and the two bounds, which fixes the order in which a handler
        /// must forward them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LaserTrap hook_MakeE_LaserTrap(EntityFactory.orig_MakeE_LaserTrap orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, float startRotDeg, bool moveTowardsMax, int MIN_ROT, int MAX_ROT);

        /// <summary>
        /// rocketLauncher is the only extra argument after center. A handler can force it to true
        /// or false before calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RacerBaddie hook_MakeE_RacerBaddie(EntityFactory.orig_MakeE_RacerBaddie orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool rocketLauncher);

        /// <summary>
        /// Has the same center and velocity shape as the JetSki_Tumbling hook, and the same risk of
        /// swapping the two Vector2 values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboDriller hook_MakeE_RoboDriller(EntityFactory.orig_MakeE_RoboDriller orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboDrone hook_MakeE_RoboDrone(EntityFactory.orig_MakeE_RoboDrone orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboGhosty hook_MakeE_RoboGhosty(EntityFactory.orig_MakeE_RoboGhosty orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboRacerBaddie hook_MakeE_RoboRacerBaddie(EntityFactory.orig_MakeE_RoboRacerBaddie orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes center and velocity like the RoboDriller hook, but returns E_ScienceBlob.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ScienceBlob hook_MakeE_ScienceBlob(EntityFactory.orig_MakeE_ScienceBlob orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Returns E_TunnelRoof built at position. A handler that never calls orig must supply its
        /// own instance to return.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_TunnelRoof hook_MakeE_TunnelRoof(EntityFactory.orig_MakeE_TunnelRoof orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Returns a WE_DroneLauncher rather than an E_ type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DroneLauncher hook_MakeWE_DroneLauncher(EntityFactory.orig_MakeWE_DroneLauncher orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Has no self parameter and no return value. A handler that skips orig stops the original
        /// refresh from running at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RefreshActiveEntities_forDrawing(EntityFactory.orig_RefreshActiveEntities_forDrawing orig);

        /// <summary>
        /// Is the update-side counterpart of the drawing hook above, with the same void, orig-only
        /// shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RefreshActiveEntities_forUpdating(EntityFactory.orig_RefreshActiveEntities_forUpdating orig);

        /// <summary>
        /// Has no self parameter and returns an EntityFactory. A handler that returns anything
        /// other than orig's result changes the instance that every caller of getInstance receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EntityFactory hook_getInstance(EntityFactory.orig_getInstance orig);

        /// <summary>
        /// This getInstance variant also receives a Game1 argument named z_game, which a handler
        /// should pass on to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EntityFactory hook_getInstance_Game1(EntityFactory.orig_getInstance_Game1 orig, global::RenneVel.Game1 z_game);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Battalion hook_makeB_Battalion(EntityFactory.orig_makeB_Battalion orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_BubbleCore hook_makeB_BubbleCore(EntityFactory.orig_makeB_BubbleCore orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_BunnyRockette hook_makeB_BunnyRockette(EntityFactory.orig_makeB_BunnyRockette orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes three existing entities instead of a position: the left and right E_SpikedWall and
        /// a WE_ConveyorTongue. A handler that swaps spikedWall_L and spikedWall_R when calling
        /// orig still compiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_DragonHeart hook_makeB_DragonHeart(EntityFactory.orig_makeB_DragonHeart orig, global::RenneVel.EntityFactory self, global::RenneVel.E_SpikedWall spikedWall_L, global::RenneVel.E_SpikedWall spikedWall_R, global::RenneVel.WE_ConveyorTongue conveyorTongue);

        /// <summary>
        /// After center come two WE_SecurityElevator arguments, left and then right, which must be
        /// forwarded in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Elevator hook_makeB_Elevator(EntityFactory.orig_makeB_Elevator orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::RenneVel.WE_SecurityElevator left, global::RenneVel.WE_SecurityElevator right);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Helicopter hook_makeB_Helicopter(EntityFactory.orig_makeB_Helicopter orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LaserBotsController hook_makeB_LaserBotsController(EntityFactory.orig_makeB_LaserBotsController orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The name says LavaWorms, but the delegate returns B_LavaWormsController. Its only
        /// argument besides self is the startWithLeftWorm bool.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LavaWormsController hook_makeB_LavaWorms(EntityFactory.orig_makeB_LavaWorms orig, global::RenneVel.EntityFactory self, bool startWithLeftWorm);

        /// <summary>
        /// Takes nothing besides self and returns B_LavaWormsController_PB.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LavaWormsController_PB hook_makeB_LavaWorms_PB(EntityFactory.orig_makeB_LavaWorms_PB orig, global::RenneVel.EntityFactory self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_MantisI hook_makeB_MantisI(EntityFactory.orig_makeB_MantisI orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_MirrorCore hook_makeB_MirrorCore(EntityFactory.orig_makeB_MirrorCore orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Rival hook_makeB_Rival(EntityFactory.orig_makeB_Rival orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_Battalion hook_makeB_Robo_Battalion(EntityFactory.orig_makeB_Robo_Battalion orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_BunnyRockette hook_makeB_Robo_BunnyRockette(EntityFactory.orig_makeB_Robo_BunnyRockette orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Has the same bool-only shape as the non-Robo LavaWorms hook, but returns
        /// B_Robo_LavaWormsController.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_LavaWormsController hook_makeB_Robo_LavaWorms(EntityFactory.orig_makeB_Robo_LavaWorms orig, global::RenneVel.EntityFactory self, bool startWithLeftWorm);

        /// <summary>
        /// Named for ShieldBot, but it returns B_Robo_ShieldBotCore and takes a Vector2 named
        /// position.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_ShieldBotCore hook_makeB_Robo_ShieldBot(EntityFactory.orig_makeB_Robo_ShieldBot orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The Robo Splitter hooks differ in argument name: L takes center while M and S take
        /// position. All three take a single Vector2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterL hook_makeB_Robo_SplitterL(EntityFactory.orig_makeB_Robo_SplitterL orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterM hook_makeB_Robo_SplitterM(EntityFactory.orig_makeB_Robo_SplitterM orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterS hook_makeB_Robo_SplitterS(EntityFactory.orig_makeB_Robo_SplitterS orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Returns B_ShieldBotCore, the non-Robo, non-challenge core.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_ShieldBotCore hook_makeB_ShieldBot(EntityFactory.orig_makeB_ShieldBot orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// B_SplitterL, B_SplitterM and B_SplitterS each have their own delegate type. A handler
        /// for one size cannot be attached to another.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterL hook_makeB_SplitterL(EntityFactory.orig_makeB_SplitterL orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterM hook_makeB_SplitterM(EntityFactory.orig_makeB_SplitterM orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterS hook_makeB_SplitterS(EntityFactory.orig_makeB_SplitterS orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Takes only self, so all of the original's inputs come from the factory instance itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_TestBoss hook_makeB_TestBoss(EntityFactory.orig_makeB_TestBoss orig, global::RenneVel.EntityFactory self);

        /// <summary>
        /// The order is width, then height, then position. Swapping the two ints when forwarding to
        /// orig compiles and gives a volume with its dimensions transposed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BlockingVolume hook_makeBlockingVolume(EntityFactory.orig_makeBlockingVolume orig, global::RenneVel.EntityFactory self, int width, int height, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The CHALLENGE_ delegates from here on supply the handler types for the events declared
        /// earlier, which name them in add and remove. Each signature must match the game method
        /// that the lookup finds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Battalion hook_makeCHALLENGE_B_Battalion(EntityFactory.orig_makeCHALLENGE_B_Battalion orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_BubbleCore hook_makeCHALLENGE_B_BubbleCore(EntityFactory.orig_makeCHALLENGE_B_BubbleCore orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_BunnyRockette hook_makeCHALLENGE_B_BunnyRockette(EntityFactory.orig_makeCHALLENGE_B_BunnyRockette orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Besides center, it carries a facingRight bool that a handler can flip before calling
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Helicopter hook_makeCHALLENGE_B_Helicopter(EntityFactory.orig_makeCHALLENGE_B_Helicopter orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool facingRight);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_LaserBotsController hook_makeCHALLENGE_B_LaserBotsController(EntityFactory.orig_makeCHALLENGE_B_LaserBotsController orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Its bool parameter lines up with the typeof(bool) array that the LavaWorms event uses in
        /// its lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_LavaWormsController hook_makeCHALLENGE_B_LavaWorms(EntityFactory.orig_makeCHALLENGE_B_LavaWorms orig, global::RenneVel.EntityFactory self, bool startWithLeftWorm);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Rival hook_makeCHALLENGE_B_Rival(EntityFactory.orig_makeCHALLENGE_B_Rival orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Returns CHALLENGE_B_ShieldBotCore, which is why the ShieldBot event's handlers must
        /// return that type and not one named ShieldBot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_ShieldBotCore hook_makeCHALLENGE_B_ShieldBot(EntityFactory.orig_makeCHALLENGE_B_ShieldBot orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Its center argument lines up with the single Vector2 in the SplitterL event's lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterL hook_makeCHALLENGE_B_SplitterL(EntityFactory.orig_makeCHALLENGE_B_SplitterL orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterM hook_makeCHALLENGE_B_SplitterM(EntityFactory.orig_makeCHALLENGE_B_SplitterM orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterS hook_makeCHALLENGE_B_SplitterS(EntityFactory.orig_makeCHALLENGE_B_SplitterS orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The delegate is named makeCHALLENGE_E_HelicopterBGHelper, without an underscore before
        /// BGHelper, but it returns CHALLENGE_E_Helicopter_BGHelper, with one. Code that refers to
        /// either by name must use the exact spelling.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_E_Helicopter_BGHelper hook_makeCHALLENGE_E_HelicopterBGHelper(EntityFactory.orig_makeCHALLENGE_E_HelicopterBGHelper orig, global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
    }

}
