/*
 * Exposes three members of RenneVel.WE_SecurityElevator as static events that attach and detach
 * runtime detours through MonoMod's HookEndpointManager: its parameterless constructor,
 * customUpdate and customDraw. Each event pairs an orig_ delegate shaped like the target with a
 * hook_ delegate that also receives orig, so a handler decides whether and when the original runs.
 * Adding and removing repeat an identical reflection lookup, so both accessors of an event must
 * keep the target's signature in step.
 */
namespace On.RenneVel
{
    using global::System;
    using global::System.Reflection;
    using RenneVel;
    using Microsoft.Xna.Framework.Graphics;


    ///<summary>Manages hooks for <see cref="global::RenneVel.WE_SecurityElevator"/>.</summary>
    
    public static class WE_SecurityElevator
    {
        ///<summary>Delegate of <see cref="WE_SecurityElevator.ctor(orig_ctor)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_SecurityElevator self);
        ///<summary>Delegate of <see cref="WE_SecurityElevator.ctor"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_SecurityElevator self);

        /// <summary>Add manual hook to <see href="WE_SecurityElevator"/>.ctor.</summary>
        public static event hook_ctor ctor
        {
            // Runs on +=; the handler applies to elevator instances built through the
            // parameterless constructor.
            add
            {
                // An empty Type array with NonPublic plus Instance finds the parameterless
                // constructor whether or not it is public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_SecurityElevator).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            // Runs on -=; the delegate must be the same reference that was subscribed.
            remove
            {
                // Same constructor lookup as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_SecurityElevator).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityElevator.customUpdate(orig_customUpdate, int)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_SecurityElevator self, int elapsedTimeMilliseconds);
        ///<summary>Delegate of <see cref="WE_SecurityElevator.customUpdate"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_SecurityElevator self, int elapsedTimeMilliseconds);

        /// <summary>Add manual hook to <see href="WE_SecurityElevator"/>.customUpdate.</summary>
        public static event hook_customUpdate customUpdate
        {
            // Hooks customUpdate; the handler can change elapsedTimeMilliseconds before calling
            // orig or skip orig entirely.
            add
            {
                // typeof(int) must match the declared parameter exactly; GetMethod returns null if
                // no overload fits.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityElevator).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            // Detaches a customUpdate handler added earlier.
            remove
            {
                // Mirrors the add accessor's name and int parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityElevator).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityElevator.customDraw(orig_customDraw, SpriteBatch)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_SecurityElevator self, SpriteBatch spriteBatch);
        ///<summary>Delegate of <see cref="WE_SecurityElevator.customDraw"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_SecurityElevator self, SpriteBatch spriteBatch);

        /// <summary>Add manual hook to <see href="WE_SecurityElevator"/>.customDraw.</summary>
        public static event hook_customDraw customDraw
        {
            // Hooks customDraw; the handler gets the caller's SpriteBatch and may draw before or
            // after orig.
            add
            {
                // Selects customDraw by its single SpriteBatch parameter, public or non-public.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_SecurityElevator).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            // Detaches a customDraw handler; pass the delegate that was added.
            remove
            {
                // Same lookup as the add accessor, so both target one method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_SecurityElevator).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }
    }
}
