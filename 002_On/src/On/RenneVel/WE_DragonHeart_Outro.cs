/*
 * Lets callers intercept members of RenneVel.WE_DragonHeart_Outro through static events that
 * register handlers with MonoMod's HookEndpointManager. Each add or remove accessor locates its
 * target by reflection, using the name, instance binding of any access level and exact parameter
 * types, then hands the handler to Add or Remove. A handler gets an orig delegate for the original
 * body along with the call's arguments. It may call orig before, after or instead of its own
 * logic.
 */
namespace On.RenneVel
{
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    static public class WE_DragonHeart_Outro
    {
        /// <summary>
        /// Hidden from completion; the instance travels as self, so orig(self) runs the original
        /// Reset and skipping it replaces that Reset.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_DragonHeart_Outro self);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_DragonHeart_Outro self);
        public static event hook_Reset Reset
        {
            add
            {
                // An empty Type array means only the parameterless instance Reset is matched,
                // whatever its access level.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_DragonHeart_Outro self);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_DragonHeart_Outro self);
        public static event hook_ctor ctor
        {
            add
            {
                // Selects the parameterless instance constructor; the hook is handed self and
                // executes the original constructor body by calling orig(self).
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_DragonHeart_Outro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_DragonHeart_Outro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw
        {
            add
            {
                // The Type array holding SpriteBatch matches only the one-parameter customDraw;
                // the original drawing happens only if the hook forwards spriteBatch to orig.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_DragonHeart_Outro self, int elapsedTimeMilliseconds);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_DragonHeart_Outro self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // customUpdate is matched on one int parameter; for example, a hook calling
                // orig(self, elapsedTimeMilliseconds / 2) makes the original see 8 for an incoming
                // 16.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                // The same lookup as add, so removal targets the same method; pass the delegate
                // that was subscribed.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_DragonHeart_Outro).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }
    }
}
