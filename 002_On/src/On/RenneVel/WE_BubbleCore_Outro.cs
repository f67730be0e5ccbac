/*
 * Lets outside code wrap methods of RenneVel.WE_BubbleCore_Outro through static events. Adding a
 * hook_ delegate looks up the target method by reflection and hands both to MonoMod's
 * HookEndpointManager; removing it repeats the same lookup and detaches it. Each hook receives an
 * orig_ delegate, the instance as self, and the call's arguments. Invoking orig runs the original
 * method, so a hook can act before or after it, pass changed arguments, or skip it by not calling
 * orig.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    using SpriteBatch = global::Microsoft.Xna.Framework.Graphics.SpriteBatch;

    using global::System;
    using global::System.Reflection;
    using global::MonoMod.RuntimeDetour.HookGen;

    /// <summary>
    /// Provides access to the On API for <see cref="global::RenneVel.WE_BubbleCore_Outro"/>.
    /// </summary>
    public static class WE_BubbleCore_Outro {
        /// <summary>
        /// Matches the parameterless instance Reset, with self as the object it runs on; it is
        /// hidden from editor completion so callers mostly see the event and its hook type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_BubbleCore_Outro self);
        /// <summary>
        /// A handler of this type decides whether and when the original Reset runs by calling
        /// orig(self).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_BubbleCore_Outro self);
        public static event hook_Reset Reset {
            add {
                // The empty Type array selects only the parameterless Reset overload, and Public |
                // NonPublic | Instance lets a private instance method match while static methods
                // are ignored.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                // Removal repeats the identical lookup so the manager finds the same method; the
                // delegate passed here must be the one that was added.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetRotation(global::RenneVel.WE_BubbleCore_Outro self, float rotation);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetRotation(orig_SetRotation orig, global::RenneVel.WE_BubbleCore_Outro self, float rotation);
        /// <summary>
        /// Hooks SetRotation(float); a handler may forward a different angle, for example
        /// orig(self, rotation + 1f) instead of orig(self, rotation).
        /// </summary>
        public static event hook_SetRotation SetRotation {
            add {
                // typeof(float) restricts the match to the overload taking exactly one float, so
                // an overload with other parameter types is not hooked.
                HookEndpointManager.Add<hook_SetRotation>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("SetRotation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(float) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetRotation>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("SetRotation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(float) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_BubbleCore_Outro self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BubbleCore_Outro self);
        /// <summary>
        /// Hooks the parameterless instance constructor; self already refers to the new object, and
        /// orig runs the constructor body on it.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor with the same flags and an empty Type array finds only the
                // constructor taking no arguments.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_BubbleCore_Outro self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_BubbleCore_Outro self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Hooks customUpdate; the int is the elapsed time in milliseconds, which a handler can
        /// scale before passing it on, such as 16 becoming 8 with orig(self, elapsed / 2).
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_BubbleCore_Outro self, SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_BubbleCore_Outro self, SpriteBatch spriteBatch);
        /// <summary>
        /// Hooks customDraw; the handler gets the SpriteBatch and can draw before or after orig
        /// draws with it.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_BubbleCore_Outro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
