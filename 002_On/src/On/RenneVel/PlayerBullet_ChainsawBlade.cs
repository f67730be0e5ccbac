#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    /// <summary>
    /// Hook events for RenneVel.PlayerBullet_ChainsawBlade.
    /// </summary>
    public static class PlayerBullet_ChainsawBlade {
        /// <summary>Signature of the original constructor.</summary>
        /// <param name="self">The instance being constructed.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_ChainsawBlade self);
        /// <summary>Hook for the RenneVel.PlayerBullet_ChainsawBlade constructor.</summary>
        public static event PlayerBullet_ChainsawBlade.hook_ctor ctor {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBlade.hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBlade.hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                }, null), value);
            }
        }
        /// <summary>Delegate type for the .ctor hook.</summary>
        /// <param name="orig">The original constructor.</param>
        /// <param name="self">The instance being constructed.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(PlayerBullet_ChainsawBlade.orig_ctor orig, global::RenneVel.PlayerBullet_ChainsawBlade self);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="elapsedTimeMilliseconds">Elapsed time in milliseconds.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_ChainsawBlade self, int elapsedTimeMilliseconds);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBlade.customUpdate.</summary>
        public static event PlayerBullet_ChainsawBlade.hook_customUpdate customUpdate {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBlade.hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(int)
                }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBlade.hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(int)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the customUpdate hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="elapsedTimeMilliseconds">Elapsed time in milliseconds.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(PlayerBullet_ChainsawBlade.orig_customUpdate orig, global::RenneVel.PlayerBullet_ChainsawBlade self, int elapsedTimeMilliseconds);
        /// <summary>Signature of the original method.</summary>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="other">The entity collided with.</param>
        /// <param name="adjVector">The adjustment vector.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_ChainsawBlade self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>Hook for RenneVel.PlayerBullet_ChainsawBlade.onCollision.</summary>
        public static event PlayerBullet_ChainsawBlade.hook_onCollision onCollision {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<PlayerBullet_ChainsawBlade.hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<PlayerBullet_ChainsawBlade.hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_ChainsawBlade).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                }, null), value);
            }
        }
        /// <summary>Delegate type for the onCollision hook.</summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The instance the method runs on.</param>
        /// <param name="other">The entity collided with.</param>
        /// <param name="adjVector">The adjustment vector.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(PlayerBullet_ChainsawBlade.orig_onCollision orig, global::RenneVel.PlayerBullet_ChainsawBlade self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
    }
}
