/*
 * Exposes four instance members of global::RenneVel.EB_Hairball as static events, so other code
 * can wrap them at run time through MonoMod's HookEndpointManager. These members are its
 * parameterless constructor and three methods. Each member has a pair of delegates. The orig_ type
 * matches the target's own signature, with the instance passed first as self. The hook_ type
 * receives that orig delegate followed by the same arguments. Subscribing with += finds the target
 * by reflection and hands the handler to HookEndpointManager.Add. Unsubscribing with -= finds the
 * target again and calls Remove, and no state is kept between calls.
 */
namespace On.RenneVel {
    using global::System;
    
    public static class EB_Hairball {
        
        /// <summary>
        /// Shape of the wrapped constructor seen as a plain call: the instance being built is
        /// passed in as self, and invoking this delegate from a hook runs the constructor's own
        /// body on that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_Hairball self);
        
        /// <summary>
        /// A handler of this shape decides whether and when to call orig; work it does before or
        /// after that call surrounds the constructor's body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_Hairball self);
        
        public static event hook_ctor ctor {
            add {
                // The empty Type array picks the constructor that takes no parameters, and
                // Public|NonPublic lets the lookup find it whatever its access level.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetConstructor(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetConstructor(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_Hairball self, int elapsedTimeMilliseconds);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_Hairball self, int elapsedTimeMilliseconds);
        
        public static event hook_customUpdate customUpdate {
            add {
                // Matched by name and by the exact parameter list (int), using the default binder,
                // so a customUpdate overload with different parameters is not picked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("customUpdate", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("customUpdate", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_Hairball self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_Hairball self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        
        public static event hook_customDraw customDraw {
            add {
                // The parameter list here is a single SpriteBatch; the handler receives the same
                // SpriteBatch that the caller passed to customDraw.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("customDraw", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("customDraw", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_Hairball self);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_Hairball self);
        
        public static event hook_Die Die {
            add {
                // Die takes no arguments, so it is matched by name plus an empty parameter list.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("Die", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
            remove {
                // Removal repeats the same reflection lookup as add rather than reusing a stored
                // MethodBase, so both sides must name the same member and signature.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(((System.Reflection.MethodBase)(typeof(global::RenneVel.EB_Hairball).GetMethod("Die", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
        }
    }
}
