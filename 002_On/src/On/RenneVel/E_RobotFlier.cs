#pragma warning disable CS0108
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace On.RenneVel {
    /// <summary>Contains all On-Hooks of RenneVel.E_RobotFlier.</summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
    public static class E_RobotFlier {
        /// <summary>
        /// Stands for the unhooked Die as an open call: the instance to run it on is its only
        /// argument, because Die itself takes none.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RobotFlier self);
        /// <summary>
        /// A handler receives orig and the instance. Calling orig(self) runs Die's original body,
        /// or the next handler in the chain. Returning without calling it skips that body entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RobotFlier self);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.Die is called.</summary>
        public static event hook_Die Die {
            // GetMethod with an empty Type array selects only a parameterless Die. Combining
            // Instance with Public and NonPublic finds it whatever its access, but a static Die
            // would not match.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RobotFlier).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Pass the same delegate reference that was added. An identical lambda written again
            // is a different delegate and will not unhook the first, so keep the reference used
            // when subscribing.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RobotFlier).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RobotFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RobotFlier self);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.Reset is called.</summary>
        public static event hook_Reset Reset {
            // Found exactly as Die is: only a parameterless instance Reset of any access is
            // hooked.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RobotFlier).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RobotFlier).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RobotFlier self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RobotFlier self, int damageAmount, bool causesFlinching);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.TakeDamage is called.</summary>
        public static event hook_TakeDamage TakeDamage {
            // The Type array { int, bool } must match TakeDamage's parameters exactly, in both
            // type and order. An overload with any other parameter list is not the one hooked.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RobotFlier).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RobotFlier).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RobotFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RobotFlier self);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.ctor.</summary>
        public static event hook_ctor ctor {
            // GetConstructor is used here in place of GetMethod, so the hook wraps the
            // parameterless instance constructor. The handler gets self already allocated. Code
            // placed after orig(self) sees the object as the constructor left it.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RobotFlier).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RobotFlier).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RobotFlier self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RobotFlier self, SpriteBatch spriteBatch);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.customDraw is called.</summary>
        public static event hook_customDraw customDraw {
            // The caller's SpriteBatch is forwarded unchanged as the extra argument. Drawing with
            // it after orig returns lays output over what the original body drew.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RobotFlier).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RobotFlier).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(SpriteBatch) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RobotFlier self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RobotFlier self, int elapsedTimeMilliseconds);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.customUpdate is called.</summary>
        public static event hook_customUpdate customUpdate {
            // The lookup keys on a single int parameter. The hook sees elapsedTimeMilliseconds as
            // passed in and can hand orig another value; orig(self, 0), for example, runs the
            // original body with zero elapsed time.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RobotFlier).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RobotFlier).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_RobotFlier self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_RobotFlier self, int currentJ);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.onTileCollision_Ceiling is called.</summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            // The four collision targets share one shape, a single int after self, so only the
            // method name tells their lookups apart. Renaming any of them means changing the
            // string in both accessors.
            add => HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_Ceiling", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_Ceiling", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_RobotFlier self, int currentJ);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_RobotFlier self, int currentJ);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.onTileCollision_Floor is called.</summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            // Same shape as the ceiling hook. The name passed to GetMethod is all that selects the
            // floor method.
            add => HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_Floor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_Floor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_RobotFlier self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_RobotFlier self, int currentI);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.onTileCollision_LeftSide is called.</summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            // The side hooks call their int currentI where the ceiling and floor hooks say
            // currentJ. Only the parameter type, not its name, takes part in matching.
            add => HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_LeftSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_LeftSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_RobotFlier self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_RobotFlier self, int currentI);
        /// <summary>Event which is invoked before RenneVel.E_RobotFlier.onTileCollision_RightSide is called.</summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            // Mirrors the left-side hook. Both accessors repeat the lookup on each subscribe or
            // unsubscribe, so add and remove stay paired to the same method.
            add => HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_RightSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RobotFlier).GetMethod("onTileCollision_RightSide", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
    }
}
