/*
 * Lets other code intercept five instance members of global::RenneVel.EB_ElectricShield through
 * static events built on MonoMod's HookEndpointManager: the parameterless constructor, Reset,
 * customUpdate, TakeDamage and customDraw. Each member gets three pieces. The orig delegate
 * matches the target's signature with the instance as its first parameter. The hook delegate takes
 * that orig plus the same arguments. The event's add and remove find the target by reflection and
 * register or unregister the handler against it. Removal is matched by the delegate instance, so a
 * handler has to be kept to be taken off later.
 */
#pragma warning disable CS1591
#pragma warning disable CS0626

using System;
using System.Reflection;

namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own, and every add and remove repeats the reflection lookup instead of
    /// caching the found member.
    /// </summary>
    public static class EB_ElectricShield {
        /// <summary>
        /// Calling an orig_ctor with self runs the original constructor body, or the next hook in
        /// the chain, on that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_ElectricShield self);
        /// <summary>
        /// The handler receives orig and the new instance, and the original constructor body runs
        /// only if the handler calls orig(self). Skipping it leaves whatever that body would set at
        /// its defaults.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_ElectricShield self);
        public static event hook_ctor ctor {
            // The empty Type array limits the lookup to the parameterless instance constructor,
            // public or not. Constructors that take arguments are never matched.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_ElectricShield).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            // Uses the same lookup as add, so the constructor whose detour was registered is the
            // one unregistered.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_ElectricShield).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_ElectricShield self);
        /// <summary>
        /// A handler can run code before or after calling orig(self), or replace Reset outright by
        /// not calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_ElectricShield self);
        public static event hook_Reset Reset {
            // Looking up by name plus an empty parameter list selects only the zero-argument
            // Reset. Any overload of Reset with parameters is not hooked.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] {  }, null), value);
        }

        /// <summary>
        /// The int time step is handed to the original unchanged whenever the hook calls orig with
        /// the value it received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_ElectricShield self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A hook may rewrite elapsedTimeMilliseconds before forwarding it. For example, orig(self,
        /// elapsedTimeMilliseconds * 2) turns a step of 16 into 32 for the original.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_ElectricShield self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            // The typeof(int) entry matches only customUpdate(int). This list and the delegate
            // parameters have to describe the same method.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.EB_ElectricShield self, int damageAmount);
        /// <summary>
        /// A handler calling orig(self, damageAmount / 2) passes 5 for 10, and integer division
        /// gives 3 for 7. Not calling orig skips the original damage handling entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.EB_ElectricShield self, int damageAmount);
        public static event hook_TakeDamage TakeDamage {
            // Same single-int parameter match as customUpdate, here selecting TakeDamage(int).
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Carries the framework's SpriteBatch that the original drawing code uses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_ElectricShield self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can issue its own draw calls on the same spriteBatch before or after calling
        /// orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_ElectricShield self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            // Matches only customDraw taking exactly one SpriteBatch parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_ElectricShield).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
    }
}

#pragma warning restore CS1591
#pragma warning restore CS0626
