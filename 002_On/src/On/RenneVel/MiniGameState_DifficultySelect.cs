#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    using System;
    using MonoMod.RuntimeDetour.HookGen;

    /// <summary>
    /// Provides helpers for detouring RenneVel.MiniGameState_DifficultySelect methods.
    /// </summary>
    public static class MiniGameState_DifficultySelect {

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.GetInstance detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_GetInstance is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MiniGameState_DifficultySelect hook_GetInstance(orig_GetInstance orig);
        /// <inheritdoc cref="hook_GetInstance"/>
        public static event hook_GetInstance GetInstance {
            add => HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.customDraw detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_customDraw is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState_DifficultySelect self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <inheritdoc cref="hook_customDraw"/>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.customLoadContent detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_customLoadContent is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_customLoadContent"/>
        public static event hook_customLoadContent customLoadContent {
            add => HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.mouseClicked detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_mouseClicked is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_mouseClicked(orig_mouseClicked orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_mouseClicked"/>
        public static event hook_mouseClicked mouseClicked {
            add => HookEndpointManager.Add<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.moveLeft detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_moveLeft is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveLeft(orig_moveLeft orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_moveLeft"/>
        public static event hook_moveLeft moveLeft {
            add => HookEndpointManager.Add<hook_moveLeft>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_moveLeft>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.moveRight detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_moveRight is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_moveRight(orig_moveRight orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_moveRight"/>
        public static event hook_moveRight moveRight {
            add => HookEndpointManager.Add<hook_moveRight>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_moveRight>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.pressCancel detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_pressCancel is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressCancel(orig_pressCancel orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_pressCancel"/>
        public static event hook_pressCancel pressCancel {
            add => HookEndpointManager.Add<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.pressOK detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_pressOK is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressOK(orig_pressOK orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_pressOK"/>
        public static event hook_pressOK pressOK {
            add => HookEndpointManager.Add<hook_pressOK>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_pressOK>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.pressStart detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_pressStart is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_pressStart(orig_pressStart orig, global::RenneVel.MiniGameState_DifficultySelect self);
        /// <inheritdoc cref="hook_pressStart"/>
        public static event hook_pressStart pressStart {
            add => HookEndpointManager.Add<hook_pressStart>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_pressStart>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.Reset detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_Reset is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState_DifficultySelect self, global::RenneVel.GameState parent);
        /// <inheritdoc cref="hook_Reset"/>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
        }

        /// <summary>
        /// Creates a new On.RenneVel.MiniGameState_DifficultySelect.updateBackground detour, which hooks a method.
        /// </summary>
        /// <remarks>
        /// MiniGameState_DifficultySelect.orig_updateBackground is available for calling the original method.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState_DifficultySelect self, Microsoft.Xna.Framework.GameTime gameTime);
        /// <inheritdoc cref="hook_updateBackground"/>
        public static event hook_updateBackground updateBackground {
            add => HookEndpointManager.Add<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            remove => HookEndpointManager.Remove<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_DifficultySelect).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
        }

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.GetInstance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MiniGameState_DifficultySelect orig_GetInstance();

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MiniGameState_DifficultySelect self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.customLoadContent.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.mouseClicked.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_mouseClicked(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.moveLeft.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveLeft(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.moveRight.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_moveRight(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.pressCancel.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressCancel(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.pressOK.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressOK(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.pressStart.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_pressStart(global::RenneVel.MiniGameState_DifficultySelect self);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.MiniGameState_DifficultySelect self, global::RenneVel.GameState parent);

        /// <summary>
        /// Delegate of the original RenneVel.MiniGameState_DifficultySelect.updateBackground.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_updateBackground(global::RenneVel.MiniGameState_DifficultySelect self, Microsoft.Xna.Framework.GameTime gameTime);
    }
}
