/*
 * Exposes static events that let callers attach MonoMod detours to the constructor and to the
 * Reset, SetParameters, customUpdate and customDraw methods of RenneVel.E_IkarugaLaser and
 * RenneVel.E_IkarugaLaser_Trap. Each event pairs two delegate types: an orig_ delegate with the
 * target's own parameters, self first, and a hook_ delegate that takes that orig plus the same
 * parameters. Subscribing with += finds the target member by reflection and hands the hook to
 * HookEndpointManager.Add. Unsubscribing with -= finds it again and passes the same delegate to
 * HookEndpointManager.Remove. The two classes mirror each other except for the target type, and
 * neither holds any state of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Contains all available hooks to On.RenneVel.E_IkarugaLaser.
    /// </summary>
    public static class E_IkarugaLaser {
        /// <summary>
        /// orig_ctor is the shape of the next handler in the chain: invoking it with self runs any
        /// later hooks and then the parameterless constructor body on that instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_IkarugaLaser self);
        /// <summary>
        /// A hook_ctor receives the orig delegate and the instance being built; code placed before
        /// orig(self) runs before the constructor body, and code after it sees the fields the
        /// constructor set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_IkarugaLaser self);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser.ctor.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser.ctor += (orig, self) =&gt; {
        ///     // your code goes here
        ///     orig(self);
        /// };
        /// </code>
        public static event hook_ctor ctor {
            // The reflection lookup is not cached, so every += and every -= pays for a fresh
            // GetConstructor call.
            add {
                // An empty Type array selects the constructor that takes no arguments; Instance
                // with both Public and NonPublic lets it match whether that constructor is public
                // or not, while static constructors are excluded.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_IkarugaLaser).GetConstructor(
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
            // Removal only detaches a hook if value is the same delegate instance that was passed
            // to add, so keep a lambda in a variable if it will ever need to be unsubscribed.
            remove {
                // This lookup repeats the one in add, so Remove is asked about the same member the
                // hook was attached to.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_IkarugaLaser).GetConstructor(
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
        }

        /// <summary>
        /// orig_Reset takes only the instance, which matches Reset's empty parameter list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_IkarugaLaser self);
        /// <summary>
        /// A hook_Reset that returns without calling orig stops the later hooks and the original
        /// Reset body from running for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_IkarugaLaser self);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser.Reset.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser.Reset += (orig, self) =&gt; {
        ///     // your code goes here
        ///     orig(self);
        /// };
        /// </code>
        public static event hook_Reset Reset {
            add {
                // The empty Type array matches the Reset overload with no parameters and ignores
                // any Reset overload that takes arguments.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("Reset", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("Reset", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
        }

        /// <summary>
        /// Values for direction_inDegrees and isBlack pass through unchanged unless a hook alters
        /// them before it calls orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_IkarugaLaser self, int direction_inDegrees, bool isBlack);
        /// <summary>
        /// A hook can rewrite arguments on the way through: if it receives direction_inDegrees 90
        /// and calls orig(self, 180, isBlack), the original body runs with 180 even though the
        /// caller passed 90.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_IkarugaLaser self, int direction_inDegrees, bool isBlack);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser.SetParameters.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser.SetParameters += (orig, self, direction_inDegrees, isBlack) =&gt; {
        ///     // your code goes here
        ///     orig(self, direction_inDegrees, isBlack);
        /// };
        /// </code>
        public static event hook_SetParameters SetParameters {
            add {
                // Parameter order matters here: int then bool selects the overload that takes an
                // int followed by a bool, and a (bool, int) overload would not be chosen.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("SetParameters", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("SetParameters", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null),
                    value);
            }
        }

        /// <summary>
        /// elapsedTimeMilliseconds is a plain int, so a hook that scales it must keep the result
        /// within int range.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_IkarugaLaser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// For example, if the caller passes 16 and the hook calls orig(self, 8), the original
        /// customUpdate runs with 8 for that call; calling orig twice with 8 each would run the
        /// body twice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_IkarugaLaser self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser.customUpdate.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser.customUpdate += (orig, self, elapsedTimeMilliseconds) =&gt; {
        ///     // your code goes here
        ///     orig(self, elapsedTimeMilliseconds);
        /// };
        /// </code>
        public static event hook_customUpdate customUpdate {
            add {
                // The single typeof(int) entry limits the lookup to the customUpdate overload that
                // has exactly one parameter.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("customUpdate", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("customUpdate", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// SpriteBatch is named by its full namespace, so this file needs no using directive for
        /// Microsoft.Xna.Framework.Graphics.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_IkarugaLaser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Anything a hook draws before orig(self, spriteBatch) is submitted to the batch ahead of
        /// the original draw calls, and anything drawn after it is submitted later; within one
        /// batch, submission order can decide what appears on top.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_IkarugaLaser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser.customDraw.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser.customDraw += (orig, self, spriteBatch) =&gt; {
        ///     // your code goes here
        ///     orig(self, spriteBatch);
        /// };
        /// </code>
        public static event hook_customDraw customDraw {
            add {
                // Only instance methods are searched, so a static customDraw that takes a
                // SpriteBatch would not be picked up here.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("customDraw", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_IkarugaLaser).GetMethod("customDraw", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value);
            }
        }
    }

    /// <summary>
    /// Contains all available hooks to On.RenneVel.E_IkarugaLaser_Trap.
    /// </summary>
    public static class E_IkarugaLaser_Trap {
        /// <summary>
        /// These delegates take E_IkarugaLaser_Trap as self, so they are separate types from the
        /// laser's delegates, and a hook written for one class needs its own lambda for the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_IkarugaLaser_Trap self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_IkarugaLaser_Trap self);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser_Trap.ctor.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser_Trap.ctor += (orig, self) =&gt; {
        ///     // your code goes here
        ///     orig(self);
        /// };
        /// </code>
        public static event hook_ctor ctor {
            add {
                // The lookup resolves the trap class's parameterless instance constructor, so
                // hooks here run whenever an E_IkarugaLaser_Trap is built through that
                // constructor.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetConstructor(
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetConstructor(
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_IkarugaLaser_Trap self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_IkarugaLaser_Trap self);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser_Trap.Reset.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser_Trap.Reset += (orig, self) =&gt; {
        ///     // your code goes here
        ///     orig(self);
        /// };
        /// </code>
        public static event hook_Reset Reset {
            add {
                // GetMethod matches names case-sensitively because IgnoreCase is not set, so the
                // string must keep the exact casing "Reset".
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("Reset", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("Reset", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null),
                    value);
            }
        }

        /// <summary>
        /// Here self is the trap instance, which lets a hook read or change its state before or
        /// after the original SetParameters runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_IkarugaLaser_Trap self, int direction_inDegrees, bool isBlack);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_IkarugaLaser_Trap self, int direction_inDegrees, bool isBlack);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser_Trap.SetParameters.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser_Trap.SetParameters += (orig, self, direction_inDegrees, isBlack) =&gt; {
        ///     // your code goes here
        ///     orig(self, direction_inDegrees, isBlack);
        /// };
        /// </code>
        public static event hook_SetParameters SetParameters {
            add {
                // Both the method name and the type list are given as plain values, so if the
                // target is renamed or its signature changes, the build does not catch it; the
                // mismatch only shows when a hook is subscribed.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("SetParameters", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("SetParameters", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null),
                    value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_IkarugaLaser_Trap self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_IkarugaLaser_Trap self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser_Trap.customUpdate.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser_Trap.customUpdate += (orig, self, elapsedTimeMilliseconds) =&gt; {
        ///     // your code goes here
        ///     orig(self, elapsedTimeMilliseconds);
        /// };
        /// </code>
        public static event hook_customUpdate customUpdate {
            add {
                // The name is matched in lowercase exactly as written, so a method named
                // CustomUpdate would not match.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("customUpdate", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null),
                    value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("customUpdate", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null),
                    value);
            }
        }

        /// <summary>
        /// The trap's orig_customDraw forwards the same SpriteBatch the caller supplied unless the
        /// hook passes a different one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_IkarugaLaser_Trap self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_IkarugaLaser_Trap self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hook for RenneVel.E_IkarugaLaser_Trap.customDraw.
        /// </summary>
        /// <code>
        /// E_IkarugaLaser_Trap.customDraw += (orig, self, spriteBatch) =&gt; {
        ///     // your code goes here
        ///     orig(self, spriteBatch);
        /// };
        /// </code>
        public static event hook_customDraw customDraw {
            add {
                // This uses the same flags and parameter list as remove below, so add and remove
                // both target the same member.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("customDraw", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value);
            }
            remove {
                // A delegate that was never added is still passed to Remove like any other; this
                // accessor does not check for that first.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_IkarugaLaser_Trap).GetMethod("customDraw", 
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null),
                    value);
            }
        }
    }
}
