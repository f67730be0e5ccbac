/*
 * Lets other code intercept methods and the parameterless constructor of RenneVel.Entity by
 * attaching handlers to static events through MonoMod's HookEndpointManager. Each target has two
 * delegates. The orig_ type matches the target's own signature. The hook_ type receives an orig_
 * delegate first, then the same arguments, so a handler can run code before or after the target,
 * change its arguments or result, or skip it. Each event's add and remove accessors find the
 * target by reflection, using a name, binding flags and an exact parameter type list. They then
 * hand that method and the caller's handler to HookEndpointManager, which holds all registration
 * state; this class stores nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Shares its simple name with the hooked type. Inside namespace On.RenneVel, the bare name
    /// Entity resolves to this static class and RenneVel resolves to On.RenneVel, so every
    /// reference to the hooked type is written global::RenneVel.Entity. Each event carries the
    /// target method's name, with parameter types appended only where the two Move overloads have
    /// to be told apart.
    /// </summary>
    public static class Entity {
        /// <summary>
        /// EditorBrowsableState.Never hides the delegate from editor completion lists, but it stays
        /// public and usable in code; every delegate in this class carries the same attribute. This
        /// orig_ type has no self parameter because the matching event looks the target up with
        /// BindingFlags.Static and an empty parameter list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 orig_GetRandom360Vector2();
        /// <summary>
        /// A handler of this type is given orig as its only argument. Calling orig() yields the
        /// Vector2 that would have been produced without this handler. Whatever the handler returns
        /// becomes the result its caller receives, so returning without calling orig replaces the
        /// target's result outright.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 hook_GetRandom360Vector2(orig_GetRandom360Vector2 orig);

        /// <summary>
        /// Takes two ints in this order, matching the typeof(int), typeof(int) array used by the
        /// GetRandomVector2 event; a target with different parameter types would not be found by
        /// that lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 orig_GetRandomVector2(int minDegrees, int maxDegrees);
        /// <summary>
        /// The handler sees the caller's minDegrees and maxDegrees and decides what to forward. For
        /// example, a handler that calls orig(0, 90) runs the target with that range no matter what
        /// range the caller asked for.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 hook_GetRandomVector2(orig_GetRandomVector2 orig, int minDegrees, int maxDegrees);

        /// <summary>
        /// Instance targets take the receiving entity as the first delegate parameter, self, ahead
        /// of the target's own arguments. The two Move overloads get separate delegate types, so a
        /// handler written for one overload cannot be attached to the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Move_Vector2(global::RenneVel.Entity self, Vector2 adjustment);
        /// <summary>
        /// Returns void, so a handler that never calls orig(self, adjustment) stops the
        /// one-argument Move body from running for that call. The handler may also pass an adjusted
        /// Vector2 on to orig instead of the caller's value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Move_Vector2(orig_Move_Vector2 orig, global::RenneVel.Entity self, Vector2 adjustment);

        /// <summary>
        /// Mirrors the Move overload with an extra float after the Vector2; the parameter order
        /// must match the typeof(Vector2), typeof(float) array used by the Move_Vector2_float
        /// event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Move_Vector2_float(global::RenneVel.Entity self, Vector2 adjustment, float overrideTimeSpeed);
        /// <summary>
        /// A handler here receives overrideTimeSpeed as the caller supplied it and may forward it
        /// unchanged, replace it, or skip orig entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Move_Vector2_float(orig_Move_Vector2_float orig, global::RenneVel.Entity self, Vector2 adjustment, float overrideTimeSpeed);

        /// <summary>
        /// Reset takes no arguments beyond the receiving entity, so both its delegates carry only
        /// self, plus orig for the hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Entity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Entity self);

        /// <summary>
        /// Teleport's single Vector2 argument follows self; a handler can forward a different
        /// position to orig to change where the call lands.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Teleport(global::RenneVel.Entity self, Vector2 position);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Teleport(orig_Teleport orig, global::RenneVel.Entity self, Vector2 position);

        /// <summary>
        /// Static target with four parameters in the order Vector2, Vector2, float, float. The
        /// delegate order must match the Type[4] array in the TurnToFace event; swapping the two
        /// float types in either place would make them disagree.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float orig_TurnToFace(Vector2 position, Vector2 faceThis, float currentAngle, float turnSpeed);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_TurnToFace(orig_TurnToFace orig, Vector2 position, Vector2 faceThis, float currentAngle, float turnSpeed);

        /// <summary>
        /// Static target taking one Vector2 and returning a float; the hook's return value replaces
        /// the float the caller receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float orig_Vector2ToDegrees_Special(Vector2 input);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_Vector2ToDegrees_Special(orig_Vector2ToDegrees_Special orig, Vector2 input);

        /// <summary>
        /// Same shape as the previous pair, Vector2 in and float out, but bound to a separately
        /// named static target with its own event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float orig_Vector2ToRadians(Vector2 input);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate float hook_Vector2ToRadians(orig_Vector2ToRadians orig, Vector2 input);

        /// <summary>
        /// Holds two Entity parameters: self is the receiver and other is the target's only real
        /// argument. The returned Vector2 is whatever the final handler gives back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 orig_checkForCollisions(global::RenneVel.Entity self, global::RenneVel.Entity other);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate Vector2 hook_checkForCollisions(orig_checkForCollisions orig, global::RenneVel.Entity self, global::RenneVel.Entity other);

        /// <summary>
        /// Instance target with no arguments, so the delegates carry only self, plus orig for the
        /// hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_collideWithEntities(global::RenneVel.Entity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_collideWithEntities(orig_collideWithEntities orig, global::RenneVel.Entity self);

        /// <summary>
        /// Constructor hooks take the instance being built as self and return void; the object
        /// already exists when a handler runs. Calling orig(self) runs the parameterless
        /// constructor's body, and code placed after that call sees the fields the body set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Entity self);
        /// <summary>
        /// A handler that omits the orig call leaves the parameterless constructor body unrun for
        /// that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Entity self);

        /// <summary>
        /// SpriteBatch comes from Microsoft.Xna.Framework.Graphics, which is the reason for that
        /// using directive; the hook receives the same batch the caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Entity self, SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Entity self, SpriteBatch spriteBatch);

        /// <summary>
        /// elapsedTimeMilliseconds is an int here, matching the typeof(int) in the customUpdate
        /// event lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Entity self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Entity self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Returns bool; a handler can override the answer for a given entity, for example by
        /// returning false without calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.Entity self, global::RenneVel.Entity entity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.Entity self, global::RenneVel.Entity entity);

        /// <summary>
        /// elapsedTimeMilliseconds is a float here, unlike customUpdate's int. Each delegate
        /// follows its own target, and the moveAndRespondToTiles event looks up typeof(float), so
        /// the int and float types cannot be exchanged between the two.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveAndRespondToTiles(global::RenneVel.Entity self, float elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveAndRespondToTiles(orig_moveAndRespondToTiles orig, global::RenneVel.Entity self, float elapsedTimeMilliseconds);

        /// <summary>
        /// Passes the other entity and a Vector2 after self, in the same order as the Type[2] array
        /// in the onCollision event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.Entity self, global::RenneVel.Entity other, Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.Entity self, global::RenneVel.Entity other, Vector2 adjVector);

        /// <summary>
        /// This and the three pairs that follow share one shape: self plus a single int, currentJ
        /// for the ceiling and floor pairs and currentI for the side pairs. Only the method name in
        /// each event's lookup tells them apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.Entity self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.Entity self, int currentJ);

        /// <summary>
        /// Same shape as the ceiling pair, bound by name to onTileCollision_Floor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.Entity self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.Entity self, int currentJ);

        /// <summary>
        /// Side collision pairs take currentI; the lookup still checks only that the single
        /// argument is an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Entity self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.Entity self, int currentI);

        /// <summary>
        /// Same shape as the left-side pair, bound by name to onTileCollision_RightSide.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.Entity self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.Entity self, int currentI);

        /// <summary>
        /// Last pair; a void instance target with no arguments, hooked through the updateMinMaxIJ
        /// event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_updateMinMaxIJ(global::RenneVel.Entity self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_updateMinMaxIJ(orig_updateMinMaxIJ orig, global::RenneVel.Entity self);

        /// <summary>
        /// Declared with explicit add and remove accessors and no backing field, so += runs add and
        /// -= runs remove, and nothing is stored in this class. An event written this way cannot be
        /// raised by name from anywhere, including here.
        /// </summary>
        public static event hook_GetRandom360Vector2 GetRandom360Vector2 {
            add {
                // The GetMethod overload taking a binder, a Type array and modifiers matches
                // parameter types exactly. The empty Type[0] selects the parameterless target, and
                // Public | NonPublic | Static also reaches private static methods. GetMethod
                // returns null when nothing matches.
                HookEndpointManager.Add<hook_GetRandom360Vector2>(
                    typeof(global::RenneVel.Entity).GetMethod("GetRandom360Vector2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[0] {  }, null),
                    value);
            }
            // Repeats the same reflection lookup so that -= addresses the same method that +=
            // attached to. The caller's handler is passed on unchanged.
            remove {
                HookEndpointManager.Remove<hook_GetRandom360Vector2>(
                    typeof(global::RenneVel.Entity).GetMethod("GetRandom360Vector2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[0] {  }, null),
                    value);
            }
        }

        /// <summary>
        /// The Type[2] array of two ints selects the GetRandomVector2 overload whose signature
        /// matches orig_GetRandomVector2.
        /// </summary>
        public static event hook_GetRandomVector2 GetRandomVector2 {
            add {
                HookEndpointManager.Add<hook_GetRandomVector2>(
                    typeof(global::RenneVel.Entity).GetMethod("GetRandomVector2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[2] { typeof(int), typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_GetRandomVector2>(
                    typeof(global::RenneVel.Entity).GetMethod("GetRandomVector2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[2] { typeof(int), typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Move is overloaded, so the type array is what picks the target: a single Vector2 matches
        /// Move(Vector2) and not Move(Vector2, float). Handlers added here attach only to that
        /// one-argument method.
        /// </summary>
        public static event hook_Move_Vector2 Move_Vector2 {
            add {
                HookEndpointManager.Add<hook_Move_Vector2>(
                    typeof(global::RenneVel.Entity).GetMethod("Move", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Move_Vector2>(
                    typeof(global::RenneVel.Entity).GetMethod("Move", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
        }

        /// <summary>
        /// The Vector2, float array picks the two-argument Move. A handler attached here runs for
        /// calls to that overload, not for calls to the one-argument form, which have their own
        /// event.
        /// </summary>
        public static event hook_Move_Vector2_float Move_Vector2_float {
            add {
                HookEndpointManager.Add<hook_Move_Vector2_float>(
                    typeof(global::RenneVel.Entity).GetMethod("Move", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2] { typeof(Vector2), typeof(float) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Move_Vector2_float>(
                    typeof(global::RenneVel.Entity).GetMethod("Move", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2] { typeof(Vector2), typeof(float) }, null),
                    value);
            }
        }

        /// <summary>
        /// Uses BindingFlags.Instance with an empty parameter list, so only a parameterless
        /// instance Reset matches; a static Reset would not be found by this lookup.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.Entity).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.Entity).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
        }

        /// <summary>
        /// Looks up an instance Teleport taking exactly one Vector2.
        /// </summary>
        public static event hook_Teleport Teleport {
            add {
                HookEndpointManager.Add<hook_Teleport>(
                    typeof(global::RenneVel.Entity).GetMethod("Teleport", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Teleport>(
                    typeof(global::RenneVel.Entity).GetMethod("Teleport", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
        }

        /// <summary>
        /// Uses BindingFlags.Static. If TurnToFace were made an instance method, or its parameter
        /// types changed, this lookup would stop matching it.
        /// </summary>
        public static event hook_TurnToFace TurnToFace {
            add {
                HookEndpointManager.Add<hook_TurnToFace>(
                    typeof(global::RenneVel.Entity).GetMethod("TurnToFace", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[4] { typeof(Vector2), typeof(Vector2), typeof(float), typeof(float) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_TurnToFace>(
                    typeof(global::RenneVel.Entity).GetMethod("TurnToFace", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[4] { typeof(Vector2), typeof(Vector2), typeof(float), typeof(float) }, null),
                    value);
            }
        }

        /// <summary>
        /// Static lookup with a single Vector2 parameter, paired with the orig/hook delegates
        /// declared for Vector2ToDegrees_Special.
        /// </summary>
        public static event hook_Vector2ToDegrees_Special Vector2ToDegrees_Special {
            add {
                HookEndpointManager.Add<hook_Vector2ToDegrees_Special>(
                    typeof(global::RenneVel.Entity).GetMethod("Vector2ToDegrees_Special", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Vector2ToDegrees_Special>(
                    typeof(global::RenneVel.Entity).GetMethod("Vector2ToDegrees_Special", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
        }

        /// <summary>
        /// Same flags and parameter array as the previous event; only the method name differs.
        /// </summary>
        public static event hook_Vector2ToRadians Vector2ToRadians {
            add {
                HookEndpointManager.Add<hook_Vector2ToRadians>(
                    typeof(global::RenneVel.Entity).GetMethod("Vector2ToRadians", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Vector2ToRadians>(
                    typeof(global::RenneVel.Entity).GetMethod("Vector2ToRadians", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static, null, new global::System.Type[1] { typeof(Vector2) }, null),
                    value);
            }
        }

        /// <summary>
        /// The Type array lists only the other Entity. Reflection describes an instance method
        /// without its receiver, even though the delegates put self first.
        /// </summary>
        public static event hook_checkForCollisions checkForCollisions {
            add {
                HookEndpointManager.Add<hook_checkForCollisions>(
                    typeof(global::RenneVel.Entity).GetMethod("checkForCollisions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::RenneVel.Entity) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_checkForCollisions>(
                    typeof(global::RenneVel.Entity).GetMethod("checkForCollisions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::RenneVel.Entity) }, null),
                    value);
            }
        }

        /// <summary>
        /// Instance lookup with an empty parameter list for collideWithEntities.
        /// </summary>
        public static event hook_collideWithEntities collideWithEntities {
            add {
                HookEndpointManager.Add<hook_collideWithEntities>(
                    typeof(global::RenneVel.Entity).GetMethod("collideWithEntities", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_collideWithEntities>(
                    typeof(global::RenneVel.Entity).GetMethod("collideWithEntities", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
        }

        /// <summary>
        /// Uses GetConstructor, which takes no name. The empty type array picks the parameterless
        /// constructor, so constructors with other parameter lists are not affected by handlers
        /// added here.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The value handed over must be a hook_ctor, matching the type argument given to
                // Add.
                HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.Entity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.Entity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
        }

        /// <summary>
        /// Finds customDraw by its SpriteBatch parameter type; BindingFlags.NonPublic lets it match
        /// even if that method is not public.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.Entity).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(SpriteBatch) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.Entity).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(SpriteBatch) }, null),
                    value);
            }
        }

        /// <summary>
        /// Looks up customUpdate with typeof(int) to match the int elapsedTimeMilliseconds in its
        /// delegates.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.Entity).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.Entity).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Instance lookup for isRelevant taking one Entity; the bool result flows back through the
        /// hook_isRelevant handler.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                HookEndpointManager.Add<hook_isRelevant>(
                    typeof(global::RenneVel.Entity).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::RenneVel.Entity) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_isRelevant>(
                    typeof(global::RenneVel.Entity).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::RenneVel.Entity) }, null),
                    value);
            }
        }

        /// <summary>
        /// Looks up moveAndRespondToTiles with typeof(float); an int-typed overload of the same
        /// name would not match.
        /// </summary>
        public static event hook_moveAndRespondToTiles moveAndRespondToTiles {
            add {
                HookEndpointManager.Add<hook_moveAndRespondToTiles>(
                    typeof(global::RenneVel.Entity).GetMethod("moveAndRespondToTiles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(float) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_moveAndRespondToTiles>(
                    typeof(global::RenneVel.Entity).GetMethod("moveAndRespondToTiles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(float) }, null),
                    value);
            }
        }

        /// <summary>
        /// The Type[2] array of Entity then Vector2 must keep the same order as the onCollision
        /// delegates after self.
        /// </summary>
        public static event hook_onCollision onCollision {
            add {
                HookEndpointManager.Add<hook_onCollision>(
                    typeof(global::RenneVel.Entity).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_onCollision>(
                    typeof(global::RenneVel.Entity).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null),
                    value);
            }
        }

        /// <summary>
        /// Each of the four tile-collision events uses an identical int parameter array; they
        /// differ only in the method name passed to GetMethod.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                HookEndpointManager.Add<hook_onTileCollision_Ceiling>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Same lookup as the ceiling event, with the name onTileCollision_Floor.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                HookEndpointManager.Add<hook_onTileCollision_Floor>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Floor>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Same lookup shape, with the name onTileCollision_LeftSide.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Same lookup shape, with the name onTileCollision_RightSide.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(
                    typeof(global::RenneVel.Entity).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// Instance lookup with an empty parameter list for updateMinMaxIJ.
        /// </summary>
        public static event hook_updateMinMaxIJ updateMinMaxIJ {
            add {
                HookEndpointManager.Add<hook_updateMinMaxIJ>(
                    typeof(global::RenneVel.Entity).GetMethod("updateMinMaxIJ", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
            // As in every event here, reflection runs again on each -=, so detaching repeats the
            // lookup that attaching did.
            remove {
                HookEndpointManager.Remove<hook_updateMinMaxIJ>(
                    typeof(global::RenneVel.Entity).GetMethod("updateMinMaxIJ", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0] {  }, null),
                    value);
            }
        }
    }
}
