/*
 * Lets other code intercept the parameterless constructor and several instance methods of
 * RenneVel.B_MantisI and RenneVel.EB_MantisI_EnergyBallL by subscribing to static events. Each add
 * accessor finds the target member by reflection and passes it with the handler to MonoMod's
 * HookEndpointManager.Add. Each remove accessor finds the member the same way and calls Remove. A
 * handler has the matching hook_ delegate type: it receives an orig_ delegate that runs the
 * original body, the instance as self, and that member's own arguments. The handler can run code
 * before or after orig, change the arguments, or not call orig at all. Unsubscribe with the same
 * delegate instance that was added, because that delegate is what Remove is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
using RenneVel;
using Microsoft.Xna.Framework.Graphics;

namespace On.RenneVel
{
    /// <summary>
    /// Holds one event per hookable member of RenneVel.B_MantisI, plus the orig_/hook_ delegate
    /// pair each event uses. The class and namespace mirror the target, so subscriptions read as
    /// On.RenneVel.B_MantisI.Name += handler.
    /// </summary>
    public static class B_MantisI
    {
        /// <summary>
        /// Hooks the constructor that takes no arguments. The handler gets the new instance as
        /// self, and calling orig runs the original initialisation. Fields read before orig returns
        /// still hold their default values.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // An empty Type array makes GetConstructor match only the constructor with no
                // parameters. The NonPublic flag lets it find a private or protected constructor
                // as well.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_MantisI).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                // Repeats the exact lookup used in add, so Remove is aimed at the same constructor
                // the handler was attached to.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_MantisI).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Hooks Reset. Any work the original Reset does happens only if the handler calls orig.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                // Instance without Static excludes a static method of the same name. The empty
                // Type array excludes any Reset overload that takes parameters.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_MantisI).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_MantisI).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks PositionHitboxes, which takes no arguments, so the handler receives only orig and
        /// self.
        /// </summary>
        public static event hook_PositionHitboxes PositionHitboxes
        {
            add
            {
                HookEndpointManager.Add<hook_PositionHitboxes>(typeof(global::RenneVel.B_MantisI).GetMethod("PositionHitboxes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_PositionHitboxes>(typeof(global::RenneVel.B_MantisI).GetMethod("PositionHitboxes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks customUpdate(int). The handler receives the elapsed milliseconds and may pass a
        /// different value to orig. For example, passing elapsedTimeMilliseconds * 2 turns a 16 ms
        /// step into 32 ms for the original body.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // The lookup needs exactly one int parameter; an overload with a different
                // parameter type or count would not match.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_MantisI).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_MantisI).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks customDraw(SpriteBatch). Drawing the handler submits before calling orig is queued
        /// ahead of the original drawing, and drawing submitted after orig is queued behind it.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                // The parameter type is the framework SpriteBatch named in the usings, so the
                // target method must take exactly that type.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_MantisI).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(SpriteBatch)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_MantisI).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(SpriteBatch)
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks TakeDamage(int, bool). A handler can change either value before calling orig. For
        /// example, passing damageAmount / 2 turns 7 into 3 through integer division, and passing
        /// false for causesFlinching keeps the damage while asking for no flinch.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {
            add
            {
                // The parameter types are listed in declaration order, int then bool. Reversing
                // them would look up a different signature.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_MantisI).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(bool)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_MantisI).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int),
                    typeof(bool)
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks TakeDamageOverTime, which has no parameters, so any change a handler makes must
        /// act on self.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime
        {
            add
            {
                HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.B_MantisI).GetMethod("TakeDamageOverTime", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.B_MantisI).GetMethod("TakeDamageOverTime", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks Die. If the handler returns without calling orig, the original body does not run
        /// for that call.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_MantisI).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_MantisI).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>
        /// Signature of the original constructor body, with the instance under construction as
        /// self. EditorBrowsable Never hides these delegates from editor completion, but they stay
        /// public and usable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_MantisI self);

        /// <summary>
        /// The handler type for the constructor event. It gets orig first, so it decides whether
        /// and when the original constructor body runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_PositionHitboxes(global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_PositionHitboxes(orig_PositionHitboxes orig, global::RenneVel.B_MantisI self);

        /// <summary>
        /// The original customUpdate as a delegate: the instance first, then the elapsed time
        /// exactly as the handler chooses to pass it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_MantisI self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_MantisI self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_MantisI self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_MantisI self, SpriteBatch spriteBatch);

        /// <summary>
        /// The original TakeDamage takes the damage amount and the flinch flag in that order after
        /// self.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_MantisI self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// The handler receives the caller's damageAmount and causesFlinching unchanged, and
        /// forwards whichever values it wants to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_MantisI self, int damageAmount, bool causesFlinching);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_MantisI self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_MantisI self);
    }

    /// <summary>
    /// Offers the same subscribe and unsubscribe pattern for RenneVel.EB_MantisI_EnergyBallL, but
    /// with fewer members. Its delegates are nested here, so they are separate types from the
    /// same-named ones in B_MantisI. A B_MantisI.hook_Die cannot be used for this event.
    /// </summary>
    public static class EB_MantisI_EnergyBallL
    {
        public static event hook_ctor ctor
        {
            add
            {
                // Matches only this type's parameterless constructor, found the same way as for
                // B_MantisI.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Hooks this type's parameterless Reset, independently of any B_MantisI.Reset hook.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        public static event hook_customUpdate customUpdate
        {
            add
            {
                // Again requires exactly one int parameter, so the hook attaches only to
                // customUpdate(int).
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks this type's parameterless Die. Skipping orig leaves the original body unrun for
        /// that call.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                }, null), value);
            }
        }

        /// <summary>
        /// Hooks this type's customDraw(SpriteBatch). Drawing queued before or after orig lands in
        /// front of or behind the original drawing.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(SpriteBatch)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_MantisI_EnergyBallL).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
                {
                    typeof(SpriteBatch)
                }, null), value);
            }
        }

        /// <summary>
        /// The original parameterless constructor body of EB_MantisI_EnergyBallL, with the new
        /// instance as self.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_MantisI_EnergyBallL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_MantisI_EnergyBallL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_MantisI_EnergyBallL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_MantisI_EnergyBallL self);

        /// <summary>
        /// The original customUpdate, called with whatever elapsed time the handler forwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_MantisI_EnergyBallL self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The handler type for customUpdate: it receives orig, the instance and the caller's
        /// elapsed milliseconds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_MantisI_EnergyBallL self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_MantisI_EnergyBallL self);

        /// <summary>
        /// The handler type for Die. Calling orig is what lets the original Die body run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_MantisI_EnergyBallL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_MantisI_EnergyBallL self, SpriteBatch spriteBatch);

        /// <summary>
        /// The handler type for customDraw. It gets the caller's SpriteBatch, which it can use
        /// itself and also pass to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_MantisI_EnergyBallL self, SpriteBatch spriteBatch);
    }
}
