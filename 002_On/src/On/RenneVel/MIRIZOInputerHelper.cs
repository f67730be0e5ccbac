#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS0618 // obsolete warning
#pragma warning disable CS1591 // doc comments
namespace On.RenneVel {
    /// <summary>
    /// Provides extensions to modify <c>RenneVel.MIRIZOInputerHelper</c>.
    /// </summary>
    public static class MIRIZOInputerHelper {
        // proxy definition: System.Boolean RenneVel.MIRIZOInputerHelper/orig_IsButtonDown::Invoke(RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps)
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsButtonDown(global::RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps);
        // proxy definition: System.Boolean RenneVel.MIRIZOInputerHelper/orig_IsButtonUp::Invoke(RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps)
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_IsButtonUp(global::RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps);
        // proxy definition: System.Void RenneVel.MIRIZOInputerHelper/orig_ctor::Invoke(RenneVel.MIRIZOInputerHelper self)
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.MIRIZOInputerHelper self);
        /// <summary>
        /// The hook gets orig first, then the target's button and gps. Whatever bool it returns
        /// becomes IsButtonDown's result for every caller. If the hook returns without invoking
        /// orig, the original check does not run at all.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsButtonDown(orig_IsButtonDown orig, global::RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps);
        /// <summary>
        /// Add a hook around the invocation of RenneVel.MIRIZOInputerHelper.IsButtonDown, which allows replacing the original method with your own code.
        /// </summary>
        /// <param name="value">A delegate for the hook, which replaces RenneVel.MIRIZOInputerHelper.IsButtonDown while taking its parameters and an extra <see cref="On.RenneVel.MIRIZOInputerHelper.orig_IsButtonDown"/>.</param>
        public static event hook_IsButtonDown IsButtonDown {
            // The lookup matches only a static method named IsButtonDown whose parameters are
            // exactly (MIRIZOInput_Button, GamePadState). Public and non-public methods both
            // qualify. GetMethod returns null when nothing matches, and the trailing ! only
            // suppresses the nullable warning.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsButtonDown>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonDown", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
            // Removal repeats the same lookup, so it resolves to the same method the add attached
            // to. The value must be the delegate instance that was added; a fresh lambda with an
            // identical body is a different delegate.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsButtonDown>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonDown", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
        }

        /// <summary>
        /// Same shape as hook_IsButtonDown: orig comes first, and the hook's return value replaces
        /// IsButtonUp's result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_IsButtonUp(orig_IsButtonUp orig, global::RenneVel.MIRIZOInput_Button button, Microsoft.Xna.Framework.Input.GamePadState gps);
        /// <summary>
        /// Add a hook around the invocation of RenneVel.MIRIZOInputerHelper.IsButtonUp, which allows replacing the original method with your own code.
        /// </summary>
        /// <param name="value">A delegate for the hook, which replaces RenneVel.MIRIZOInputerHelper.IsButtonUp while taking its parameters and an extra <see cref="On.RenneVel.MIRIZOInputerHelper.orig_IsButtonUp"/>.</param>
        public static event hook_IsButtonUp IsButtonUp {
            // This resolves IsButtonUp by the same static, two-parameter signature. A hook added
            // here binds to that method alone, not to IsButtonDown.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_IsButtonUp>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonUp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
            // Pass the delegate instance given to add, or the hook stays attached.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_IsButtonUp>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonUp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
        }

        /// <summary>
        /// self is the object under construction. The original constructor's work, field
        /// initializers included, happens only inside orig(self). Code that reads state the
        /// constructor sets must therefore run after that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.MIRIZOInputerHelper self);
        /// <summary>
        /// Add a hook around the invocation of RenneVel.MIRIZOInputerHelper..ctor, which allows replacing the original method with your own code.
        /// </summary>
        /// <param name="value">A delegate for the hook, which replaces RenneVel.MIRIZOInputerHelper..ctor while taking its parameters and an extra <see cref="On.RenneVel.MIRIZOInputerHelper.orig_ctor"/>.</param>
        public static event hook_ctor ctor {
            // Instance flags together with an empty Type array select only the parameterless
            // instance constructor. The static type initializer is never matched.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { }, null)!,
                value
            );
            // Detaching requires the same hook_ctor instance that was attached.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { }, null)!,
                value
            );
        }
    }
}
namespace IL.RenneVel {
    /// <summary>
    /// Provides extensions to modify <c>RenneVel.MIRIZOInputerHelper</c>.
    /// </summary>
    public static class MIRIZOInputerHelper {
        /// <summary>
        /// A manipulator here receives an ILContext over IsButtonDown's body and edits its
        /// instructions directly. This differs from On.IsButtonDown, which wraps the call from
        /// outside.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator IsButtonDown {
            // Modify takes the On hook type as its generic argument and uses the identical
            // reflection lookup. On and IL registrations for IsButtonDown therefore resolve to the
            // same MethodBase.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.MIRIZOInputerHelper.hook_IsButtonDown>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonDown", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
            // Unmodify needs the same manipulator instance that Modify received.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.MIRIZOInputerHelper.hook_IsButtonDown>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonDown", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
        }

        /// <summary>
        /// Gives IL-level access to IsButtonUp's body, mirroring the IsButtonDown event.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator IsButtonUp {
            // Keyed by hook_IsButtonUp and resolved by the same static (MIRIZOInput_Button,
            // GamePadState) signature.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.MIRIZOInputerHelper.hook_IsButtonUp>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonUp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
            // Pass the same manipulator that was added.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.MIRIZOInputerHelper.hook_IsButtonUp>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetMethod("IsButtonUp", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::RenneVel.MIRIZOInput_Button), typeof(Microsoft.Xna.Framework.Input.GamePadState) }, null)!,
                value
            );
        }

        /// <summary>
        /// A manipulator here edits the parameterless constructor's body, including any field
        /// initializer instructions it contains.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator ctor {
            // The constructor is resolved exactly as in On.ctor, so both kinds of patch land on
            // the same constructor.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.MIRIZOInputerHelper.hook_ctor>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { }, null)!,
                value
            );
            // Unmodify repeats the constructor lookup and needs the original manipulator instance.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.MIRIZOInputerHelper.hook_ctor>(
                typeof(global::RenneVel.MIRIZOInputerHelper).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { }, null)!,
                value
            );
        }
    }
}
