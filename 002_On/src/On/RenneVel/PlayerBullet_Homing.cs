/*
 * Exposes the parameterless constructor and several instance methods of two bullet classes,
 * RenneVel.PlayerBullet_Homing and RenneVel.PlayerBullet_Katana, as static events so other code
 * can wrap them at run time. Subscribing to an event looks the target up by reflection and passes
 * it, along with the handler, to MonoMod's HookEndpointManager.Add. Unsubscribing repeats the same
 * lookup and calls Remove. Each handler is typed by a hook_ delegate. Its first argument is an
 * orig_ delegate standing for the wrapped body, followed by the instance and the method's own
 * arguments. The events hold no state of their own, so the bookkeeping of attached hooks lies with
 * HookEndpointManager.
 */
#pragma warning disable CS0414, CS1591, CS1573, CS0428, CS1570

using System;
namespace On.RenneVel {
    /// <summary>
    /// Groups the hook points for RenneVel.PlayerBullet_Homing: its parameterless constructor and
    /// the methods Reset, customUpdate, Die, customDraw and onCollision.
    /// </summary>
    public static class PlayerBullet_Homing {
        /// <summary>
        /// The attribute hides this delegate from editor completion; handlers usually meet it only
        /// as the type of their orig argument. Calling it with self runs the next layer of the
        /// constructor, which is the constructor's own body when no other hook is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_Homing self);
        /// <summary>
        /// A constructor handler must call orig(self) for the constructor's own initialization to
        /// happen; code placed after that call sees the fields as the constructor left them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Homing self);

        /// <summary>
        /// Constructors cannot be fetched with GetMethod, so these accessors use GetConstructor
        /// with an empty type array. That selects only the parameterless instance constructor,
        /// whether public or not.
        /// </summary>
        public static event hook_ctor ctor {
            // GetConstructor returns null when nothing matches, and reading MethodHandle on null
            // then throws NullReferenceException before Add is reached. Otherwise the round trip
            // through MethodInfo.GetMethodFromHandle yields a MethodBase for that same
            // constructor.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(global::System.Reflection.MethodInfo.GetMethodFromHandle(typeof(global::RenneVel.PlayerBullet_Homing).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null).MethodHandle), value);
            // Removal repeats the lookup instead of reusing a stored result, so unhooking depends
            // on passing in the same handler delegate that was added.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(global::System.Reflection.MethodInfo.GetMethodFromHandle(typeof(global::RenneVel.PlayerBullet_Homing).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null).MethodHandle), value);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.PlayerBullet_Homing self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.PlayerBullet_Homing self);

        /// <summary>
        /// Reset is found by name with an empty parameter array, so only an overload taking no
        /// arguments matches, and the Instance flag excludes any static method of that name.
        /// </summary>
        public static event hook_Reset Reset {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        /// <summary>
        /// elapsedTimeMilliseconds is an int that a handler may alter before forwarding. For
        /// example, orig(self, elapsedTimeMilliseconds / 2) with an input of 16 makes the wrapped
        /// update see 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Homing self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Homing self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate {
            // The type array { typeof(int) } picks the customUpdate overload with exactly one int
            // parameter; an overload taking a float or a long would not match.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
        }
        /// <summary>
        /// Die takes no arguments, so a handler that returns without calling orig leaves the
        /// wrapped Die body unrun for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_Homing self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet_Homing self);

        public static event hook_Die Die {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
        }
        /// <summary>
        /// The SpriteBatch reaches the handler first, so any draw calls it makes before invoking
        /// orig are issued ahead of those made by the wrapped body, and any made after come behind
        /// them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// other and adjVector are forwarded in the order Entity then Vector2; a handler can pass
        /// substitutes for either one when it calls orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Homing self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Homing self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        public static event hook_onCollision onCollision {
            // GetMethod matches the type array { Entity, Vector2 } by position, so an overload
            // declared as (Vector2, Entity) would not be chosen.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Homing).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Applies the same pattern to RenneVel.PlayerBullet_Katana, covering its parameterless
    /// constructor and the methods SetParameters, customUpdate, onCollision, isRelevant and
    /// customDraw. Its delegates share names with the Homing ones but are distinct nested types, so
    /// a Homing handler cannot be attached to a Katana event.
    /// </summary>
    public static class PlayerBullet_Katana {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_Katana self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Katana self);

        public static event hook_ctor ctor {
            // Resolves only the Katana constructor; the Homing ctor event looks up a different
            // type, so the two hooks do not affect each other.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(global::System.Reflection.MethodInfo.GetMethodFromHandle(typeof(global::RenneVel.PlayerBullet_Katana).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null).MethodHandle), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(global::System.Reflection.MethodInfo.GetMethodFromHandle(typeof(global::RenneVel.PlayerBullet_Katana).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null).MethodHandle), value);
        }
        /// <summary>
        /// direction is a Vector2 struct passed by value. A handler that changes it before calling
        /// orig changes only what the wrapped SetParameters receives, not the caller's variable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Katana self, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Katana self, global::Microsoft.Xna.Framework.Vector2 direction);

        public static event hook_SetParameters SetParameters {
            // Matches only the SetParameters overload whose single parameter is a Vector2.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Katana self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Katana self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Looks up customUpdate on the Katana type alone, so hooking this event leaves Homing
        /// bullet updates unaffected, and the reverse also holds.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(int) }, null), value);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Katana self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Katana self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Uses the same positional { Entity, Vector2 } match as the Homing onCollision event, but
        /// against the Katana type.
        /// </summary>
        public static event hook_onCollision onCollision {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// This is the only hook here that returns a value: whatever the handler returns becomes
        /// the result of isRelevant. For example, it can return false without calling orig, or
        /// return !orig(self, entity) to invert the wrapped answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.PlayerBullet_Katana self, global::RenneVel.Entity entity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.PlayerBullet_Katana self, global::RenneVel.Entity entity);

        /// <summary>
        /// The lookup matches on name and parameter types only, so the bool return type plays no
        /// part in selecting which isRelevant is hooked.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::RenneVel.Entity) }, null), value);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {
            // Matches only the customDraw overload whose single parameter is a SpriteBatch.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Katana).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
    }
}
