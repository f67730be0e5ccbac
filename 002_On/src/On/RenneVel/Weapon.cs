/*
 * Exposes detour hooks on RenneVel.Weapon's parameterless constructor and on its Fire,
 * SecondaryAction, getAnimFrameXFromRotation, DrawFrontArm and DrawBackArm methods. Each target
 * has an orig delegate (the original signature with the instance first), a hook delegate that
 * receives orig plus the same arguments, and a static event whose add and remove pass the
 * reflected member to HookEndpointManager.Add or Remove. A hook replaces the call: it may run code
 * around orig, change the arguments it forwards, or not call orig at all. The hook delegate types
 * also serve as keys for the IL.RenneVel.Weapon manipulator events.
 */
#pragma warning disable CS1591

namespace On.RenneVel {
    using global::System;
    
    /// <summary>
    /// Holds only delegate types and static events, with no fields, so subscribing is the only way
    /// to use it.
    /// </summary>
    public static class Weapon {
        /// <summary>
        /// orig_ctor takes only the instance, because the constructor has no parameters; invoking
        /// it runs the original constructor body on that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon self);
        /// <summary>
        /// hook_ctor is also the generic key in the Modify call of IL.RenneVel.Weapon.ctor, so both
        /// kinds of registration for this constructor are filed under this one delegate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon self);
        public static event hook_ctor ctor {
            add {
                // Looks up the constructor with Instance, Public and NonPublic flags and an empty
                // type array, so a private parameterless constructor is still found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
            // Must resolve the same constructor as add, so the manager can find the hook
            // registered there.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// position and direction are Vector2 values, which are structs, so orig receives copies.
        /// Player is a class, so the hook and the original body share the same instigator object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// A hook can change the arguments before forwarding them. For example, passing position +
        /// new Vector2(0, -4) turns a position of (10, 20) into (10, 16) for the original Fire; the
        /// caller's own Vector2 is not changed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Hooks here cover only Fire(Vector2, Vector2, Player). Other Fire overloads, if any, are
        /// not detoured.
        /// </summary>
        public static event hook_Fire Fire {
            add {
                // The parameter types are listed in declaration order. The names position,
                // direction and instigator in the delegates do not take part in the lookup; only
                // the types do.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Fire>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("Fire", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::RenneVel.Player)}, null))), value);
            }
            remove {
                // Remove repeats the three-type lookup, so the parameter list here has to change
                // together with the one in add and in the two delegates.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Fire>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("Fire", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::RenneVel.Player)}, null))), value);
            }
        }
        
        /// <summary>
        /// orig_SecondaryAction has no arguments besides self, matching the empty type array in the
        /// lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SecondaryAction(global::RenneVel.Weapon self);
        /// <summary>
        /// A hook that does not call orig stops the original SecondaryAction body from running for
        /// that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SecondaryAction(orig_SecondaryAction orig, global::RenneVel.Weapon self);
        public static event hook_SecondaryAction SecondaryAction {
            add {
                // The target is found by name and an empty parameter list, so it must remain a
                // parameterless instance method called SecondaryAction.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SecondaryAction>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("SecondaryAction", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SecondaryAction>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("SecondaryAction", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// The only orig delegate here that returns a value: it gives back the int that the
        /// original getAnimFrameXFromRotation computes for the given rotation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int orig_getAnimFrameXFromRotation(global::RenneVel.Weapon self, float rotation);
        /// <summary>
        /// The hook's int becomes the method's result for its caller. For example, returning
        /// orig(self, rotation) + 1 turns an original result of 3 into 4; returning a constant
        /// ignores rotation altogether.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate int hook_getAnimFrameXFromRotation(orig_getAnimFrameXFromRotation orig, global::RenneVel.Weapon self, float rotation);
        /// <summary>
        /// Because the return type is int, a hook has to produce a value even when it skips orig.
        /// </summary>
        public static event hook_getAnimFrameXFromRotation getAnimFrameXFromRotation {
            add {
                // typeof(float) must match the parameter exactly; the lookup does not widen or
                // convert to other numeric types.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_getAnimFrameXFromRotation>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("getAnimFrameXFromRotation", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(float)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_getAnimFrameXFromRotation>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("getAnimFrameXFromRotation", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(float)}, null))), value);
            }
        }
        
        /// <summary>
        /// spriteEffects and drawColour are value types, so changing them inside a hook affects
        /// only what is handed to orig, not the caller's variables.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// A hook can draw extra content with the same spriteBatch before or after calling orig, or
        /// pass a different armRotation or frontArmCenter to the original draw.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Applies only to the front-arm draw. DrawBackArm has the same parameter types but a
        /// separate event, delegate types and registration.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm {
            add {
                // Five types in the order SpriteBatch, Vector2, float, SpriteEffects, Color; any
                // change to the method's signature has to be reflected here, in Remove, and in
                // both delegates.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawFrontArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawFrontArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawFrontArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawFrontArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
        }
        
        /// <summary>
        /// Same shape as orig_DrawFrontArm, except that the Vector2 parameter is named
        /// backArmCenter; names do not affect delegate compatibility, only the types do.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// hook_DrawBackArm is a distinct delegate type from hook_DrawFrontArm despite the same
        /// parameter types, so a lambda assigned to one cannot be passed as the other without
        /// conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Subscribing here and to DrawFrontArm with the same handler logic needs two separate
        /// delegate instances, one of each hook type.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm {
            add {
                // The name string DrawBackArm and the five types together pick the target; the
                // generic argument hook_DrawBackArm tells the manager which delegate type the hook
                // has.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawBackArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawBackArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
            remove {
                // Mirrors add, with the same name and types, so that Remove reaches the same
                // DrawBackArm registration.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawBackArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawBackArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
        }
    }
}
