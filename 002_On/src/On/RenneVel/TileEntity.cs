/*
 * Exposes constructor, update and draw hooks for RenneVel.TileEntity as static events. Adding a
 * handler resolves the target member by reflection, using its name and exact parameter types, and
 * registers the handler through MonoMod's HookEndpointManager. Removing a handler repeats the same
 * lookup. Each handler receives an orig delegate that runs the original body, followed by the
 * instance and the original arguments, so it can run code before or after that body or skip it.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Type or member is obsolete
namespace On.RenneVel {
    /// <summary>
    /// Mirrors RenneVel.TileEntity by name, so subscriptions are written as
    /// On.RenneVel.TileEntity.member += handler.
    /// </summary>
    public static class TileEntity {
        /// <summary>
        /// Invoking this delegate from a handler runs the original parameterless TileEntity
        /// constructor on self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.TileEntity self);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.TileEntity self);
        /// <summary>
        /// Hooks the parameterless instance constructor, public or not, chosen by an empty Type
        /// array.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.TileEntity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
            remove {
                // The lookup matches the one in add, so the handler is removed from the same
                // constructor it was added to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.TileEntity).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for customUpdate; the elapsed time is an int count of
        /// milliseconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.TileEntity self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.TileEntity self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Hooks customUpdate; a handler that does not call orig stops the original update logic
        /// from running for that call.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The single typeof(int) entry restricts the match to the customUpdate overload
                // that takes exactly one int.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.TileEntity).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(int)
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.TileEntity).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(int)
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for customDraw; the handler passes the SpriteBatch it received,
        /// or another one, to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.TileEntity self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.TileEntity self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Hooks customDraw, so a handler can draw before or after the original drawing by choosing
        /// when it calls orig.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // Matches only the customDraw overload whose single parameter is an XNA
                // SpriteBatch.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.TileEntity).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.TileEntity).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
}, null), value);
            }
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0618
