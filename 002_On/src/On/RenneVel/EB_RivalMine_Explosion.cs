/*
 * Lets other code detour RenneVel.EB_RivalMine_Explosion through MonoMod's HookEndpointManager:
 * its parameterless constructor, Reset, customUpdate, the four onTileCollision handlers,
 * collidedWithTile and customDraw. Each target has an orig_ delegate with the target's signature,
 * taking the instance first, and a hook_ delegate that also receives that orig_, so a handler can
 * run the original body before its own code, after it, or not at all. Subscribing with += finds
 * the target by reflection and registers the handler. Unsubscribing with -= finds it the same way
 * and unregisters it. This class keeps no state of its own; the registrations are held by
 * HookEndpointManager.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // type or member is obsolete
namespace On.RenneVel {
    using MonoMod.RuntimeDetour;
    using MonoMod.RuntimeDetour.HookGen;
    using MonoMod.Utils;
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Microsoft.Xna.Framework.Input;
    
    /// <summary>
    /// Patch class; stores detour event implementations
    /// </summary>
    public static class EB_RivalMine_Explosion {

        #region Detour signatures

        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.ctor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_RivalMine_Explosion self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.ctor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(EB_RivalMine_Explosion.orig_ctor orig, global::RenneVel.EB_RivalMine_Explosion self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.Reset
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_RivalMine_Explosion self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.Reset
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(EB_RivalMine_Explosion.orig_Reset orig, global::RenneVel.EB_RivalMine_Explosion self);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.customUpdate
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_RivalMine_Explosion self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.customUpdate
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(EB_RivalMine_Explosion.orig_customUpdate orig, global::RenneVel.EB_RivalMine_Explosion self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_RightSide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.EB_RivalMine_Explosion self, int currentI);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_RightSide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(EB_RivalMine_Explosion.orig_onTileCollision_RightSide orig, global::RenneVel.EB_RivalMine_Explosion self, int currentI);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_LeftSide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.EB_RivalMine_Explosion self, int currentI);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_LeftSide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(EB_RivalMine_Explosion.orig_onTileCollision_LeftSide orig, global::RenneVel.EB_RivalMine_Explosion self, int currentI);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_Floor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.EB_RivalMine_Explosion self, int currentJ);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_Floor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(EB_RivalMine_Explosion.orig_onTileCollision_Floor orig, global::RenneVel.EB_RivalMine_Explosion self, int currentJ);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_Ceiling
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.EB_RivalMine_Explosion self, int currentJ);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.onTileCollision_Ceiling
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(EB_RivalMine_Explosion.orig_onTileCollision_Ceiling orig, global::RenneVel.EB_RivalMine_Explosion self, int currentJ);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.collidedWithTile
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_collidedWithTile(global::RenneVel.EB_RivalMine_Explosion self, Vector2 adjVector);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.collidedWithTile
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_collidedWithTile(EB_RivalMine_Explosion.orig_collidedWithTile orig, global::RenneVel.EB_RivalMine_Explosion self, Vector2 adjVector);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.customDraw
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_RivalMine_Explosion self, SpriteBatch spriteBatch);
        /// <summary>
        /// Detour signature for RenneVel.EB_RivalMine_Explosion.customDraw
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(EB_RivalMine_Explosion.orig_customDraw orig, global::RenneVel.EB_RivalMine_Explosion self, SpriteBatch spriteBatch);
        #endregion
        #region Detour hooking API

        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.ctor.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_ctor ctor {
            // Once subscribed, each later construction of an EB_RivalMine_Explosion goes through
            // the handler; the hook gets the already allocated instance as self, and calling orig
            // runs the constructor body on it.
            add {
                // GetConstructor with an empty Type array picks the parameterless instance
                // constructor; the Public and NonPublic flags match it at any visibility, and
                // leaving out BindingFlags.Static keeps the type initializer out of the lookup.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_ctor>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
            // Keep a reference to the handler that was passed to += and pass that same reference
            // here, so the registration being removed is the one that was added.
            remove {
                // The constructor is looked up with exactly the same arguments as in add, so both
                // sides name the same member; changing the flags or the Type array on only one
                // side would make removal look at a different target.
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_ctor>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.Reset.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_Reset Reset {
            // A handler on Reset runs in place of the method, so returning without calling orig
            // skips the original Reset body entirely.
            add {
                // The name "Reset" together with an empty Type array resolves only the
                // parameterless overload; any Reset overload that takes arguments is not hooked by
                // this event.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_Reset>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
            remove {
                // Same lookup as in add, so the handler is removed from the parameterless Reset it
                // was attached to.
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_Reset>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("Reset", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.customUpdate.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_customUpdate customUpdate {
            // The value handed to orig is what the original body sees, so a handler can change the
            // elapsed time, for example forwarding 0 instead of the 16 it received.
            add {
                // typeof(int) selects the customUpdate(int) overload; this list has to agree with
                // orig_customUpdate's parameters for the handler's orig to fit the method that is
                // found.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_customUpdate>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_customUpdate>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.onTileCollision_RightSide.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_onTileCollision_RightSide onTileCollision_RightSide {
            // Each of the four tile collision handlers is hooked on its own; subscribing to the
            // right side leaves the left side, floor and ceiling handlers running unchanged.
            add {
                // Resolved by name and a single int parameter; the hook receives currentI and
                // passes it, changed or not, to orig.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_onTileCollision_RightSide>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_RightSide", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_onTileCollision_RightSide>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_RightSide", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.onTileCollision_LeftSide.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // Same lookup pattern as the right side, with currentI as the one int parameter.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_LeftSide", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_LeftSide", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.onTileCollision_Floor.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_onTileCollision_Floor onTileCollision_Floor {
            // Floor and ceiling collisions carry currentJ instead of currentI as their int
            // argument.
            add {
                // Resolved by name and one int parameter, the same way as the side collision
                // handlers.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_onTileCollision_Floor>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_Floor", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_onTileCollision_Floor>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_Floor", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.onTileCollision_Ceiling.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // Hooking the ceiling handler is independent of the floor handler even though both
                // take currentJ.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_Ceiling", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("onTileCollision_Ceiling", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.collidedWithTile.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_collidedWithTile collidedWithTile {
            // Vector2 is a value type, so the adjVector the hook receives is a copy; a change made
            // in the handler reaches the original body only if the changed value is what gets
            // passed to orig.
            add {
                // typeof(Vector2) selects the collidedWithTile overload taking a single Vector2.
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_collidedWithTile>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("collidedWithTile", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_collidedWithTile>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("collidedWithTile", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Event which allows you to detour RenneVel.EB_RivalMine_Explosion.customDraw.
        /// </summary>
        public static event EB_RivalMine_Explosion.hook_customDraw customDraw {
            // The handler receives the same SpriteBatch object as the original, so anything it
            // draws before or after calling orig goes into that same batch.
            add {
                HookEndpointManager.Add<EB_RivalMine_Explosion.hook_customDraw>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                // Resolved with the same name and SpriteBatch parameter as in add, so the matching
                // handler is detached from customDraw.
                HookEndpointManager.Remove<EB_RivalMine_Explosion.hook_customDraw>(typeof(global::RenneVel.EB_RivalMine_Explosion).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }
        #endregion
    }
}
