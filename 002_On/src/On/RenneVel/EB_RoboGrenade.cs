/*
 * Exposes the Die, parameterless-constructor, customDraw and customUpdate members of
 * RenneVel.EB_RoboGrenade as static events that install and remove MonoMod hooks. Each event's add
 * and remove accessors locate the target by reflection, public or private, matching its exact
 * parameter list, and hand it with the handler to HookEndpointManager. A handler receives an orig
 * delegate plus the instance and arguments, and decides whether and when the original body runs.
 * No state is kept here; the manager owns every installed hook.
 */
namespace On.RenneVel {
    using MonoMod.RuntimeDetour;

    using MonoMod.RuntimeDetour.HookGen;

    using System;

    using System.ComponentModel;

    using System.Reflection;

    public static class EB_RoboGrenade {

        /// <summary>
        /// A handler gets orig first; calling orig(self) runs the original Die, while not calling
        /// it skips that body for this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_RoboGrenade self);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_RoboGrenade self);

        public static event hook_Die Die {

            add {

                // The empty Type array selects only an instance Die that takes no arguments,
                // whether public or private.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);

            }

            remove {

                // Removal is matched by the handler delegate, so unsubscribe with the same
                // delegate instance given to add; a fresh lambda with identical code is a
                // different delegate.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);

            }

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_RoboGrenade self);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_RoboGrenade self);

        /// <summary>
        /// Targets the parameterless instance constructor, so the handler wraps object construction
        /// and self is the object being built.
        /// </summary>
        public static event hook_ctor ctor {

            add {

                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_RoboGrenade).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);

            }

            remove {

                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_RoboGrenade).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);

            }

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_RoboGrenade self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_RoboGrenade self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {

            add {

                // The lookup pins customDraw to the overload taking exactly one SpriteBatch, which
                // reaches the handler as spriteBatch.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);

            }

            remove {

                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);

            }

        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_RoboGrenade self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_RoboGrenade self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate {

            add {

                // Matched on a single int parameter; the handler receives the elapsed milliseconds
                // the caller passed, and forwarding a different value to orig changes what the
                // original update sees.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);

            }

            remove {

                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_RoboGrenade).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);

            }

        }

    }

}
