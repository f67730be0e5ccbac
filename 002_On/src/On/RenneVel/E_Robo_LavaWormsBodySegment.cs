/*
 * Lets outside code intercept the constructor and the instance methods of
 * RenneVel.E_Robo_LavaWormsBodySegment while the program runs. Each target gets a pair of delegate
 * types and a static event. The orig_ delegate matches the target's parameters with the segment
 * instance put first, and the hook_ delegate takes an orig_ followed by those same parameters.
 * Subscribing to an event looks up the target by reflection and passes it, with the handler, to
 * MonoMod's HookEndpointManager, which installs a detour. Unsubscribing repeats the same lookup
 * and removes that handler. The class keeps no state of its own; any record of installed hooks
 * lives in HookEndpointManager.
 */
namespace On.RenneVel {
    using MonoMod.RuntimeDetour;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// Holds only nested delegate types and static events, so it is never instantiated. Each event
    /// has the same name as the method it resolves, and its accessors spell that name out again as
    /// a string for the reflection lookup.
    /// </summary>
    public static class E_Robo_LavaWormsBodySegment {
        #region On.RenneVel.E_Robo_LavaWormsBodySegment

        /// <summary>
        /// Describes the real constructor as a callable delegate. Here self is the already
        /// allocated segment and controller is the constructor argument. Calling this inside a
        /// handler runs the original constructor body on self; if the handler never calls it, that
        /// body does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_LavaWormsBodySegment self, global::RenneVel.B_Robo_LavaWormsController controller);
        /// <summary>
        /// EditorBrowsable Never hides these delegate types from IntelliSense, but they stay public
        /// because subscribers must name them in their handler signatures.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, global::RenneVel.B_Robo_LavaWormsController controller);
        /// <summary>
        /// Every add and remove resolves the constructor again through reflection; no MethodBase is
        /// cached between subscriptions.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // GetConstructor picks the overload that takes exactly one
                // B_Robo_LavaWormsController. The Instance flag keeps the static constructor out
                // of the search, and NonPublic lets the lookup reach a private or internal
                // constructor as well as a public one.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.B_Robo_LavaWormsController)}, null), value);
            }
            remove
            {
                // Removal must be given the same delegate instance that was added. Keep a
                // reference to the handler rather than writing a fresh lambda at the -= site, or
                // nothing will match.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.B_Robo_LavaWormsController)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AssignParentAndChild(global::RenneVel.E_Robo_LavaWormsBodySegment self, global::RenneVel.E_Robo_LavaWormsBodySegment parent, global::RenneVel.E_Robo_LavaWormsBodySegment child);
        /// <summary>
        /// The handler decides whether orig runs and with which arguments. For example, calling
        /// orig(self, parent, otherSegment) links self to otherSegment instead of the child that
        /// was passed in.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AssignParentAndChild(orig_AssignParentAndChild orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, global::RenneVel.E_Robo_LavaWormsBodySegment parent, global::RenneVel.E_Robo_LavaWormsBodySegment child);
        public static event hook_AssignParentAndChild AssignParentAndChild
        {
            add
            {
                // The Type array lists both parameters as segment types, in order. A change to the
                // target's parameter list stops this lookup from matching the method.
                HookEndpointManager.Add<hook_AssignParentAndChild>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("AssignParentAndChild", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.E_Robo_LavaWormsBodySegment), typeof(global::RenneVel.E_Robo_LavaWormsBodySegment)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_AssignParentAndChild>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("AssignParentAndChild", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.E_Robo_LavaWormsBodySegment), typeof(global::RenneVel.E_Robo_LavaWormsBodySegment)}, null), value);
            }
        }

        /// <summary>
        /// Matches a Reset that takes no arguments; only the instance being reset is passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_LavaWormsBodySegment self);
        public static event hook_Reset Reset
        {
            add
            {
                // The empty Type array selects the overload with no parameters. Looking up
                // GetMethod by name alone would throw AmbiguousMatchException if Reset had
                // overloads.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ForceSegmentRotation(global::RenneVel.E_Robo_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ForceSegmentRotation(orig_ForceSegmentRotation orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);
        /// <summary>
        /// A handler can change the angle before passing it on. For example, a handler that
        /// receives 90 and calls orig(self, 45) makes the original method apply 45 degrees instead.
        /// </summary>
        public static event hook_ForceSegmentRotation ForceSegmentRotation
        {
            add
            {
                // typeof(System.Single) is the runtime type behind C# float, so it matches the
                // forcedPhysicalRotation_Deg parameter exactly; a double would not match.
                HookEndpointManager.Add<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Single)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Single)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetSpriteEffects(global::RenneVel.E_Robo_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetSpriteEffects(orig_SetSpriteEffects orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
        public static event hook_SetSpriteEffects SetSpriteEffects
        {
            add
            {
                // SpriteEffects is the XNA framework's enum type, so the lookup matches on that
                // enum type itself, not on its underlying integer type.
                HookEndpointManager.Add<hook_SetSpriteEffects>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("SetSpriteEffects", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetSpriteEffects>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("SetSpriteEffects", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_LavaWormsBodySegment self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler receives the elapsed milliseconds before the original sees them. For
        /// example, given 16, calling orig(self, 8) makes the original method run with 8.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // System.Int32 is the runtime type of C# int. Because BindingFlags does not
                // include DeclaredOnly, a public or protected customUpdate inherited from a base
                // type with this signature would also be found.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can draw extra content before or after calling orig with the same spriteBatch.
        /// If the handler returns without calling orig, the original drawing code is skipped for
        /// that call.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeSparks(global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfSparks);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeSparks(orig_makeSparks orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfSparks);
        /// <summary>
        /// makeSparks, makeScraps and makeSmoke all take a single int. Their delegate types are
        /// still distinct C# types and cannot be converted into one another, so each handler must
        /// be written for its own event.
        /// </summary>
        public static event hook_makeSparks makeSparks
        {
            add
            {
                HookEndpointManager.Add<hook_makeSparks>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeSparks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeSparks>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeSparks", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeScraps(global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfScraps);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeScraps(orig_makeScraps orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfScraps);
        public static event hook_makeScraps makeScraps
        {
            add
            {
                // Only the name string separates this lookup from the makeSparks and makeSmoke
                // lookups, since all three pass the same one-entry Int32 array.
                HookEndpointManager.Add<hook_makeScraps>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeScraps", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeScraps>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeScraps", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeSmoke(global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfSmoke);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeSmoke(orig_makeSmoke orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int numberOfSmoke);
        public static event hook_makeSmoke makeSmoke
        {
            add
            {
                // The count passed in can be changed before calling orig. For example, a handler
                // that receives 5 and calls orig(self, 0) asks the original method for zero smoke.
                HookEndpointManager.Add<hook_makeSmoke>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeSmoke", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeSmoke>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeSmoke", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeExplosion(global::RenneVel.E_Robo_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeExplosion(orig_makeExplosion orig, global::RenneVel.E_Robo_LavaWormsBodySegment self);
        /// <summary>
        /// makeExplosion takes no arguments. Its handler receives only orig and self, and decides
        /// whether the original explosion logic runs.
        /// </summary>
        public static event hook_makeExplosion makeExplosion
        {
            add
            {
                HookEndpointManager.Add<hook_makeExplosion>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeExplosion", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeExplosion>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("makeExplosion", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_Robo_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Damage can be rewritten on its way in. For example, a handler that receives 20 and true
        /// and calls orig(self, damageAmount / 2, causesFlinching) makes the original method apply
        /// 10 with flinching still set.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {
            add
            {
                // The Type array must list Int32 then Boolean in that order. Reversing it, or
                // giving only one entry, would not match the two-parameter TakeDamage.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_Robo_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_Robo_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// TakeDamage_RemainVulnerable has exactly the same parameter list as TakeDamage, so only
        /// the name string tells the two lookups apart. Hooking one does not intercept calls to the
        /// other.
        /// </summary>
        public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable
        {
            add
            {
                HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{typeof(System.Int32), typeof(System.Boolean)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_Robo_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_Robo_LavaWormsBodySegment self);
        /// <summary>
        /// TakeDamageOverTime takes no arguments, so any change a handler makes has to come from
        /// its own code around the orig call.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime
        {
            add
            {
                HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ControllerDied(global::RenneVel.E_Robo_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ControllerDied(orig_ControllerDied orig, global::RenneVel.E_Robo_LavaWormsBodySegment self);
        /// <summary>
        /// ControllerDied is resolved as a parameterless instance method. A handler sees only self
        /// and can run its own code before or after the original.
        /// </summary>
        public static event hook_ControllerDied ControllerDied
        {
            add
            {
                HookEndpointManager.Add<hook_ControllerDied>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("ControllerDied", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ControllerDied>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("ControllerDied", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_LavaWormsBodySegment self);
        /// <summary>
        /// A handler that returns without calling orig keeps the original Die body from running for
        /// that segment. Calling orig runs it as usual, and code placed after orig sees whatever
        /// state the original left.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                // Like every other accessor here, this searches public and non-public instance
                // methods. It finds Die whatever its access level, as long as the method is
                // non-static and takes no parameters.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("Die", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsBodySegment).GetMethod("Die", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new System.Type[]{}, null), value);
            }
        }

        #endregion
    }
}
