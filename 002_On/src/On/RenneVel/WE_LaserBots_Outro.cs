using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;
using Target = RenneVel.WE_LaserBots_Outro;

namespace On.RenneVel
{
    /// <summary>
    /// Ganchos para os métodos de WE_LaserBots_Outro.
    /// </summary>
    public static class WE_LaserBots_Outro
    {
        #region Helpers

        /// <summary>
        /// Non-public instance members are searched too. Static methods are never matched.
        /// </summary>
        private const BindingFlags InstanceFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static MethodBase FindCtor()
        {
            // Resolves only the parameterless instance constructor.
            return typeof(Target).GetConstructor(InstanceFlags, null, new Type[0], null);
        }

        private static MethodBase FindMethod(string name, params Type[] parameterTypes)
        {
            // Matching is by name plus the exact parameter types in order. Passing no types finds
            // only the parameterless overload.
            return typeof(Target).GetMethod(name, InstanceFlags, null, parameterTypes, null);
        }

        #endregion

        #region Events

        public static event hook_ctor ctor
        {
            add { HookEndpointManager.Add<hook_ctor>(FindCtor(), value); }
            remove { HookEndpointManager.Remove<hook_ctor>(FindCtor(), value); }
        }

        public static event hook_Reset Reset
        {
            add { HookEndpointManager.Add<hook_Reset>(FindMethod("Reset"), value); }
            // The lookup is identical to add, so removal targets the same method.
            remove { HookEndpointManager.Remove<hook_Reset>(FindMethod("Reset"), value); }
        }

        public static event hook_customUpdate customUpdate
        {
            add { HookEndpointManager.Add<hook_customUpdate>(FindMethod("customUpdate", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_customUpdate>(FindMethod("customUpdate", typeof(int)), value); }
        }

        public static event hook_customDraw customDraw
        {
            add { HookEndpointManager.Add<hook_customDraw>(FindMethod("customDraw", typeof(SpriteBatch)), value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(FindMethod("customDraw", typeof(SpriteBatch)), value); }
        }

        #endregion

        #region Delegates

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, Target self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, Target self);

        /// <summary>
        /// The SpriteBatch parameter must stay in step with the typeof(SpriteBatch) used by the
        /// customDraw lookup. A hook that doesn't call orig replaces the original drawing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, Target self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, Target self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(Target self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(Target self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(Target self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(Target self, int elapsedTimeMilliseconds);

        #endregion
    }
}
