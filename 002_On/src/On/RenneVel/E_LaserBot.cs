/*
 * Lets other code attach and detach hooks on members of RenneVel.E_LaserBot through C# event
 * syntax. Each event accessor resolves its target by reflection with exact parameter types, then
 * registers or unregisters the subscriber through MonoMod's HookEndpointManager. A handler gets an
 * orig_* delegate for the original member, the bot instance and the member's arguments. It decides
 * whether and when to call orig, and with which values.
 */
#pragma warning disable CS0108

namespace On.RenneVel {
    public static class E_LaserBot {
        /// <summary>
        /// Includes both public and non-public instance members so that lookups succeed regardless
        /// of the target's access modifier; static members are excluded.
        /// </summary>
        private const global::System.Reflection.BindingFlags AnyInstance = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance;

        /// <summary>
        /// Returns the instance constructor whose parameters match types exactly. The ctor event
        /// passes B_LaserBotsController, so only the constructor taking a parent controller is
        /// hooked. If none matches, reflection yields null.
        /// </summary>
        private static global::System.Reflection.MethodBase Constructor(params global::System.Type[] types) {
            return typeof(global::RenneVel.E_LaserBot).GetConstructor(AnyInstance, null, types, null);
        }

        /// <summary>
        /// Looks up an instance method by name with an exact parameter type list. This matters here
        /// because two methods share the Int32, Boolean signature and are told apart only by name.
        /// </summary>
        private static global::System.Reflection.MethodBase Method(string name, params global::System.Type[] types) {
            return typeof(global::RenneVel.E_LaserBot).GetMethod(name, AnyInstance, null, types, null);
        }

        /// <summary>
        /// Hooks the constructor taking the owning B_LaserBotsController. A handler receives that
        /// parent and can inspect or replace it before passing it to orig.
        /// </summary>
        public static event hook_ctor ctor {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(Constructor(typeof(global::RenneVel.B_LaserBotsController)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(Constructor(typeof(global::RenneVel.B_LaserBotsController)), value); }
        }

        /// <summary>
        /// Reset is found with an empty type array, so only a parameterless Reset overload is
        /// matched.
        /// </summary>
        public static event hook_Reset Reset {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(Method("Reset"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(Method("Reset"), value); }
        }

        /// <summary>
        /// The three Int32 types select the FireLaser overload taking warm-up, fire and cool-down
        /// times. A handler may change these values before forwarding them to orig.
        /// </summary>
        public static event hook_FireLaser FireLaser {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_FireLaser>(Method("FireLaser", typeof(global::System.Int32), typeof(global::System.Int32), typeof(global::System.Int32)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_FireLaser>(Method("FireLaser", typeof(global::System.Int32), typeof(global::System.Int32), typeof(global::System.Int32)), value); }
        }

        public static event hook_customUpdate customUpdate {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(Method("customUpdate", typeof(global::System.Int32)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(Method("customUpdate", typeof(global::System.Int32)), value); }
        }

        /// <summary>
        /// TakeDamage and TakeDamage_RemainVulnerable have identical parameter types. Each event
        /// therefore resolves its own method by name, and hooking one leaves the other untouched.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(Method("TakeDamage", typeof(global::System.Int32), typeof(global::System.Boolean)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(Method("TakeDamage", typeof(global::System.Int32), typeof(global::System.Boolean)), value); }
        }

        public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(Method("TakeDamage_RemainVulnerable", typeof(global::System.Int32), typeof(global::System.Boolean)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(Method("TakeDamage_RemainVulnerable", typeof(global::System.Int32), typeof(global::System.Boolean)), value); }
        }

        /// <summary>
        /// Unsubscribing requires the same delegate instance that was added, because
        /// HookEndpointManager matches on the method and the delegate.
        /// </summary>
        public static event hook_customDraw customDraw {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(Method("customDraw", typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(Method("customDraw", typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)), value); }
        }

        /// <summary>
        /// A FireLaser handler receives the original timing values. Calling orig(self, warmUpTime,
        /// fireTime, coolDownTime) runs the original unchanged, and passing other numbers alters
        /// the laser's phases for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_FireLaser(orig_FireLaser orig, global::RenneVel.E_LaserBot self, global::System.Int32 warmUpTime, global::System.Int32 fireTime, global::System.Int32 coolDownTime);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LaserBot self);
        /// <summary>
        /// A handler can scale damageAmount or clear causesFlinching before calling orig. If it
        /// never calls orig, the original damage handling does not run for that hit.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LaserBot self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        /// <summary>
        /// Same shape as hook_TakeDamage but bound to a different method, so the two delegate types
        /// cannot be swapped between events.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_LaserBot self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        /// <summary>
        /// The parent argument is the B_LaserBotsController passed to the constructor. A handler
        /// should call orig before relying on fields that the original constructor sets on self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LaserBot self, global::RenneVel.B_LaserBotsController parent);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LaserBot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LaserBot self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Each orig_* delegate mirrors its original member with the instance first. Calling it
        /// runs the original, or the next hook in line when several are attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_FireLaser(global::RenneVel.E_LaserBot self, global::System.Int32 warmUpTime, global::System.Int32 fireTime, global::System.Int32 coolDownTime);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LaserBot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LaserBot self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_LaserBot self, global::System.Int32 damageAmount, global::System.Boolean causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LaserBot self, global::RenneVel.B_LaserBotsController parent);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LaserBot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// The elapsedTimeMilliseconds argument should be forwarded as received unless a handler
        /// intends to change how far the bot's update advances for that frame.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LaserBot self, global::System.Int32 elapsedTimeMilliseconds);
    }
}
