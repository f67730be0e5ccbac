/*
 * Lets other code wrap some instance methods and the parameterless constructors of the game types
 * RenneVel.EB_Robo_RacerBazooka and RenneVel.B_Robo_SplitterL through MonoMod's
 * HookEndpointManager. Each wrapped member gets three things: an orig delegate matching its
 * signature with the instance first, a hook delegate that takes that orig delegate followed by the
 * same arguments, and a static event. Subscribing to the event finds the member by reflection and
 * passes the handler to HookEndpointManager.Add, and unsubscribing repeats the lookup and calls
 * Remove. A handler runs in place of the member and decides whether, when and with what arguments
 * to call orig, so skipping orig skips the member's own body for that call.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // member is obsolete
namespace On.RenneVel {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using global::System.Runtime.CompilerServices;


    using global::Microsoft.Xna.Framework.Graphics;

    using global::Microsoft.Xna;

    using global::Microsoft.Xna.Framework;

    using global::RenneVel;

    /// <summary>
    /// On.RenneVel.EB_Robo_RacerBazooka
    /// </summary>
    public static class EB_Robo_RacerBazooka {




        /// <summary>
        /// EditorBrowsableState.Never only keeps this delegate type out of code-completion lists;
        /// it stays usable. A handler receives an instance of it and calls it with self to run the
        /// underlying parameterless Die.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_Robo_RacerBazooka self);

        /// <summary>
        /// A Die handler must have this shape, with the orig delegate first and then the instance.
        /// Code placed before the orig call runs before Die's body, and code placed after it runs
        /// once that body has returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_Robo_RacerBazooka self);

        /// <summary>
        /// Install a wrapper with += and take it out with -= using the same delegate instance. Two
        /// identical lambdas written separately are different delegates, so keep a reference to the
        /// one that was added.
        /// </summary>
        public static event hook_Die Die {
            add {
                // The binding flags cover both public and non-public instance members, so Die is
                // found whatever its access level. Naming Public, NonPublic and Instance twice in
                // the OR gives the same flags as naming each once. The empty Type array selects
                // only the overload with no parameters, and GetMethod returns null when no such
                // method exists.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            // Removal repeats the same reflection lookup so that it names the same method the add
            // path registered the handler against.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// Reset hooks follow the same pattern as Die: calling this delegate with self runs the
        /// underlying parameterless Reset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_Robo_RacerBazooka self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_Robo_RacerBazooka self);

        /// <summary>
        /// As with Die, the add and remove paths search public and non-public instance methods
        /// named Reset that take no parameters.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// orig_ctor takes self because a constructor body runs on an instance that already exists.
        /// A handler can therefore change fields on self after calling orig, which overrides what
        /// the constructor assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_Robo_RacerBazooka self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_Robo_RacerBazooka self);

        public static event hook_ctor ctor {
            add {
                // GetConstructor is used here instead of GetMethod, and the empty Type array
                // matches only the parameterless constructor. Any constructor that takes arguments
                // is not covered by this event.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// The orig delegate carries elapsedTimeMilliseconds through, and a handler may pass a
        /// different value. For example, a handler that receives 16 and calls orig(self, 8) makes
        /// the underlying customUpdate see 8 for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_Robo_RacerBazooka self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_Robo_RacerBazooka self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each subscription registers its own handler. With several handlers added, each one is
        /// handed an orig to call instead of calling customUpdate directly.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holds typeof(int), so only a customUpdate whose single parameter
                // is int is matched. An overload taking long or float would not be selected.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
                    value
                );
            }
        }
        /// <summary>
        /// customDraw receives the XNA SpriteBatch in use for the call. A handler can issue its own
        /// draws on that same batch before or after calling orig, which orders extra drawing
        /// relative to the member's own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_Robo_RacerBazooka self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_Robo_RacerBazooka self, SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {
            add {
                // typeof(SpriteBatch) picks the customDraw overload whose only parameter is a
                // SpriteBatch, searching both public and non-public instance methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.EB_Robo_RacerBazooka).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null),
                    value
                );
            }
        }
    }
    /// <summary>
    /// On.RenneVel.B_Robo_SplitterL
    /// </summary>
    public static class B_Robo_SplitterL {




        /// <summary>
        /// The same pattern is used for B_Robo_SplitterL, with that type as self. A handler written
        /// for one class cannot be added to the other class's event because the delegate types
        /// differ.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Robo_SplitterL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Robo_SplitterL self);

        /// <summary>
        /// Subscribing and unsubscribing work as for the other class's Die, but the lookup runs
        /// against B_Robo_SplitterL.
        /// </summary>
        public static event hook_Die Die {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// Calling this delegate with self runs the underlying parameterless Reset of
        /// B_Robo_SplitterL.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Robo_SplitterL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Robo_SplitterL self);

        /// <summary>
        /// The add and remove paths both look up the same parameterless Reset so that they refer to
        /// one method.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// orig_TakeDamage passes damageAmount and causesFlinching through to the underlying
        /// method. A handler that receives 10 and true can call orig(self, 5, false), so TakeDamage
        /// receives 5 and false instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Robo_SplitterL self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Returning from a TakeDamage handler without calling orig means the underlying TakeDamage
        /// does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Robo_SplitterL self, int damageAmount, bool causesFlinching);

        public static event hook_TakeDamage TakeDamage {
            add {
                // The Type array lists int then bool, matching the parameter order. A TakeDamage
                // declared as (bool, int) would not be found by this lookup.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null),
                    value
                );
            }
            // Removal looks up the same (int, bool) overload so that it detaches the handler from
            // the method it was attached to.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null),
                    value
                );
            }
        }
        /// <summary>
        /// As for the other class, self is the instance whose parameterless constructor body is
        /// running. Field changes made after orig returns replace what that body set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Robo_SplitterL self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Robo_SplitterL self);

        public static event hook_ctor ctor {
            add {
                // Only the parameterless constructor of B_Robo_SplitterL is matched here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{  }, null),
                    value
                );
            }
        }
        /// <summary>
        /// A handler can scale or replace elapsedTimeMilliseconds before passing it on. Receiving
        /// 20 and calling orig(self, 40) makes the underlying customUpdate see 40.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Robo_SplitterL self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Robo_SplitterL self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate {
            add {
                // Only a customUpdate with a single int parameter is matched, among public and
                // non-public instance methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
                    value
                );
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
                    value
                );
            }
        }
        /// <summary>
        /// A handler receives the same SpriteBatch that would have been passed to customDraw, and
        /// may draw on it around the orig call or skip orig to replace that drawing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Robo_SplitterL self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Robo_SplitterL self, SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {
            add {
                // The lookup selects the customDraw overload whose only parameter is a
                // SpriteBatch.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null),
                    value
                );
            }
            // Unsubscribing repeats the SpriteBatch overload lookup and needs the same delegate
            // instance that was added.
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.B_Robo_SplitterL).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null),
                    value
                );
            }
        }
    }
}
