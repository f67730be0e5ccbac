/*
 * Exposes static events that let other code wrap methods and the parameterless constructor of
 * global::RenneVel.PlayerBullet_Revolver at runtime through MonoMod's HookEndpointManager. Each
 * orig_ delegate matches one target with the bullet instance passed first as self. Each hook_
 * delegate takes that orig plus the same arguments, so a handler can run code before or after
 * calling orig, pass different arguments, or not call it at all. Subscribing with += finds the
 * target by reflection and passes the handler to HookEndpointManager.Add, and -= finds it the same
 * way and calls Remove. The class holds no fields of its own.
 */
using System;
using System.Collections.Generic;

namespace On.RenneVel {
    /// <summary>
    /// Has no fields or instance members. Each member is either a delegate type describing a call
    /// shape or an event whose accessors attach or detach a handler. Handlers name the target type
    /// through its fully qualified global::RenneVel name, as every signature here does.
    /// </summary>
    public static class PlayerBullet_Revolver {

        /// <summary>
        /// Shape of the SetParameters call as a hook sees it: self first, then the Vector2
        /// direction. Invoking this delegate from inside a hook continues on to the original
        /// method. The EditorBrowsable Never attribute on this and the other delegates keeps them
        /// out of IntelliSense member lists without changing how they can be used.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Revolver self, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Takes only self because the hooked constructor is the parameterless one. By the time a
        /// hook receives self the object has been allocated, and calling orig runs the constructor
        /// body on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_Revolver self);

        /// <summary>
        /// A hook can pass a different elapsedTimeMilliseconds to orig than the one it received.
        /// For example, it could halve 16 to 8 to slow this bullet's update without touching other
        /// entities.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Revolver self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_Revolver self);

        /// <summary>
        /// The four onTileCollision delegates share one shape, self plus an int currentJ, and
        /// differ only in which method they stand for. A handler written for one cannot be attached
        /// through another's event because the delegate types are distinct.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        /// <summary>
        /// The hook receives the same SpriteBatch the caller passed, so it can issue its own draws
        /// on it before or after calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Revolver self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Arguments arrive in the declared order, Entity other then Vector2 adjVector, and orig
        /// expects them back in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Revolver self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Each hook_ delegate puts the matching orig_ first, followed by self and the original
        /// arguments. Returning without calling orig skips the original Die entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet_Revolver self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Revolver self, global::Microsoft.Xna.Framework.Vector2 direction);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Revolver self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Revolver self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Revolver self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Revolver self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.PlayerBullet_Revolver self, int currentJ);

        /// <summary>
        /// Targets the parameterless instance constructor. Unlike the method events, it looks the
        /// target up with GetConstructor instead of by name.
        /// </summary>
        public static event hook_ctor ctor
        {

            add
            {
                // The empty Type array selects only the constructor with no parameters. NonPublic
                // is among the flags, so a private or protected constructor still matches. The
                // cast to MethodBase lets constructors and methods go through the same Add call.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    }, null), (global::System.Delegate)value);
            }
            // To detach, -= must be given the same delegate that was added with +=, because that
            // value is what Remove receives.
            remove
            {
                // The lookup is repeated here instead of being cached, so it must use the same
                // flags and empty Type array as the add accessor to reach the same constructor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Handlers see the direction vector before the original SetParameters does and may replace
        /// it when calling orig.
        /// </summary>
        public static event hook_SetParameters SetParameters
        {

            add
            {
                // GetMethod matches by name and by the exact parameter list, here one Vector2. If
                // no method with that name and those parameters exists, GetMethod returns null
                // instead of a method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Uses the same name, flags and one-element Vector2 list as the add accessor, so
                // both accessors resolve the same method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps the per-tick update that takes the elapsed milliseconds as its only argument.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {

            add
            {
                // Instance in the flags means a static customUpdate(int) would not match. Only an
                // instance method with a single int parameter is found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Mirrors the add lookup exactly; a mismatch in the parameter list here would make
                // removal target a different overload.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps Die, whose hook gets no arguments beyond orig and self.
        /// </summary>
        public static event hook_Die Die
        {

            add
            {
                // The empty Type array picks the parameterless Die overload, which matches
                // hook_Die carrying nothing after self.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Remove resolves the same parameterless Die before detaching the given handler.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps onTileCollision_Ceiling, which receives the int currentJ.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {

            add
            {
                // Looks up by the exact name onTileCollision_Ceiling with one int parameter. The
                // four tile events each repeat this pattern with their own name string.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Detaching uses the same name string as attaching; the name is case sensitive, as
                // reflection lookups are by default.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps onTileCollision_Floor with the same int currentJ parameter as the ceiling case.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor
        {
            add
            {
                // Only the name string differs from the ceiling lookup, so a handler added here
                // affects only the floor method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Same name and single int parameter as the add accessor above.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps onTileCollision_LeftSide with the int currentJ parameter.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {

            add
            {
                // Resolves onTileCollision_LeftSide taking one int, public or not.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Mirrors the left-side add lookup so the handler comes off the same method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps onTileCollision_RightSide, the last of the four tile collision events.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide
        {

            add
            {
                // Resolves onTileCollision_RightSide taking one int, public or not.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Mirrors the right-side add lookup before calling Remove.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(int)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps the drawing method that receives a SpriteBatch.
        /// </summary>
        public static event hook_customDraw customDraw
        {

            add
            {
                // The parameter type is the XNA-framework SpriteBatch from
                // Microsoft.Xna.Framework.Graphics. A method taking any other batch type would not
                // match this lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Same single SpriteBatch parameter list as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    }, null), (global::System.Delegate)value);
            }
        }

        /// <summary>
        /// Wraps onCollision, the only hooked method here with two arguments.
        /// </summary>
        public static event hook_onCollision onCollision
        {

            add
            {
                // The Type array order must follow the declared parameter order, Entity before
                // Vector2. Swapping the two would look for a different signature, and GetMethod
                // would return null.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onCollision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                    }, null), (global::System.Delegate)value);
            }
            remove
            {
                // Uses the same two-type list as the add accessor; if the lists diverge, removal
                // looks up a different method than the one the handler was attached to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>((global::System.Reflection.MethodBase)typeof(global::RenneVel.PlayerBullet_Revolver).GetMethod("onCollision", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {
                    typeof(global::RenneVel.Entity),
                    typeof(global::Microsoft.Xna.Framework.Vector2)
                    }, null), (global::System.Delegate)value);
            }
        }
    }
}
