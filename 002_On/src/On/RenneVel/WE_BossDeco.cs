#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.RenneVel {
    #pragma warning disable CS0626 // Method, operator, or accessor is marked external and has no attributes on it
    #pragma warning disable CS0649 // Field 'fld' is never assigned to, and will always have its default value

    /// <summary>
    /// Mirrors RenneVel.WE_BossDeco with one hook/orig delegate pair and one event for each
    /// intercepted member, and each event is named after the member it hooks.
    /// </summary>
    public static class WE_BossDeco {
        /// <summary>Called on WE_BossDeco::Reset</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_BossDeco self);
        /// <summary>
        /// Signature of the original method as handed to a hook: the instance comes first as self,
        /// followed by the real method's parameters. Calling it runs the game's Reset, and a hook
        /// that never calls it skips that body entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_BossDeco self);
        /// <summary>Called on WE_BossDeco::SetParameters</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_BossDeco self, int bossNum, bool flipped);
        /// <summary>
        /// Parameter order here must match the Type[] used in the SetParameters lookup, int then
        /// bool. A hook may pass changed bossNum or flipped values on to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_BossDeco self, int bossNum, bool flipped);
        /// <summary>Called on WE_BossDeco::.ctor</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BossDeco self);
        /// <summary>
        /// Constructor hooks get a void orig that takes an already allocated self, since the
        /// constructor body runs on an existing object rather than returning one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_BossDeco self);
        /// <summary>Called on WE_BossDeco::customDraw</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_BossDeco self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The spriteBatch the caller supplied reaches the hook unchanged and has to be forwarded
        /// to orig for the original drawing to happen with it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_BossDeco self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Called on WE_BossDeco::customUpdate</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_BossDeco self, int elapsedTimeMilliseconds);
        /// <summary>
        /// elapsedTimeMilliseconds flows through the hook unchanged unless the hook alters it. For
        /// example, a hook calling orig(self, elapsedTimeMilliseconds * 2) hands the original 32
        /// when the caller passed 16.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_BossDeco self, int elapsedTimeMilliseconds);


        /// <summary>
        /// Subscribing installs the hook on Reset for every WE_BossDeco instance, not a single
        /// object, because the event is static and the detour targets the method itself.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // The binding flags include public and non-public members but not static ones, so
                // only an instance method named Reset with an empty parameter list matches. The
                // empty Type[] is what selects the zero-argument overload.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_BossDeco).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                // Removal repeats the same lookup so it resolves the same method the add
                // registered against. Unsubscribe with the same delegate instance that was
                // subscribed.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_BossDeco).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        public static event hook_SetParameters SetParameters {
            add {
                // The Type[] { int, bool } picks the SetParameters overload by exact parameter
                // types in order, so a signature with these types reversed would not match.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_BossDeco).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_BossDeco).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }
        public static event hook_ctor ctor {
            add {
                // GetConstructor with an empty Type[] selects the parameterless instance
                // constructor. Constructors that take parameters are not reached by this event.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BossDeco).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BossDeco).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        public static event hook_customDraw customDraw {
            add {
                // The lookup keys on the XNA SpriteBatch type, so the hook fires only for the
                // customDraw overload that takes a single SpriteBatch.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_BossDeco).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_BossDeco).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        public static event hook_customUpdate customUpdate {
            add {
                // Matches customUpdate(int), so the hook runs on each call to it and wraps
                // whatever the original does with the elapsed time.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_BossDeco).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_BossDeco).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }


    }

    /// <summary>
    /// Applies the WE_BossDeco pattern to RenneVel.WE_DrillSpawner. Member and delegate names
    /// repeat, so only the enclosing class name distinguishes, for example,
    /// On.RenneVel.WE_DrillSpawner.Reset from the WE_BossDeco event of the same name.
    /// </summary>
    public static class WE_DrillSpawner {
        /// <summary>Called on WE_DrillSpawner::Reset</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_DrillSpawner self);
        /// <summary>
        /// Calling this from a Reset hook runs the spawner's own Reset body, and omitting the call
        /// replaces it outright.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_DrillSpawner self);
        /// <summary>Called on WE_DrillSpawner::SetParameters</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_DrillSpawner self, int width, int height);
        /// <summary>
        /// Here SetParameters takes two ints, width then height. Both have the same type, so the
        /// reflection lookup cannot tell them apart, and a hook must keep the declared order when
        /// forwarding them to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_DrillSpawner self, int width, int height);
        /// <summary>Called on WE_DrillSpawner::.ctor</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_DrillSpawner self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_DrillSpawner self);
        /// <summary>Called on WE_DrillSpawner::customDraw</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_DrillSpawner self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_DrillSpawner self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Called on WE_DrillSpawner::customUpdate</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_DrillSpawner self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_DrillSpawner self, int elapsedTimeMilliseconds);

        /// <summary>
        /// This event is declared before Reset here, unlike in WE_BossDeco, but the declaration
        /// order of these events does not affect which hook is installed or when.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // Type[] { int, int } selects the SetParameters overload that takes exactly two
                // ints, in the same instance-only, any-visibility scope as the other lookups.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int), typeof(int) }, null), value);
            }
            remove {
                // Each add and remove performs a fresh reflection lookup, and nothing is cached
                // between calls.
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int), typeof(int) }, null), value);
            }
        }

        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Subscribing wraps construction of every WE_DrillSpawner built through the parameterless
        /// constructor, and the hook must call orig for the constructor body to run.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_DrillSpawner).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_DrillSpawner).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// As with WE_BossDeco, only the instance customDraw that takes one SpriteBatch is hooked,
        /// and the handler receives that batch to hand on to orig.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Only an instance customUpdate taking exactly one int is hooked, and its elapsed time
        /// passes through the handler just as in WE_BossDeco.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_DrillSpawner).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
    }

}
