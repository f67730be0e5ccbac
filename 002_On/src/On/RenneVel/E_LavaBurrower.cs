#pragma warning disable CS1591
using System;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    /// <summary>
    /// Contains all the events for RenneVel.E_LavaBurrower.
    /// </summary>
    public static class E_LavaBurrower
    {
        /// <summary>Delegate type for the ctor hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaBurrower self);
        /// <summary>
        /// A handler takes the same parameters as the matching orig delegate, with orig placed
        /// first. If the handler never calls orig, the original body does not run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaBurrower self);
        /// <summary>Detours ctor; the handler may call the original method.</summary>
        public static event hook_ctor ctor
        {
            // The empty parameter type list selects only the parameterless instance constructor.
            // The NonPublic flag lets a private constructor match too. A static constructor never
            // matches, because Static is not among the flags.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaBurrower).GetConstructor(
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
            // Removal repeats the lookup from add, so the handler is detached from the same
            // constructor it was attached to. Any change to the flags or the type list must be
            // made in both accessors.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaBurrower).GetConstructor(
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
        }
		/// <summary>Delegate type for the Reset hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LavaBurrower self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaBurrower self);
        /// <summary>Detours Reset; the handler may call the original method.</summary>
        public static event hook_Reset Reset
        {
            // The empty type array selects only the parameterless Reset overload. Public and
            // non-public instance members both match, static ones never do.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "Reset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
            // The lookup here only identifies the target method. The value passed is the handler
            // to detach, so the one given to add should be the one passed back.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "Reset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
        }
		/// <summary>Delegate type for the customUpdate hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="elapsedTimeMilliseconds">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaBurrower self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The elapsed time arrives as int milliseconds. A handler that changes it before calling
        /// orig changes what the original update receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaBurrower self, int elapsedTimeMilliseconds);
        /// <summary>Detours customUpdate; the handler may call the original method.</summary>
        public static event hook_customUpdate customUpdate
        {
            // The method is found by its name string at run time. Renaming customUpdate on the
            // target type is not caught when building and only shows up when a handler is added.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
            // This type list must stay identical to the one in add, or the removal looks up a
            // different method than the one the handler was attached to.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
        }
		/// <summary>Delegate type for the customDraw hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="spriteBatch">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaBurrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaBurrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Detours customDraw; the handler may call the original method.</summary>
        public static event hook_customDraw customDraw
        {
            // The lookup matches the SpriteBatch parameter type exactly. An overload taking any
            // other type is not selected.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "customDraw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
            // This must mirror the add lookup for customDraw, including the single SpriteBatch
            // parameter type.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "customDraw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                }, null), value);
        }
		/// <summary>Delegate type for the TakeDamage hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="damageAmount">The value of the first parameter.</param>
        /// <param name="causesFlinching">The value of the second parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaBurrower self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// The handler receives damageAmount and causesFlinching before orig does. Whatever values
        /// it forwards are what the original method sees.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaBurrower self, int damageAmount, bool causesFlinching);
        /// <summary>Detours TakeDamage; the handler may call the original method.</summary>
        public static event hook_TakeDamage TakeDamage
        {
            // The type array must match the target's parameters exactly and in order, int then
            // bool. A target that takes another numeric type, or lists them in another order, is
            // not found by the default binder.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "TakeDamage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int),
                    typeof(bool)
                }, null), value);
            // The int and bool pair here must stay in step with the add accessor, or the handler
            // stays attached.
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "TakeDamage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int),
                    typeof(bool)
                }, null), value);
        }
		/// <summary>Delegate type for the Die hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LavaBurrower self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LavaBurrower self);
        /// <summary>Detours Die; the handler may call the original method.</summary>
        public static event hook_Die Die
        {
            // Die is looked up with no parameters, so an overload that takes arguments does not
            // match.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "Die", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
            // This repeats the parameterless Die lookup so that the same method is used for
            // removal.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "Die", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{}, null), value);
        }
		/// <summary>Delegate type for the onTileCollision_Ceiling hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="currentJ">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_LavaBurrower self, int currentJ);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_LavaBurrower self, int currentJ);
        /// <summary>Detours onTileCollision_Ceiling; the handler may call the original method.</summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {
            // The ceiling and floor hooks share an int signature and are told apart only by the
            // name string. When copying a block, change the string in both accessors.
            add => HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_Ceiling", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
            // The name and the single int type must match the add accessor above.
            remove => HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_Ceiling", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
        }
		/// <summary>Delegate type for the onTileCollision_Floor hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="currentJ">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_LavaBurrower self, int currentJ);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_LavaBurrower self, int currentJ);
        /// <summary>Detours onTileCollision_Floor; the handler may call the original method.</summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor
        {
            // The floor lookup differs from the ceiling one only in its name string, so a wrong
            // string hooks the other collision method.
            add => HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_Floor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
            // This must stay identical to the floor add lookup so that removal targets the same
            // method.
            remove => HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_Floor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
        }
		/// <summary>Delegate type for the onTileCollision_LeftSide hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="currentI">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_LavaBurrower self, int currentI);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_LavaBurrower self, int currentI);
        /// <summary>Detours onTileCollision_LeftSide; the handler may call the original method.</summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {
            // The left and right side hooks share an int signature and are told apart only by the
            // name string.
            add => HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_LeftSide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
            // This mirrors the left-side add lookup. Both accessors must name the same method.
            remove => HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_LeftSide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
        }
		/// <summary>Delegate type for the onTileCollision_RightSide hook.</summary>
        /// <param name="orig">The original method that is being detoured.</param>
        /// <param name="self">The RenneVel.E_LavaBurrower instance the method runs on.</param>
        /// <param name="currentI">The value of the first parameter.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_LavaBurrower self, int currentI);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_LavaBurrower self, int currentI);
        /// <summary>Detours onTileCollision_RightSide; the handler may call the original method.</summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide
        {
            // The right-side lookup matches by name and a single int parameter. Any other overload
            // is not selected.
            add => HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_RightSide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
            // This must stay identical to the right-side add lookup so that the handler is
            // detached from the method it was attached to.
            remove => HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_LavaBurrower).GetMethod(
                "onTileCollision_RightSide", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                Type.DefaultBinder, new Type[]{
                    typeof(int)
                }, null), value);
        }
	}
}
