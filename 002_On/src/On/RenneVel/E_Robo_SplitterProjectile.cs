/*
 * Lets other code intercept nine members of RenneVel.E_Robo_SplitterProjectile at run time: its
 * parameterless constructor, Reset, customUpdate, customDraw, Die and four tile-collision
 * callbacks. Every member gets an orig delegate for its existing body, a hook delegate that also
 * receives that orig, and a static event. Adding a handler to an event resolves the member by
 * reflection and registers a detour through MonoMod's HookEndpointManager. Removing a handler
 * resolves the member again and asks the manager to undo that detour. The class holds no fields,
 * so nothing here records which handlers are attached; a handler decides per call whether and when
 * to run the original by invoking orig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    public static class E_Robo_SplitterProjectile {
        /// <summary>
        /// Invoking this delegate from a handler runs the constructor's own body on self. Omitting
        /// the call skips that body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_SplitterProjectile self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_SplitterProjectile self);

        /// <summary>
        /// Only an instance constructor with no parameters, public or not, is matched, because the
        /// parameter array is empty.
        /// </summary>
        public static event hook_ctor ctor {
            add { HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
            // Give Remove the same handler that was added; the manager uses it to find which
            // detour to take off.
            remove { HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_SplitterProjectile self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_SplitterProjectile self);

        /// <summary>
        /// Reset is found by name and an empty parameter list. Overloads that take arguments are
        /// not matched.
        /// </summary>
        public static event hook_Reset Reset {
            add { HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
            remove { HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_SplitterProjectile self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_SplitterProjectile self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The member must take exactly one int. A handler may alter it before calling orig:
        /// passing elapsedTimeMilliseconds / 2 turns 16 into 8 for the original update.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add { HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
            remove { HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_SplitterProjectile self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_SplitterProjectile self, SpriteBatch spriteBatch);

        /// <summary>
        /// The match requires a single SpriteBatch parameter. Drawing done before calling orig
        /// lands beneath the original output, and drawing done after lands on top.
        /// </summary>
        public static event hook_customDraw customDraw {
            add { HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_SplitterProjectile self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_SplitterProjectile self);

        /// <summary>
        /// Die is matched with no parameters. A handler that does not call orig prevents the
        /// original Die body from running for that call.
        /// </summary>
        public static event hook_Die Die {
            add { HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
            remove { HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value); }
        }

        /// <summary>
        /// The ceiling and floor callbacks carry an int named currentJ. The two side callbacks
        /// below carry currentI instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_Robo_SplitterProjectile self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_Robo_SplitterProjectile self, int currentJ);

        /// <summary>
        /// Lookup is by name plus one int parameter. A handler receives currentJ unchanged and may
        /// forward a different value to orig.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            // Each subscribe repeats the reflection lookup. Add and Remove must resolve the same
            // method so the detour can later be found and removed.
            add { HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_Robo_SplitterProjectile self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_Robo_SplitterProjectile self, int currentJ);

        /// <summary>
        /// Same single-int lookup as the ceiling event. The ceiling and floor handlers are
        /// registered independently, so hooking one leaves the other untouched.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add { HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
        }

        /// <summary>
        /// The side callbacks share one signature shape, differing from the vertical pair only in
        /// the parameter name currentI.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_Robo_SplitterProjectile self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_Robo_SplitterProjectile self, int currentI);

        /// <summary>
        /// The method is found by name with one int parameter, public or not. Subscribing to this
        /// event detours only the left-side callback.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add { HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_Robo_SplitterProjectile self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_Robo_SplitterProjectile self, int currentI);

        /// <summary>
        /// Lookup mirrors the left-side event. Handlers on the left and right events are separate
        /// detours, so removing one leaves the other in place.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add { HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
            // Unsubscribing needs the same handler that was added here. A different delegate does
            // not identify this detour to the manager.
            remove { HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_Robo_SplitterProjectile).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }
        }
    }
}
