/*
 * Exposes the parameterless constructor and seven instance methods of
 * global::RenneVel.E_GuppyFlierChaser as static events that route handlers to MonoMod's
 * HookEndpointManager. For each member, an orig_ delegate mirrors its signature with the instance
 * first as self. A matching hook_ delegate takes that orig plus the same arguments, so a handler
 * can run code around the original or replace it. Adding a handler resolves the member by
 * reflection from its name and exact parameter types and passes both to HookEndpointManager.Add.
 * Removing a handler repeats that lookup and calls Remove.
 */
namespace On.RenneVel {
    using global::System;
    
    /// <summary>
    /// Holds no fields; every member is a delegate type or an event whose add and remove bodies
    /// perform the reflection lookup afresh each time.
    /// </summary>
    public static class E_GuppyFlierChaser {
        
        /// <summary>
        /// Calling this delegate from inside a hook runs the original parameterless constructor
        /// body on self; the instance already exists when the handler is entered.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_GuppyFlierChaser self);
        
        /// <summary>
        /// Handlers receive orig first; leaving it uncalled means the constructor's own body does
        /// not run for that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_GuppyFlierChaser self);
        
        public static event hook_ctor ctor {
            add {
                // new Type[0] selects the constructor with no parameters, and the NonPublic flag
                // lets the lookup reach it even if it is not public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetConstructor(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
            remove {
                // Passing the handler to Remove detaches it from the constructor found by the same
                // lookup as add.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetConstructor(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
        }
        
        /// <summary>
        /// Reset takes no arguments beyond the instance, so its orig and hook delegates carry only
        /// self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_GuppyFlierChaser self);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_GuppyFlierChaser self);
        
        public static event hook_Reset Reset {
            add {
                // Looked up by the name "Reset" with an empty parameter list; only an instance
                // method matches because the Static flag is not set.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("Reset", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("Reset", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
        }
        
        /// <summary>
        /// elapsedTimeMilliseconds reaches the handler unchanged, and the handler can forward it,
        /// alter it, or drop it when calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_GuppyFlierChaser self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// A handler runs on each call to customUpdate and must invoke orig with self and an
        /// elapsed time for the original update to happen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_GuppyFlierChaser self, int elapsedTimeMilliseconds);
        
        public static event hook_customUpdate customUpdate {
            add {
                // The type array {int} must match customUpdate's parameters exactly; a method of
                // that name with other parameters would not be matched.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("customUpdate", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("customUpdate", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
        }
        
        /// <summary>
        /// Two arguments follow self, damageAmount and causesFlinching, in the same order as the
        /// target's own parameter list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_GuppyFlierChaser self, int damageAmount, bool causesFlinching);
        
        /// <summary>
        /// A handler can read or change damageAmount and causesFlinching before passing them to
        /// orig, or skip orig so the original TakeDamage does not run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_GuppyFlierChaser self, int damageAmount, bool causesFlinching);
        
        public static event hook_TakeDamage TakeDamage {
            add {
                // Parameter types are listed in order as int then bool; swapping them would
                // describe a different signature and not match.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int),
                                typeof(bool)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int),
                                typeof(bool)}, null))), value);
            }
        }
        
        /// <summary>
        /// Die takes no arguments beyond the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_GuppyFlierChaser self);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_GuppyFlierChaser self);
        
        /// <summary>
        /// Adding a handler here wraps Die for every instance of the type, not for a single object,
        /// because the hook is attached to the method itself.
        /// </summary>
        public static event hook_Die Die {
            add {
                // Resolved by name with an empty parameter list, the same pattern as Reset.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("Die", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("Die", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[0], null))), value);
            }
        }
        
        /// <summary>
        /// customDraw receives the SpriteBatch chosen by its caller; the hook gets that same object
        /// as its third argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_GuppyFlierChaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_GuppyFlierChaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        
        public static event hook_customDraw customDraw {
            add {
                // Matched on a single parameter of type
                // Microsoft.Xna.Framework.Graphics.SpriteBatch.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("customDraw", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("customDraw", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null))), value);
            }
        }
        
        /// <summary>
        /// currentI is an int handed straight through from the caller of onTileCollision_LeftSide
        /// to the handler.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_GuppyFlierChaser self, int currentI);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_GuppyFlierChaser self, int currentI);
        
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // Looked up by name and parameter list (int); the event name and the member name
                // are the same string.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
        }
        
        /// <summary>
        /// Same shape as the left-side callback, but its int argument is named currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_GuppyFlierChaser self, int currentJ);
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_GuppyFlierChaser self, int currentJ);
        
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // Resolved by the name "onTileCollision_Ceiling" and a single int parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
            remove {
                // Remove repeats this lookup, so add and remove resolve the same member as long as
                // the target type is unchanged between calls.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(((System.Reflection.MethodBase)(typeof(global::RenneVel.E_GuppyFlierChaser).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance, null, new System.Type[] {
                                typeof(int)}, null))), value);
            }
        }
    }
}
