#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS1591
#pragma warning disable CS1573

using System;
using System.ComponentModel;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own, only delegate types and events. The target type is always written
    /// with global:: because, inside namespace On.RenneVel, a bare
    /// RenneVel.CHALLENGE_E_LavaWormsBodySegment would bind to this static class instead of the
    /// game type.
    /// </summary>
    public static class CHALLENGE_E_LavaWormsBodySegment {
        /// <summary>
        /// Signature of the original AssignParentAndChild as a hook receives it: self is the
        /// segment the call was made on, followed by the two segment arguments. EditorBrowsable
        /// Never keeps these delegates out of IntelliSense listings while leaving them public, so
        /// handlers can still name them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_AssignParentAndChild(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment parent, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment child);
        /// <summary>
        /// The target takes no parameters, so the only argument is the instance itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ControllerDied(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        /// <summary>
        /// The float here matches the typeof(Single) used by the ForceSegmentRotation event lookup,
        /// and the two must change together or the delegate shape and the reflected method will
        /// disagree.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ForceSegmentRotation(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        /// <summary>
        /// SpriteEffects is the XNA/MonoGame flip-flags enum, passed through unchanged to the
        /// original.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetSpriteEffects(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
        /// <summary>
        /// TakeDamage and TakeDamage_RemainVulnerable share the (int, bool) parameter list, so
        /// their orig delegates differ only by name; the events tell the two methods apart by the
        /// method name string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// For the constructor, self is the already allocated object; invoking this delegate runs
        /// the constructor body on it with the given controller and returns nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, global::RenneVel.CHALLENGE_B_LavaWormsController controller);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// elapsedTimeMilliseconds is an int, matching the Int32 used when the customUpdate event
        /// resolves its method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handler shape: the first argument stands for the rest of the chain, meaning other hooks
        /// and then the real method. Calling orig(self, parent, child) lets the original run,
        /// possibly with changed arguments, and a handler that never calls orig skips the original
        /// body entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_AssignParentAndChild(orig_AssignParentAndChild orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment parent, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment child);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ControllerDied(orig_ControllerDied orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ForceSegmentRotation(orig_ForceSegmentRotation orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetSpriteEffects(orig_SetSpriteEffects orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Parameterless target, so the handler gets only orig and the instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// orig is the only path to the real constructor body, so a constructor hook that does not
        /// call it leaves the segment without that initialisation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, global::RenneVel.CHALLENGE_B_LavaWormsController controller);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can run its own code before or after calling orig, or replace the original
        /// update by not calling it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_E_LavaWormsBodySegment self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Subscribing detours the constructor that takes exactly one
        /// CHALLENGE_B_LavaWormsController; GetConstructor matches on that parameter list whether
        /// the constructor is public or not.
        /// </summary>
        public static event hook_ctor ctor {
            // Add registers value on the resolved constructor; the reflection lookup runs again on
            // every add and remove instead of being cached.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.CHALLENGE_B_LavaWormsController) }, null), value);
            // As with any event, removal matches by delegate, so keep a reference to the handler
            // that was added; a new lambda with the same body will not detach it.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.CHALLENGE_B_LavaWormsController) }, null), value);
        }

        /// <summary>
        /// Both parameter types in the lookup are the segment type itself, which is what picks this
        /// overload.
        /// </summary>
        public static event hook_AssignParentAndChild AssignParentAndChild {
            // Public | NonPublic | Instance lets the lookup find private and protected instance
            // methods as well, but never static ones.
            add => HookEndpointManager.Add<hook_AssignParentAndChild>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("AssignParentAndChild", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment), typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment) }, null), value);
            remove => HookEndpointManager.Remove<hook_AssignParentAndChild>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("AssignParentAndChild", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment), typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment) }, null), value);
        }

        /// <summary>
        /// An empty Type array asks GetMethod for the overload with no parameters, so a Reset
        /// overload that takes arguments would not be chosen.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }

        /// <summary>
        /// Looked up with typeof(Single), which is the runtime type behind the float parameter in
        /// the delegates above.
        /// </summary>
        public static event hook_ForceSegmentRotation ForceSegmentRotation {
            add => HookEndpointManager.Add<hook_ForceSegmentRotation>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Single) }, null), value);
            remove => HookEndpointManager.Remove<hook_ForceSegmentRotation>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Single) }, null), value);
        }

        /// <summary>
        /// The parameter type must be the same SpriteEffects type the game's method declares, or
        /// GetMethod finds no match.
        /// </summary>
        public static event hook_SetSpriteEffects SetSpriteEffects {
            add => HookEndpointManager.Add<hook_SetSpriteEffects>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("SetSpriteEffects", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetSpriteEffects>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("SetSpriteEffects", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects) }, null), value);
        }

        /// <summary>
        /// Int32 here must stay in step with the int elapsedTimeMilliseconds parameter in both
        /// customUpdate delegates.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32) }, null), value);
        }

        /// <summary>
        /// Matched on a single SpriteBatch parameter, the same type named in orig_customDraw and
        /// hook_customDraw.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>
        /// Resolved by the name TakeDamage plus (Int32, Boolean). A handler added here is attached
        /// to TakeDamage alone; TakeDamage_RemainVulnerable has the same parameters and needs its
        /// own subscription.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
        }

        /// <summary>
        /// Same parameter types as TakeDamage, so only the method name string separates the two
        /// lookups; a typo in it would resolve nothing even though the types match.
        /// </summary>
        public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable {
            add => HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::System.Int32), typeof(global::System.Boolean) }, null), value);
        }

        /// <summary>
        /// Parameterless lookup again, through an empty Type array, just like Reset.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            add => HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }

        /// <summary>
        /// Attaches to the parameterless ControllerDied method; the instance reaches the handler as
        /// self.
        /// </summary>
        public static event hook_ControllerDied ControllerDied {
            add => HookEndpointManager.Add<hook_ControllerDied>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("ControllerDied", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            remove => HookEndpointManager.Remove<hook_ControllerDied>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("ControllerDied", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }

        /// <summary>
        /// Parameterless Die lookup; a handler that does not call orig keeps the original Die body
        /// from running for every segment while it is registered.
        /// </summary>
        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            // Removal repeats the same lookup as add, so the name and empty parameter list must
            // match the add side exactly.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.CHALLENGE_E_LavaWormsBodySegment).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }

    }
}
