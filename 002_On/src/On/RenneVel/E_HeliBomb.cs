/*
 * Exposes MonoMod "On" hooks for the game's RenneVel.E_HeliBomb class. Each hookable member gets
 * an orig_ delegate matching the target's signature with the instance first, and a hook_ delegate
 * that takes that orig plus the same arguments. It also gets a static event whose add and remove
 * find the target by reflection and pass the handler to HookEndpointManager. A subscribed hook
 * runs in place of the target and decides whether, when and with what arguments to call orig,
 * which runs the next hook or the original body. No state is held here; HookEndpointManager owns
 * every registration.
 */
#pragma warning disable CS0626
#pragma warning disable CS1591

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace On.RenneVel {
    /// <summary>
    /// The class shares the target's name but lives in On.RenneVel, so every signature spells the
    /// real type as global::RenneVel.E_HeliBomb to avoid resolving to this static class.
    /// </summary>
    public static class E_HeliBomb {
        /// <summary>
        /// orig_ctor receives an instance that is already allocated; invoking it runs the
        /// constructor body on that same object, so a hook can act before or after field
        /// initialisation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_HeliBomb self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_HeliBomb self);
        /// <summary>
        /// Subscribing with "E_HeliBomb.ctor += handler" installs a detour; each add installs one
        /// more registration, so adding the same handler twice registers it twice.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // An empty Type array selects only the parameterless constructor, and with
                // Instance but not Static in the flags a static constructor is never chosen;
                // NonPublic lets a private or internal constructor match.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_HeliBomb).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                // Remove is handed the delegate it is given, so unsubscribing needs the same
                // delegate value that was subscribed, not a newly written lambda with the same
                // body.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_HeliBomb).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_HeliBomb self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_HeliBomb self);
        /// <summary>
        /// Reset is looked up by name and by an empty parameter list, so if an overload taking
        /// arguments existed it would not be the one hooked.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_HeliBomb).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_HeliBomb).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// A hook can alter elapsedTimeMilliseconds before forwarding it: passing
        /// elapsedTimeMilliseconds / 2 means orig sees 8 when the game supplied 16, and not calling
        /// orig skips that update step for this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_HeliBomb self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_HeliBomb self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array holds exactly typeof(System.Int32), so only a customUpdate taking
                // one int is matched.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_HeliBomb).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_HeliBomb).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
        }

        /// <summary>
        /// The SpriteBatch is XNA's; the hook receives the batch orig would draw into and may draw
        /// before or after orig on it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_HeliBomb self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_HeliBomb self, SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // The lookup type must be exactly SpriteBatch; a customDraw with a different
                // parameter type would not be found by this call.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_HeliBomb).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_HeliBomb).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(SpriteBatch)}, null), value);
            }
        }

        /// <summary>
        /// If a hook returns without invoking orig, the original Die body does not run for that
        /// call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_HeliBomb self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_HeliBomb self);
        public static event hook_Die Die {
            add {
                // Die is matched by name with no parameters, under the same instance-only flags as
                // the other lookups here.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_HeliBomb).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_HeliBomb).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// currentJ reaches orig unchanged unless the hook passes a different int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_HeliBomb self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_HeliBomb self, int currentJ);
        /// <summary>
        /// This event and the three collision events below share the same one-int signature; only
        /// the name string given to GetMethod decides which method each one hooks.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_Ceiling", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_Ceiling", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_HeliBomb self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_HeliBomb self, int currentJ);
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_Floor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_Floor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
        }

        /// <summary>
        /// The side-collision delegates take currentI instead of currentJ, while the ceiling and
        /// floor ones take currentJ; the parameter name has no effect on the lookup, only its int
        /// type does.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_HeliBomb self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_HeliBomb self, int currentI);
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_LeftSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_LeftSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_HeliBomb self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_HeliBomb self, int currentI);
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_RightSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_HeliBomb).GetMethod("onTileCollision_RightSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(System.Int32)}, null), value);
            }
        }

        /// <summary>
        /// orig_isRelevant returns bool, and whatever a hook returns is what the caller of
        /// isRelevant receives, so a hook that skips orig must supply the result itself, for
        /// example returning false to make every entity count as not relevant.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_HeliBomb self, global::RenneVel.Entity entity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_HeliBomb self, global::RenneVel.Entity entity);
        public static event hook_isRelevant isRelevant {
            add {
                // The lookup is keyed on global::RenneVel.Entity as the single parameter type; an
                // overload declared with a derived type would not be matched.
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_HeliBomb).GetMethod("isRelevant", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(global::RenneVel.Entity)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_HeliBomb).GetMethod("isRelevant", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(global::RenneVel.Entity)}, null), value);
            }
        }
    }
}
