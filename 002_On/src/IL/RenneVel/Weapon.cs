#pragma warning disable CS1591

namespace IL.RenneVel {
    using System;
    using ILContext = global::MonoMod.Cil.ILContext;
    using ILCursor = global::MonoMod.Cil.ILCursor;
    
    /// <summary>
    /// Static and without fields: each accessor resolves its target again through reflection on
    /// every += or -=, so nothing here needs initialising or disposing.
    /// </summary>
    public static class Weapon {
        /// <summary>
        /// Targets only the parameterless instance constructor, because the type array is empty. A
        /// manipulator added here sees the IL of that constructor body, and a constructor overload
        /// that takes arguments is not matched.
        /// </summary>
        public static event ILContext.Manipulator ctor {
            add {
                // Casting the ConstructorInfo to MethodBase lets one Modify call serve
                // constructors and methods alike. Because the flags include NonPublic, the lookup
                // finds the constructor even if it is private or internal.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
            // Repeats the lookup that add uses, so Unmodify gets the same member and can be handed
            // the same manipulator delegate that was registered. A different lambda expression is
            // a different delegate, so unsubscribing with one does not match the registration that
            // add made.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_ctor>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// Fire is bound by its full parameter list, in order. For example, an overload
        /// Fire(Vector2, Vector2) would not be chosen; only the overload taking Vector2, Vector2
        /// and Player is.
        /// </summary>
        public static event ILContext.Manipulator Fire {
            add {
                // Instance is the only scope flag, so a static Fire with the same parameters would
                // not be found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_Fire>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("Fire", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::RenneVel.Player)}, null))), value);
            }
            remove {
                // The three parameter types must stay identical to those in add, or Unmodify is
                // pointed at a different member than the one Modify changed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_Fire>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("Fire", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(global::RenneVel.Player)}, null))), value);
            }
        }
        
        /// <summary>
        /// SecondaryAction is matched with an empty type array, so manipulators added here target
        /// only its parameterless overload.
        /// </summary>
        public static event ILContext.Manipulator SecondaryAction {
            add {
                // The method name is passed as a string, so renaming SecondaryAction on
                // RenneVel.Weapon is not caught at compile time; the reflection lookup would then
                // find no method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_SecondaryAction>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("SecondaryAction", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_SecondaryAction>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("SecondaryAction", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{}, null))), value);
            }
        }
        
        /// <summary>
        /// The matching On delegate shows that getAnimFrameXFromRotation returns an int. A
        /// manipulator that edits its IL must therefore still leave an int on the evaluation stack
        /// at each return for the method to stay valid.
        /// </summary>
        public static event ILContext.Manipulator getAnimFrameXFromRotation {
            add {
                // The single-entry array holding typeof(float) picks the overload that takes one
                // float. An overload with the same name that takes a double or an int would be
                // skipped.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_getAnimFrameXFromRotation>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("getAnimFrameXFromRotation", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(float)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_getAnimFrameXFromRotation>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("getAnimFrameXFromRotation", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(float)}, null))), value);
            }
        }
        
        /// <summary>
        /// DrawFrontArm and DrawBackArm share the same five-parameter list (SpriteBatch, Vector2,
        /// float, SpriteEffects, Color). The two events differ only in the name string and in the
        /// hook delegate type used as the generic key.
        /// </summary>
        public static event ILContext.Manipulator DrawFrontArm {
            add {
                // GetMethod matches parameter types by position, so order matters. Swapping the
                // float and SpriteEffects entries, for example, would match no method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_DrawFrontArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawFrontArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
            remove {
                // Uses the same five types in the same order as add, so that Unmodify resolves the
                // method that Modify changed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_DrawFrontArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawFrontArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
        }
        
        /// <summary>
        /// Manipulators added here edit DrawBackArm only. To change both arms, subscribe to this
        /// event and to DrawFrontArm separately.
        /// </summary>
        public static event ILContext.Manipulator DrawBackArm {
            add {
                // The key here is hook_DrawBackArm. Each event's key must stay matched to its own
                // member, just as the name string must.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon.hook_DrawBackArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawBackArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon.hook_DrawBackArm>(((global::System.Reflection.MethodBase)(typeof(global::RenneVel.Weapon).GetMethod("DrawBackArm", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic), null, new global::System.Type[]{
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), 
                                                typeof(global::Microsoft.Xna.Framework.Vector2), 
                                                typeof(float), 
                                                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), 
                                                typeof(global::Microsoft.Xna.Framework.Color)}, null))), value);
            }
        }
    }
}
