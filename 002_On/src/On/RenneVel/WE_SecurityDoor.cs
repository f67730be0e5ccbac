/*
 * Exposes six members of RenneVel.WE_SecurityDoor as static events that attach runtime detours
 * through MonoMod's HookEndpointManager: its parameterless constructor, SetParameters, Reset,
 * customUpdate, Die and customDraw. Each member has an orig_ delegate shaped like the target, with
 * the instance as first argument. It also has a hook_ delegate that receives that orig_ delegate
 * as well, so a handler can run, wrap or skip the original body. Subscribing with += resolves the
 * target by reflection and registers the handler, and -= repeats the same lookup to unregister it.
 * The class holds no fields; hook bookkeeping lives in HookEndpointManager.
 */
namespace On.RenneVel
{
    using global::System;
    using global::System.Reflection;
    using RenneVel;
    using Microsoft.Xna.Framework.Graphics;


    ///<summary>Manages hooks for <see cref="global::RenneVel.WE_SecurityDoor"/>.</summary>
    
    public static class WE_SecurityDoor
    {
        ///<summary>Delegate of <see cref="WE_SecurityDoor.ctor(orig_ctor)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_SecurityDoor self);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.ctor"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_SecurityDoor self);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.ctor.</summary>
        public static event hook_ctor ctor
        {
            // Runs on +=; the handler is registered against the constructor resolved below and
            // applies to door instances built through it.
            add
            {
                // The empty Type array selects only the parameterless constructor, and NonPublic
                // plus Instance let the lookup find it even when it is not public; calling orig
                // then runs the constructor body on self.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_SecurityDoor).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            // Runs on -=; pass the same delegate reference that was subscribed, so keep it in a
            // field if it will be removed later.
            remove
            {
                // Repeats the add accessor's lookup exactly, so Remove targets the same
                // ConstructorInfo the handler was registered on.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_SecurityDoor).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityDoor.SetParameters(orig_SetParameters, global::RenneVel.WE_SecurityButton, global::RenneVel.WE_SecurityButton, global::RenneVel.WE_SecurityButton, bool)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_SecurityDoor self, global::RenneVel.WE_SecurityButton button1, global::RenneVel.WE_SecurityButton button2, global::RenneVel.WE_SecurityButton button3, bool horizontal);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.SetParameters"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_SecurityDoor self, global::RenneVel.WE_SecurityButton button1, global::RenneVel.WE_SecurityButton button2, global::RenneVel.WE_SecurityButton button3, bool horizontal);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.SetParameters.</summary>
        public static event hook_SetParameters SetParameters
        {
            // Intercepts SetParameters; the handler receives the door, three WE_SecurityButton
            // arguments and the horizontal flag, and may pass altered values on to orig.
            add
            {
                // The Type array lists three WE_SecurityButton entries then bool, in parameter
                // order; if the signature of SetParameters changes, this list must change with it,
                // because GetMethod returns null when no overload matches.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.WE_SecurityButton), typeof(global::RenneVel.WE_SecurityButton), typeof(global::RenneVel.WE_SecurityButton), typeof(bool) }, null), value);
            }
            // Unsubscribes a SetParameters handler previously added with +=.
            remove
            {
                // Name and parameter list must stay identical to the add accessor, or removal
                // looks up a different method than the one hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.WE_SecurityButton), typeof(global::RenneVel.WE_SecurityButton), typeof(global::RenneVel.WE_SecurityButton), typeof(bool) }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityDoor.Reset(orig_Reset)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_SecurityDoor self);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.Reset"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_SecurityDoor self);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.Reset.</summary>
        public static event hook_Reset Reset
        {
            // Hooks Reset, which takes no arguments beyond the instance.
            add
            {
                // The name Reset plus an empty Type array selects only the parameterless overload;
                // a Reset overload that takes parameters would not be hooked here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            // Detaches a Reset handler; the delegate must be the one given to +=.
            remove
            {
                // Same lookup as the add accessor, kept identical so both accessors address one
                // method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityDoor.customUpdate(orig_customUpdate, int)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_SecurityDoor self, int elapsedTimeMilliseconds);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.customUpdate"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_SecurityDoor self, int elapsedTimeMilliseconds);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.customUpdate.</summary>
        public static event hook_customUpdate customUpdate
        {
            // Hooks customUpdate; the handler gets elapsedTimeMilliseconds and can forward a
            // different value to orig, such as 0, or skip orig so the original update body does
            // not run.
            add
            {
                // typeof(int) must match the parameter exactly; a customUpdate overload taking
                // long or float would not be selected by this array.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            // Detaches a customUpdate handler added earlier.
            remove
            {
                // Mirrors the add accessor's name, flags and single int parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityDoor.Die(orig_Die)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.WE_SecurityDoor self);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.Die"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.WE_SecurityDoor self);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.Die.</summary>
        public static event hook_Die Die
        {
            // Hooks Die; a handler that never calls orig prevents the original Die body from
            // running for that call.
            add
            {
                // Empty Type array picks the parameterless Die, public or not.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            // Detaches a Die handler; pass the same delegate reference given to +=.
            remove
            {
                // Must stay in step with the add accessor's lookup.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        ///<summary>Delegate of <see cref="WE_SecurityDoor.customDraw(orig_customDraw, SpriteBatch)"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_SecurityDoor self, SpriteBatch spriteBatch);
        ///<summary>Delegate of <see cref="WE_SecurityDoor.customDraw"/>.</summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_SecurityDoor self, SpriteBatch spriteBatch);

        /// <summary>Add manual hook to <see href="WE_SecurityDoor"/>.customDraw.</summary>
        public static event hook_customDraw customDraw
        {
            // Hooks customDraw; the handler receives the caller's SpriteBatch and can draw before
            // or after calling orig with it.
            add
            {
                // Matches customDraw by its single SpriteBatch parameter, which is the XNA
                // graphics type imported at the top of the file.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
            // Detaches a customDraw handler added earlier.
            remove
            {
                // Same name and SpriteBatch parameter as the add accessor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_SecurityDoor).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
            }
        }
    }
}
