/*
 * Exposes static events that attach and detach MonoMod runtime detours on the RenneVel.EnemyBullet
 * constructor and six of its instance methods. Each event's add and remove accessors find the
 * target member by reflection and pass the handler to HookEndpointManager. A handler gets an orig
 * delegate, the bullet instance and the method's arguments. Invoking orig lets the hooked method
 * run, so a handler can wrap, change or skip it. Lookups run on every add and remove, and nothing
 * is cached here.
 */
#pragma warning disable CS1591, CS0618, CS0169, CS0108

namespace On.RenneVel {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Reflection;
    using global::Microsoft.Xna.Framework;
    using global::Microsoft.Xna.Framework.Graphics;
    using global::MonoMod.RuntimeDetour.HookGen;

    public static class EnemyBullet {
        /// <summary>
        /// Public, non-public and instance flags together let private members resolve too, while
        /// static members are left out.
        /// </summary>
        private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The empty Type array selects only the parameterless constructor, and GetConstructor
        /// returns null when no such constructor exists.
        /// </summary>
        private static MethodBase Constructor() {
            return typeof(global::RenneVel.EnemyBullet).GetConstructor(AnyInstance, null, new Type[] { }, null);
        }

        /// <summary>
        /// Matching on both name and the exact parameter type list picks a single overload. For
        /// example, Method("customUpdate", typeof(int)) finds only customUpdate(int), and GetMethod
        /// returns null when nothing matches.
        /// </summary>
        private static MethodBase Method(string name, params Type[] parameterTypes) {
            return typeof(global::RenneVel.EnemyBullet).GetMethod(name, AnyInstance, null, parameterTypes, null);
        }

        /// <summary>
        /// Hooks the constructor of EnemyBullet.
        /// </summary>
        public static event hook_ctor ctor {
            // Add and remove each repeat the lookup. Removing detaches a handler only when given
            // the same delegate instance that was added.
            add { HookEndpointManager.Add<hook_ctor>(Constructor(), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_ctor>(Constructor(), (Delegate)value); }
        }

        public static event hook_SetMoveSpeed SetMoveSpeed {
            // The type passed here must match the target's declared parameter type exactly, or the
            // lookup finds no method.
            add { HookEndpointManager.Add<hook_SetMoveSpeed>(Method("SetMoveSpeed", typeof(int)), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_SetMoveSpeed>(Method("SetMoveSpeed", typeof(int)), (Delegate)value); }
        }

        public static event hook_SetParameters SetParameters {
            add { HookEndpointManager.Add<hook_SetParameters>(Method("SetParameters", typeof(Vector2)), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_SetParameters>(Method("SetParameters", typeof(Vector2)), (Delegate)value); }
        }

        public static event hook_customUpdate customUpdate {
            add { HookEndpointManager.Add<hook_customUpdate>(Method("customUpdate", typeof(int)), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_customUpdate>(Method("customUpdate", typeof(int)), (Delegate)value); }
        }

        public static event hook_customDraw customDraw {
            add { HookEndpointManager.Add<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), (Delegate)value); }
        }

        public static event hook_collidedWithTile collidedWithTile {
            add { HookEndpointManager.Add<hook_collidedWithTile>(Method("collidedWithTile", typeof(Vector2)), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_collidedWithTile>(Method("collidedWithTile", typeof(Vector2)), (Delegate)value); }
        }

        public static event hook_Die Die {
            // With no types passed, params makes an empty array, so only a Die overload with no
            // arguments is chosen.
            add { HookEndpointManager.Add<hook_Die>(Method("Die"), (Delegate)value); }
            remove { HookEndpointManager.Remove<hook_Die>(Method("Die"), (Delegate)value); }
        }

        /// <summary>
        /// Each hook_ delegate takes orig first and the instance second, followed by the target
        /// method's own parameters in order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EnemyBullet self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetMoveSpeed(orig_SetMoveSpeed orig, global::RenneVel.EnemyBullet self, int moveSpeed);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.EnemyBullet self, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_collidedWithTile(orig_collidedWithTile orig, global::RenneVel.EnemyBullet self, Vector2 adjVector);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EnemyBullet self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EnemyBullet self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EnemyBullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each orig_ delegate mirrors the target method's signature, with the instance passed as
        /// an explicit first argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EnemyBullet self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetMoveSpeed(global::RenneVel.EnemyBullet self, int moveSpeed);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.EnemyBullet self, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_collidedWithTile(global::RenneVel.EnemyBullet self, Vector2 adjVector);
        /// <summary>
        /// The constructor continuation is shaped like a method that takes the new instance and
        /// returns void.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EnemyBullet self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EnemyBullet self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EnemyBullet self, int elapsedTimeMilliseconds);
    }
}
