/*
 * Lets code attach detours to the parameterless constructor and to the customDraw(SpriteBatch)
 * method of RenneVel.MoneyL, RenneVel.MoneyM and RenneVel.MoneyS through static events, one class
 * per target type. Each event accessor resolves the target through reflection and hands the
 * handler to MonoMod's HookEndpointManager, which installs or removes the detour. A handler gets
 * an orig delegate plus the instance, and it decides whether and when the original body runs by
 * invoking orig. The three classes share no state; each only forwards to HookEndpointManager.
 */
namespace On.RenneVel {
    public static class MoneyL {
        /// <summary>
        /// Subscribing with += installs a detour on the parameterless instance constructor, so the
        /// handler runs during construction of every later MoneyL instance.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The binder argument is null and System.Type.EmptyTypes is the parameter list, so
                // only the constructor with no parameters is matched. Public and NonPublic are
                // both set, so the constructor is found whatever its visibility.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyL).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                // The lookup is repeated here so that the same MethodBase is resolved as in add.
                // Pass a delegate equal to the one added, or the detour stays in place.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyL).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// EditorBrowsableState.Never hides this delegate type from IntelliSense. It is still
        /// public, because handlers receive it as their first argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.MoneyL self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.MoneyL self);
        /// <summary>
        /// Subscribing with += detours the instance method customDraw for MoneyL. The handler then
        /// runs each time that method is called.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The Type array holding only SpriteBatch picks the customDraw overload that takes
                // exactly one SpriteBatch parameter. Overloads with other parameter lists are
                // ignored.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyL).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // This mirrors the lookup in add, so removal targets the same overload that was
                // hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyL).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MoneyL self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MoneyL self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    }
    /// <summary>
    /// Same pattern as MoneyL, bound to RenneVel.MoneyM. Handlers registered here affect only
    /// MoneyM instances.
    /// </summary>
    public static class MoneyM {
        public static event hook_ctor ctor {
            add {
                // Resolves MoneyM's parameterless instance constructor, public or non-public, for
                // HookEndpointManager.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyM).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                // The same lookup as in add, so that the matching handler is detached.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyM).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.MoneyM self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.MoneyM self);
        public static event hook_customDraw customDraw {
            add {
                // Matches only the customDraw overload on MoneyM whose single parameter is a
                // SpriteBatch.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyM).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyM).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MoneyM self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MoneyM self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    }
    /// <summary>
    /// Same pattern again, bound to RenneVel.MoneyS. It has its own constructor and customDraw
    /// events.
    /// </summary>
    public static class MoneyS {
        public static event hook_ctor ctor {
            add {
                // Resolves MoneyS's parameterless instance constructor, public or non-public, for
                // HookEndpointManager.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyS).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
            remove {
                // The same lookup as in add, so that the matching handler is detached.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyS).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.MoneyS self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.MoneyS self);
        public static event hook_customDraw customDraw {
            add {
                // Matches only the customDraw overload on MoneyS whose single parameter is a
                // SpriteBatch.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyS).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Removal resolves the same overload again, so that it pairs with the earlier add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.MoneyS).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.MoneyS self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MoneyS self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    }
}
