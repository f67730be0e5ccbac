#pragma warning disable CS0108 // hides inherited member

namespace On.RenneVel {
    using global::System;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::MonoMod.RuntimeDetour;
    using global::MonoMod.RuntimeDetour.HookGen;
    
    
    /// <summary>
    /// Contains all available hooks.
    /// </summary>
    public static class Level_7_final_3 {
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Hook for <c>RenneVel.Level_7_final_3::Reset</c>.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self"><c>this</c>.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Event for <c>RenneVel.Level_7_final_3::Reset</c>.
        /// </summary>
        /// <example>
        /// This example shows the basic structure of adding and removing hooks.
        /// <code>
        /// void InitHooks() {
        ///     On.RenneVel.Level_7_final_3.Reset += Level_7_final_3_Reset;
        /// }
        /// void DisposeHooks() {
        ///     On.RenneVel.Level_7_final_3.Reset -= Level_7_final_3_Reset;
        /// }
        /// void Level_7_final_3_Reset(On.RenneVel.Level_7_final_3.orig_Reset orig, global::RenneVel.Level_7_final_3 self) {
        ///     // This will be run before the original method.
        ///     orig(self);
        ///     // This will be run after the original method.
        /// }
        /// </code>
        /// </example>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Hook for <c>RenneVel.Level_7_final_3::ctor</c>.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self"><c>this</c>.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Event for <c>RenneVel.Level_7_final_3::ctor</c>.
        /// </summary>
        /// <example>
        /// This example shows the basic structure of adding and removing hooks.
        /// <code>
        /// void InitHooks() {
        ///     On.RenneVel.Level_7_final_3.ctor += Level_7_final_3_ctor;
        /// }
        /// void DisposeHooks() {
        ///     On.RenneVel.Level_7_final_3.ctor -= Level_7_final_3_ctor;
        /// }
        /// void Level_7_final_3_ctor(On.RenneVel.Level_7_final_3.orig_ctor orig, global::RenneVel.Level_7_final_3 self) {
        ///     // This will be run before the original method.
        ///     orig(self);
        ///     // This will be run after the original method.
        /// }
        /// </code>
        /// </example>
        public static event hook_ctor ctor {
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_3 self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// Hook for <c>RenneVel.Level_7_final_3::customUpdate</c>.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self"><c>this</c>.</param>
        /// <param name="elapsedTimeMilliseconds">The <c>elapsedTimeMilliseconds</c> parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_3 self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// Event for <c>RenneVel.Level_7_final_3::customUpdate</c>.
        /// </summary>
        /// <example>
        /// This example shows the basic structure of adding and removing hooks.
        /// <code>
        /// void InitHooks() {
        ///     On.RenneVel.Level_7_final_3.customUpdate += Level_7_final_3_customUpdate;
        /// }
        /// void DisposeHooks() {
        ///     On.RenneVel.Level_7_final_3.customUpdate -= Level_7_final_3_customUpdate;
        /// }
        /// void Level_7_final_3_customUpdate(On.RenneVel.Level_7_final_3.orig_customUpdate orig, global::RenneVel.Level_7_final_3 self, int elapsedTimeMilliseconds) {
        ///     // This will be run before the original method.
        ///     orig(self, elapsedTimeMilliseconds);
        ///     // This will be run after the original method.
        /// }
        /// </code>
        /// </example>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                            typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {
                            typeof(int)}, null), value);
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Hook for <c>RenneVel.Level_7_final_3::populateLevel</c>.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self"><c>this</c>.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_3 self);
        
        /// <summary>
        /// Event for <c>RenneVel.Level_7_final_3::populateLevel</c>.
        /// </summary>
        /// <example>
        /// This example shows the basic structure of adding and removing hooks.
        /// <code>
        /// void InitHooks() {
        ///     On.RenneVel.Level_7_final_3.populateLevel += Level_7_final_3_populateLevel;
        /// }
        /// void DisposeHooks() {
        ///     On.RenneVel.Level_7_final_3.populateLevel -= Level_7_final_3_populateLevel;
        /// }
        /// void Level_7_final_3_populateLevel(On.RenneVel.Level_7_final_3.orig_populateLevel orig, global::RenneVel.Level_7_final_3 self) {
        ///     // This will be run before the original method.
        ///     orig(self);
        ///     // This will be run after the original method.
        /// }
        /// </code>
        /// </example>
        public static event hook_populateLevel populateLevel {
            add {
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            }
        }
    }
}
