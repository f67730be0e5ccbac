/*
 * Lets other code wrap the constructors and instance methods of RenneVel.B_Battalion and its
 * nested LittleBlobInfo type through MonoMod's HookEndpointManager. Subscribing to one of the
 * static events looks up the target constructor or method by reflection and passes it, with the
 * handler, to HookEndpointManager.Add. Unsubscribing repeats the same lookup and calls Remove.
 * Each hook_ delegate receives an orig_ delegate, the instance and the original arguments, so the
 * handler decides whether, when and with which values the original body runs. The class keeps no
 * state of its own, because registrations are held by HookEndpointManager.
 */
#pragma warning disable CS0436 // Type conflicts with imported type
using System; // Needed for Attribute
using System.ComponentModel; // Needed for EditorBrowsableState
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel {
    /// <summary>
    /// On hook class for RenneVel.B_Battalion.
    /// </summary>
    public static class B_Battalion {
        /// <summary>
        /// Constructor hook on RenneVel.B_Battalion.
        /// </summary>
        public static event hook_ctor ctor {
            // Every += runs a fresh reflection lookup and caches nothing, so the lookup cost is
            // paid on each subscription.
            add {
                // An empty Type array with only the Instance flag matches just the parameterless
                // instance constructor, public or not; a static constructor can never be selected
                // here.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Battalion).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            // Removal has to resolve to the same constructor the add accessor found, so the flags
            // and the Type array in both accessors must stay identical when either one is edited.
            remove {
                // Remove is given whatever delegate the caller passes to -=, so a handler should
                // be detached with the same delegate it was attached with.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Battalion).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// EditorBrowsable(Never) hides these delegate types from IntelliSense; they stay public
        /// because handler signatures must name them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Battalion self);
        /// <summary>
        /// Calling orig(self) inside the handler runs the wrapped constructor, so a handler that
        /// never calls orig stops that constructor body from running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Battalion self);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // The target is found by the exact string "Reset" and no parameters. If that
                // method is renamed, GetMethod returns null at run time and the compiler gives no
                // warning.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Battalion).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Battalion).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// self is the first parameter and stands in for this, because the delegate represents an
        /// instance method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Battalion self);
        /// <summary>
        /// A handler can run code before or after orig(self), or skip the call so Reset's own body
        /// does not run at all.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Battalion self);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_PlaceBlobs PlaceBlobs {
            add {
                // As with Reset, the empty Type array selects the parameterless PlaceBlobs; an
                // overload of the same name that takes arguments would not be matched.
                HookEndpointManager.Add<hook_PlaceBlobs>(typeof(global::RenneVel.B_Battalion).GetMethod("PlaceBlobs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_PlaceBlobs>(typeof(global::RenneVel.B_Battalion).GetMethod("PlaceBlobs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_PlaceBlobs(global::RenneVel.B_Battalion self);
        /// <summary>
        /// Work done after orig returns sees whatever state PlaceBlobs left on self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_PlaceBlobs(orig_PlaceBlobs orig, global::RenneVel.B_Battalion self);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The single typeof(System.Int32) entry picks the customUpdate overload that takes
                // exactly one int; this array alone decides which overload is detoured.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Battalion).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Battalion).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Battalion self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Battalion self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                // The array order Int32 then Boolean must follow TakeDamage's declared parameter
                // order; with the two swapped, GetMethod finds no match.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Battalion).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32), typeof(System.Boolean) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Battalion).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32), typeof(System.Boolean) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Battalion self, int damageAmount, bool causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Battalion self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // typeof(SpriteBatch) needs the Microsoft.Xna.Framework assembly to be loadable
                // when this accessor runs, or the lookup fails before HookEndpointManager is
                // reached.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Battalion).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Battalion).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Battalion self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Sprites drawn after orig returns are issued later on the same spriteBatch than the
        /// original's sprites; sprites drawn before orig are issued earlier.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Battalion self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hook for RenneVel.B_Battalion.
        /// </summary>
        public static event hook_Die Die {
            add {
                // Die is matched with no parameters, the same way as Reset and PlaceBlobs.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Battalion).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Battalion).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Battalion self);
        /// <summary>
        /// Calling orig(self) runs the original Die; code placed after it runs once that body has
        /// finished.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Battalion self);

        /// <summary>
        /// On hook class for RenneVel.B_Battalion/LittleBlobInfo.
        /// </summary>
        public static class LittleBlobInfo {
            /// <summary>
            /// Hook for RenneVel.B_Battalion/LittleBlobInfo.
            /// </summary>
            public static event hook_Draw Draw {
                add {
                    // The lookup targets the nested type, so these hooks apply to LittleBlobInfo
                    // instances rather than to the outer battalion. The three Type entries must
                    // match Draw's SpriteBatch, Color and byte parameters in that order.
                    HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("Draw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Color), typeof(System.Byte) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("Draw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Color), typeof(System.Byte) }, null), value);
                }
            }
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Draw(object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Color _color, byte alpha);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Draw(orig_Draw orig, object self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Color _color, byte alpha);

            /// <summary>
            /// Hook for RenneVel.B_Battalion/LittleBlobInfo.
            /// </summary>
            public static event hook_Update Update {
                add {
                    // Update is matched with one int, which mirrors the outer customUpdate lookup
                    // but applies to the nested type.
                    HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("Update", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("Update", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
                }
            }
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_Update(object self, int elapsedTimeMilliseconds);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_Update(orig_Update orig, object self, int elapsedTimeMilliseconds);

            /// <summary>
            /// Hook for RenneVel.B_Battalion/LittleBlobInfo.
            /// </summary>
            public static event hook__SetTargetPosition _SetTargetPosition {
                add {
                    // The leading underscore belongs to the method name and must appear in the
                    // lookup string exactly as written.
                    HookEndpointManager.Add<hook__SetTargetPosition>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("_SetTargetPosition", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook__SetTargetPosition>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetMethod("_SetTargetPosition", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(System.Int32) }, null), value);
                }
            }
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig__SetTargetPosition(object self, int degrees);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook__SetTargetPosition(orig__SetTargetPosition orig, object self, int degrees);

            /// <summary>
            /// Constructor hook on RenneVel.B_Battalion/LittleBlobInfo.
            /// </summary>
            public static event hook_ctor ctor {
                add {
                    // Unlike the outer constructor lookup, this one asks for an instance
                    // constructor that takes exactly one RenneVel.B_Battalion argument.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.B_Battalion) }, null), value);
                }
                remove {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Battalion.LittleBlobInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.B_Battalion) }, null), value);
                }
            }
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void orig_ctor(object self, global::RenneVel.B_Battalion _parent);
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, object self, global::RenneVel.B_Battalion _parent);
        }
    }
}
