/*
 * Lets other code intercept six methods of RenneVel.PlayerBullet_ChainsawBase_P2 by subscribing to
 * static events. Each add accessor looks up its target method by reflection, matching name,
 * binding flags and exact parameter types, and passes that MethodInfo and the subscriber's
 * delegate to MonoMod's HookEndpointManager. The remove accessor repeats the same lookup to detach
 * the delegate. A subscriber is a hook_ delegate that receives an orig_ delegate for the hooked
 * method plus its arguments, so the hook decides whether and when the original body runs. This
 * class keeps no state of its own; HookEndpointManager holds the registrations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Cryptography;
using System.Reflection.Emit;
using MonoMod;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using RenneVel;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace On.RenneVel
{
    /// <summary>
    /// Shares its name with the target class, so the target is always written as
    /// global::RenneVel.PlayerBullet_ChainsawBase_P2 to avoid resolving to this class.
    /// </summary>
    public static class PlayerBullet_ChainsawBase_P2
    {
        /// <summary>
        /// Subscribing with += installs a hook on Die, and -= takes it off again; to detach, pass
        /// the same delegate that was added.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_Die Die
        {
            add
            {
                // The empty Type array matches only a parameterless Die overload. Instance
                // together with Public and NonPublic finds the method whatever its access level.
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_Die>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                // Repeats the add lookup so that removal targets the same method the hook was
                // attached to.
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_Die>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// GetInstance is a static method, so this lookup uses BindingFlags.Static where the other
        /// events use Instance.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_GetInstance GetInstance
        {
            add
            {
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_GetInstance>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_GetInstance>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Hooks customDraw, the overload that takes one SpriteBatch argument.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_customDraw customDraw
        {
            add
            {
                // The parameter list { typeof(SpriteBatch) } must match exactly; an overload with
                // other parameters would not be chosen.
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Hooks the customUpdate overload that takes a single int, which the delegates name
        /// elapsedTimeMilliseconds.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_customUpdate customUpdate
        {
            add
            {
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Hooks onCollision, the overload with an Entity followed by a Vector2; both types and
        /// their order must match.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_onCollision onCollision
        {
            add
            {
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_onCollision>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("onCollision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_onCollision>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("onCollision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Hooks SetParameters, the overload taking one Vector2 named direction in the delegates.
        /// </summary>
        public static event PlayerBullet_ChainsawBase_P2.hook_SetParameters SetParameters
        {
            add
            {
                HookEndpointManager.Add<PlayerBullet_ChainsawBase_P2.hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<PlayerBullet_ChainsawBase_P2.hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_ChainsawBase_P2).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2) }, null), value);
            }
        }

        /// <summary>
        /// A hook receives orig first and the instance as self; calling orig(self) runs the
        /// original Die, and leaving it out skips it. EditorBrowsable(Never) hides these delegates
        /// from code completion without limiting their use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(PlayerBullet_ChainsawBase_P2.orig_Die orig, global::RenneVel.PlayerBullet_ChainsawBase_P2 self);

        /// <summary>
        /// Has no self parameter because GetInstance is static; the hook must return an instance,
        /// either its own or the one from orig().
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P2 hook_GetInstance(PlayerBullet_ChainsawBase_P2.orig_GetInstance orig);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(PlayerBullet_ChainsawBase_P2.orig_customDraw orig, global::RenneVel.PlayerBullet_ChainsawBase_P2 self, SpriteBatch spriteBatch);

        /// <summary>
        /// A hook can change elapsedTimeMilliseconds before passing it to orig, so the original
        /// update runs with the altered value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(PlayerBullet_ChainsawBase_P2.orig_customUpdate orig, global::RenneVel.PlayerBullet_ChainsawBase_P2 self, int elapsedTimeMilliseconds);

        /// <summary>
        /// other and adjVector reach orig only as the hook passes them on, so a hook can alter or
        /// withhold the collision.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(PlayerBullet_ChainsawBase_P2.orig_onCollision orig, global::RenneVel.PlayerBullet_ChainsawBase_P2 self, global::RenneVel.Entity other, Vector2 adjVector);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(PlayerBullet_ChainsawBase_P2.orig_SetParameters orig, global::RenneVel.PlayerBullet_ChainsawBase_P2 self, Vector2 direction);

        /// <summary>
        /// orig_ delegates mirror each target's own signature, with self first for instance
        /// methods; HookEndpointManager supplies them to the matching hook_ delegate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_ChainsawBase_P2 self);

        /// <summary>
        /// Takes no arguments and returns the instance, matching the static GetInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P2 orig_GetInstance();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_ChainsawBase_P2 self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_ChainsawBase_P2 self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_ChainsawBase_P2 self, global::RenneVel.Entity other, Vector2 adjVector);

        /// <summary>
        /// Same shape as SetParameters itself: the instance, then the direction vector.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_ChainsawBase_P2 self, Vector2 direction);
    }
}
