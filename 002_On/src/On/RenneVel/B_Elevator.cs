/*
 * Lets outside code intercept calls to instance members of two game types, RenneVel.B_Elevator and
 * RenneVel.EB_EleMinigunShot. For each hooked member there is a pair of delegates: orig_X has the
 * member's own signature, and hook_X adds that orig as its first parameter. The event X then turns
 * a subscription into a registration with MonoMod's HookEndpointManager. Each add or remove finds
 * the target member by reflection, using its name and its exact parameter types. These classes
 * keep no state of their own; the registered handlers live in HookEndpointManager, and the
 * handler's own code decides whether the original runs and with what arguments.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using System;
namespace On.RenneVel {
    /// <summary>
    /// Groups the delegates and events that hook RenneVel.B_Elevator. Each event's accessors look
    /// the target up through typeof(global::RenneVel.B_Elevator), so the events here apply only to
    /// members found on that type.
    /// </summary>
    public static class B_Elevator {
        /// <summary>
        /// EditorBrowsable Never hides these delegate types from editor completion. They stay
        /// public because handler signatures must name them. orig_TakeDamage lists self and then
        /// the original parameters in order, and every orig_ delegate below follows the same
        /// pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Elevator self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        /// <summary>
        /// A handler receives orig and should call orig(self, damageAmount, causesFlinching) to let
        /// the original run. It may change the arguments first: orig(self, damageAmount / 2, false)
        /// turns a 10-point hit into 5 with flinching off. If it never calls orig, the original
        /// body is skipped for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Elevator self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        /// <summary>
        /// TakeDamageOverTime has no parameters besides the instance, which is why its event below
        /// looks it up with an empty Type array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.B_Elevator self);
        /// <summary>
        /// The hook form only adds orig in front of self, so the handler chooses whether the
        /// original runs, and whether its own code runs before or after it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.B_Elevator self);
        /// <summary>
        /// Die takes only the instance, and its lookup below also uses an empty Type array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Elevator self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Elevator self);
        /// <summary>
        /// elapsedTimeMilliseconds is an Int32 that passes straight through to orig, so a handler
        /// that forwards 8 when it was given 16 makes the original see 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Elevator self, global::System.Int32 elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Elevator self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Draw calls a handler makes before calling orig are issued before the original's, and
        /// calls made after orig come after them, all on the same SpriteBatch the handler was
        /// given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Elevator self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Elevator self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Reset has no arguments, so a hook can only wrap it or skip it, not change its inputs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Elevator self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Elevator self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AssignElevators(global::RenneVel.B_Elevator self, global::RenneVel.WE_SecurityElevator left, global::RenneVel.WE_SecurityElevator right);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AssignElevators(orig_AssignElevators orig, global::RenneVel.B_Elevator self, global::RenneVel.WE_SecurityElevator left, global::RenneVel.WE_SecurityElevator right);
        /// <summary>
        /// In a constructor hook, self is the object being built. Code after orig(self) sees it as
        /// the parameterless constructor body left it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Elevator self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Elevator self);
        /// <summary>
        /// The event has only add and remove accessors and no backing field. Subscribing registers
        /// a hook and unsubscribing drops it, and the event cannot be raised from here.
        /// </summary>
        public static event hook_AssignElevators AssignElevators {
            // GetMethod is given an explicit Type array, a null binder and null modifiers, so it
            // matches only the overload with exactly two WE_SecurityElevator parameters. Instance
            // without Static leaves out static methods, and NonPublic lets private or protected
            // members match. The lookup runs again on every add.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AssignElevators>(typeof(global::RenneVel.B_Elevator).GetMethod("AssignElevators", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.WE_SecurityElevator), typeof(global::RenneVel.WE_SecurityElevator) }, null), value);
            // Remove repeats the exact lookup from add so that both resolve to the same method. To
            // undo a registration, pass the same handler instance that was added.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AssignElevators>(typeof(global::RenneVel.B_Elevator).GetMethod("AssignElevators", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.WE_SecurityElevator), typeof(global::RenneVel.WE_SecurityElevator) }, null), value);
        }
        /// <summary>
        /// For Die, new Type[0] selects only a parameterless overload, so a Die(...) with arguments
        /// would not be the one hooked.
        /// </summary>
        public static event hook_Die Die {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Elevator).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Elevator).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        /// <summary>
        /// Reset is resolved the same way, by name, with no parameter types and instance binding.
        /// </summary>
        public static event hook_Reset Reset {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Elevator).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Elevator).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        /// <summary>
        /// The TakeDamage lookup lists Int32 and then Boolean, which matches the order of
        /// damageAmount and causesFlinching in hook_TakeDamage.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Elevator).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Elevator).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
        }
        /// <summary>
        /// TakeDamageOverTime is found by name with an empty parameter list, just like Die and
        /// Reset.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.B_Elevator).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.B_Elevator).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        /// <summary>
        /// The constructor is the one member reached through GetConstructor instead of GetMethod.
        /// </summary>
        public static event hook_ctor ctor {
            // The empty Type array combined with Instance selects the parameterless instance
            // constructor. A static constructor is never matched, because Static is not in the
            // flags.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Elevator).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Elevator).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        /// <summary>
        /// customDraw is matched on a single SpriteBatch parameter, the same type its delegates
        /// pass along.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Elevator).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Elevator).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// customUpdate is matched on a single Int32 parameter, so an overload that takes another
        /// numeric type would not be picked.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Elevator).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Elevator).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
        }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Follows the same layout for RenneVel.EB_EleMinigunShot, and adds a bool-returning member and
    /// members that take Vector2. Its events resolve targets through
    /// typeof(global::RenneVel.EB_EleMinigunShot), separately from the B_Elevator class above.
    /// </summary>
    public static class EB_EleMinigunShot {
        /// <summary>
        /// onCollision passes the other Entity and adjVector. Vector2 is a struct, so a handler can
        /// hand orig a changed copy, for example new Vector2(0, adjVector.Y), and the original then
        /// sees an X of 0 while the caller's vector stays as it was.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.EB_EleMinigunShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.EB_EleMinigunShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// isRelevant returns bool, and the hook's return value becomes the result the caller gets.
        /// A handler that returns false without calling orig means the original check does not run
        /// for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.EB_EleMinigunShot self, global::RenneVel.Entity entity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.EB_EleMinigunShot self, global::RenneVel.Entity entity);
        /// <summary>
        /// Die here has the same shape as B_Elevator's, but it is a distinct delegate type tied to
        /// EB_EleMinigunShot, so the two cannot be swapped.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_EleMinigunShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_EleMinigunShot self);
        /// <summary>
        /// SetParameters takes a velocity by value. Calling orig(self, velocity * 2f) turns (3, 4)
        /// into (6, 8) for the original, and the caller's value is left unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.EB_EleMinigunShot self, global::Microsoft.Xna.Framework.Vector2 velocity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.EB_EleMinigunShot self, global::Microsoft.Xna.Framework.Vector2 velocity);
        /// <summary>
        /// Reset is parameterless apart from self, like its B_Elevator counterpart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_EleMinigunShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_EleMinigunShot self);
        /// <summary>
        /// A constructor hook for EB_EleMinigunShot, where self is the instance under construction.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_EleMinigunShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_EleMinigunShot self);
        /// <summary>
        /// Same draw wrapping as above, this time for the shot type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_EleMinigunShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_EleMinigunShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Same elapsed-time pass-through as above, with an Int32 in milliseconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_EleMinigunShot self, global::System.Int32 elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_EleMinigunShot self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Each event below finds its target only on EB_EleMinigunShot, with the same flags used
        /// throughout.
        /// </summary>
        public static event hook_Die Die {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        public static event hook_Reset Reset {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        /// <summary>
        /// SetParameters is matched on exactly one Vector2 parameter.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// GetConstructor with an empty Type array selects the shot's parameterless instance
        /// constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_EleMinigunShot).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_EleMinigunShot).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
        }
        public static event hook_customDraw customDraw {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        public static event hook_customUpdate customUpdate {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
        }
        /// <summary>
        /// The onCollision lookup lists Entity and then Vector2, the same order as other and
        /// adjVector in hook_onCollision.
        /// </summary>
        public static event hook_onCollision onCollision {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// isRelevant is matched on a single Entity parameter. The event's delegate type is
        /// hook_isRelevant, whose bool return carries the hooked result.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.EB_EleMinigunShot).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
        }
    }
}
