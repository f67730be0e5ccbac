/*
 * Exposes seven instance members of RenneVel.CHALLENGE_B_BubbleCore as static events that
 * MonoMod's HookEndpointManager attaches as detours, and the parameterless constructor is one of
 * them. For each member, an orig_ delegate mirrors the target's signature with the instance first
 * as self. A matching hook_ delegate takes that orig delegate plus the same arguments, so a
 * handler decides whether, when and with what values the target body runs. Subscribing with +=
 * resolves the target by reflection and passes it with the handler to HookEndpointManager.Add, and
 * -= resolves it again and calls Remove. No state is kept in the class, so every add and remove
 * repeats the lookup.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;
using System.ComponentModel;

namespace On.RenneVel
{
    /// <summary>
    /// Each event pairs a reflection lookup with a HookEndpointManager call. The lookup uses Public
    /// | NonPublic | Instance with an exact parameter-type array, so private targets are found and
    /// static members with the same name are not. If a target's parameter list changes, the Type[]
    /// in both accessors must change with it, or the exact-match lookup stops finding that member.
    /// </summary>
    public static class CHALLENGE_B_BubbleCore
    {
        /// <summary>Constructor.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Constructor.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_ctor orig, global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Constructor.</summary>
        public static event hook_ctor ctor
        {
            // The empty Type[] selects the parameterless instance constructor, and the Instance
            // flag leaves out any static constructor. C# field initializers run inside the
            // instance constructor, so a handler that never calls orig leaves those fields at
            // their defaults. In either case self already exists and can be read or set before or
            // after orig(self).
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Removal must be given the same delegate instance that was added. A second lambda
            // with an identical body is a different delegate, so keep the handler in a field or
            // use a method group if it will be unsubscribed later.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>Reset.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Reset.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_Reset orig, global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Reset.</summary>
        public static event hook_Reset Reset
        {
            // Reset takes no arguments, hence the empty Type[]. A handler that returns without
            // calling orig(self) skips the whole original reset for that call. Calling orig first
            // and then changing self lets the handler adjust values after they are reset.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Looks up Reset again with the same flags and types as the add accessor, so both
            // resolve the same method.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>SetRotation.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetRotation(global::RenneVel.CHALLENGE_B_BubbleCore self, float rotation);
        /// <summary>SetRotation.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        /// <param name="rotation">rotation</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetRotation(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_SetRotation orig, global::RenneVel.CHALLENGE_B_BubbleCore self, float rotation);
        /// <summary>SetRotation.</summary>
        public static event hook_SetRotation SetRotation
        {
            // The lookup requires exactly one System.Single parameter, matching the float rotation
            // argument. A handler may pass a different value to orig: orig(self, rotation + 1f)
            // turns a call with 0.5 into one where the original receives 1.5.
            add => HookEndpointManager.Add<hook_SetRotation>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("SetRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Single) }, null), value);
            // Uses the same Single signature as the add accessor, so an overload of SetRotation
            // with other parameters is untouched by either accessor.
            remove => HookEndpointManager.Remove<hook_SetRotation>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("SetRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Single) }, null), value);
        }

        /// <summary>customUpdate.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_BubbleCore self, int elapsedTimeMilliseconds);
        /// <summary>customUpdate.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        /// <param name="elapsedTimeMilliseconds">elapsedTimeMilliseconds</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_customUpdate orig, global::RenneVel.CHALLENGE_B_BubbleCore self, int elapsedTimeMilliseconds);
        /// <summary>customUpdate.</summary>
        public static event hook_customUpdate customUpdate
        {
            // Matches one Int32 parameter, the elapsed milliseconds. The handler receives that
            // value before the original does, so it can rescale time for this object alone:
            // orig(self, elapsedTimeMilliseconds * 2) turns a 16 ms step into 32 ms, and
            // orig(self, 0) passes a step of zero.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
            // Unsubscribes from customUpdate with the same Int32 lookup, so this handler no longer
            // sees later calls.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
        }

        /// <summary>TakeDamage.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_BubbleCore self, int damageAmount, bool causesFlinching);
        /// <summary>TakeDamage.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        /// <param name="damageAmount">damageAmount</param>
        /// <param name="causesFlinching">causesFlinching</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_BubbleCore self, int damageAmount, bool causesFlinching);
        /// <summary>TakeDamage.</summary>
        public static event hook_TakeDamage TakeDamage
        {
            // Matches (Int32, Boolean) in that order, for damageAmount and causesFlinching. A
            // handler can alter both before the original runs. For example, orig(self,
            // damageAmount / 2, false) turns a 7-point hit into 3 points, because int division
            // truncates, and suppresses flinching. Not calling orig ignores the hit entirely.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
            // The Type[] here must list Int32 then Boolean, as the add accessor does. Swapping
            // them would look for a different signature.
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
        }

        /// <summary>Die.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Die.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_Die orig, global::RenneVel.CHALLENGE_B_BubbleCore self);
        /// <summary>Die.</summary>
        public static event hook_Die Die
        {
            // Die takes no arguments. A handler that skips orig(self) keeps the original death
            // logic from running for that call, while code placed after orig runs once that logic
            // has returned.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Resolves Die with the same empty parameter list as the add accessor before removing
            // the handler.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>customDraw.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_BubbleCore self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>customDraw.</summary>
        /// <param name="orig">Delegate to the original method, as a delegate.</param>
        /// <param name="self">`this` instance.</param>
        /// <param name="spriteBatch">spriteBatch</param>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.CHALLENGE_B_BubbleCore.orig_customDraw orig, global::RenneVel.CHALLENGE_B_BubbleCore self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>customDraw.</summary>
        public static event hook_customDraw customDraw
        {
            // Matches a single XNA SpriteBatch parameter, which the handler receives and can use
            // itself. Draw calls made before orig(self, spriteBatch) are submitted to the batch
            // ahead of the original's, and calls made after it follow them.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            // Removes a customDraw handler by resolving the same SpriteBatch overload the add
            // accessor used.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_BubbleCore).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

    }
}
