/*
 * Lets other code attach interception handlers to methods and constructors of the game classes
 * RenneVel.HealthS, RenneVel.LevelExit and RenneVel.Money by subscribing to static events. Each
 * event's add and remove accessors find the target member by reflection and pass the handler to
 * MonoMod's HookEndpointManager, which installs or removes it. Every hooked member has an orig_
 * delegate, matching the target's signature with the instance as an explicit first parameter, and
 * a hook_ delegate, which takes that orig_ plus the same arguments. A handler chooses whether,
 * when and with what arguments to call orig, so it can run code before or after the original, or
 * replace it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

#pragma warning disable CS0108 // hides inherited member.
namespace On.RenneVel {
    /// <summary>
    /// Same name as the target class so call sites read On.RenneVel.HealthS.customDraw += ...; the
    /// targets are written with global:: because inside namespace On.RenneVel an unqualified
    /// RenneVel.HealthS would resolve to this class.
    /// </summary>
    public static class HealthS {
        /// <summary>
        /// Hidden from editor completion only; the delegate stays public because handlers receive
        /// and invoke values of this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.HealthS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.HealthS self);

        /// <summary>
        /// GetConstructor with an empty Type array selects only the parameterless instance
        /// constructor, public or not. A handler that never calls orig leaves that constructor's
        /// body unrun for the new object.
        /// </summary>
        public static event hook_ctor ctor { add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.HealthS).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.HealthS).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.HealthS self, SpriteBatch spriteBatch);
        /// <summary>
        /// The spriteBatch a handler receives can be forwarded to orig unchanged, swapped for
        /// another batch, or used for extra drawing before or after orig returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.HealthS self, SpriteBatch spriteBatch);

        /// <summary>
        /// The lookup asks for a method named customDraw taking exactly one SpriteBatch, including
        /// non-public ones. The reflection call is repeated in both add and remove rather than
        /// cached, so each subscription and unsubscription resolves the method again.
        /// </summary>
        public static event hook_customDraw customDraw { add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.HealthS).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.HealthS).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Wraps three instance methods and the parameterless constructor of RenneVel.LevelExit.
    /// </summary>
    public static class LevelExit {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.LevelExit self, Rectangle dimensions, int nextLevel);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.LevelExit self, Rectangle dimensions, int nextLevel);

        /// <summary>
        /// The Type array { Rectangle, int } must match the target's parameter list exactly; an
        /// overload with other parameters would not be selected.
        /// </summary>
        public static event hook_SetParameters SetParameters { add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.LevelExit).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Rectangle), typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.LevelExit).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Rectangle), typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.LevelExit self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.LevelExit self);

        /// <summary>
        /// Resolved the same way as the HealthS constructor hook: parameterless only, any
        /// visibility.
        /// </summary>
        public static event hook_ctor ctor { add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.LevelExit).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.LevelExit).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.LevelExit self, int elapsedTimeMilliseconds);
        /// <summary>
        /// elapsedTimeMilliseconds is an int, so a handler that scales time before calling orig has
        /// to round to whole milliseconds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.LevelExit self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Matched by name plus a single int parameter, so only the customUpdate(int) overload is
        /// hooked.
        /// </summary>
        public static event hook_customUpdate customUpdate { add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.LevelExit).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.LevelExit).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.LevelExit self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.LevelExit self, SpriteBatch spriteBatch);

        /// <summary>
        /// Each class has its own hook_customDraw delegate type, so a handler written for HealthS
        /// cannot be subscribed here without a separate method.
        /// </summary>
        public static event hook_customDraw customDraw { add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.LevelExit).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.LevelExit).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Wraps seven instance methods and the parameterless constructor of RenneVel.Money, more than
    /// either class above.
    /// </summary>
    public static class Money {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Money self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Money self);

        /// <summary>
        /// An empty Type array here means a Reset method with no parameters; a Reset overload that
        /// takes arguments would not match.
        /// </summary>
        public static event hook_Reset Reset { add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Money).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Money).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Money self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Money self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Same shape as LevelExit.customUpdate, but a separate event bound to RenneVel.Money's own
        /// method, so subscribing here does not affect LevelExit.
        /// </summary>
        public static event hook_customUpdate customUpdate { add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Money).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Money).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.Money self);
        /// <summary>
        /// Skipping orig in a handler means Die's original body does not run for that call; calling
        /// it runs the normal behavior.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.Money self);

        /// <summary>
        /// Resolved as a parameterless instance method named Die, any visibility.
        /// </summary>
        public static event hook_Die Die { add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.Money).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.Money).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Money self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Money self, SpriteBatch spriteBatch);

        /// <summary>
        /// Looked up with a single SpriteBatch parameter like the other customDraw hooks.
        /// </summary>
        public static event hook_customDraw customDraw { add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.Money).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.Money).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.Money self, int currentJ);
        /// <summary>
        /// currentJ is passed through to orig as received unless the handler substitutes another
        /// int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.Money self, int currentJ);

        /// <summary>
        /// The three onTileCollision_ hooks share the same single-int shape but are separate
        /// events; each names its own method in the reflection lookup.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor { add => HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Money self, int currentI);
        /// <summary>
        /// The LeftSide and RightSide variants both take currentI, whereas the Floor variant takes
        /// currentJ.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.Money self, int currentI);

        /// <summary>
        /// Bound by the exact name onTileCollision_LeftSide with one int parameter.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide { add => HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.Money self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.Money self, int currentI);

        /// <summary>
        /// Bound by the exact name onTileCollision_RightSide; subscribing to LeftSide alone does
        /// not intercept this method.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide { add => HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); remove => HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.Money).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Money self);
        /// <summary>
        /// Constructor hooks receive the object being built as self, so fields read before calling
        /// orig hold whatever values exist before the constructor body runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Money self);

        /// <summary>
        /// Parameterless instance constructor of RenneVel.Money, public or not. The add and remove
        /// accessors each run this lookup, so both resolve to the same constructor for a given
        /// type.
        /// </summary>
        public static event hook_ctor ctor { add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Money).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Money).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value); }
    }
}
#pragma warning restore CS0108 // hides inherited member.
