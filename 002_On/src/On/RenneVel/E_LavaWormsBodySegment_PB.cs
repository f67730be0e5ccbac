/*
 * Lets other code attach and detach handlers around the constructor and eight instance methods of
 * RenneVel.E_LavaWormsBodySegment_PB through static events. Each event's add accessor finds its
 * target member by reflection and passes it, with the handler, to MonoMod's
 * HookEndpointManager.Add. The lookup matches the member by name, public or non-public instance
 * binding and the exact list of parameter types. The remove accessor repeats the same lookup and
 * calls HookEndpointManager.Remove. Each event has an orig delegate, with the target's signature
 * and the instance first, and a hook delegate that takes that orig delegate ahead of the same
 * arguments.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591
#pragma warning disable CS1573

namespace On.RenneVel {
    /// <summary>
    /// The class holds no fields, only event accessor pairs, so subscribing and unsubscribing are
    /// the only ways to change hook state. Both go through HookEndpointManager, and each call
    /// reflects the target member afresh.
    /// </summary>
    public static class E_LavaWormsBodySegment_PB {
        /// <summary>
        /// Subscribing hooks the instance constructor that takes a single B_LavaWormsController_PB.
        /// The handler runs in place of construction and receives orig. The segment's own
        /// constructor body runs only if the handler invokes orig.
        /// </summary>
        public static event hook_ctor ctor { 
            // The one-element Type[] selects exactly the one-parameter constructor, so a
            // constructor with any other parameter list never matches. A null binder leaves
            // default binding in effect.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value);
            // Removal repeats the reflection lookup instead of caching it, so it resolves the same
            // constructor that add did. The handler passed here should be the one that was added,
            // so that HookEndpointManager.Remove can find it.
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::RenneVel.B_LavaWormsController_PB) }, null), value);
        }
        /// <summary>
        /// Invoking this runs the constructor body on self, the segment already being built, with
        /// the given controller. Self comes first because the target is an instance member.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaWormsBodySegment_PB self, global::RenneVel.B_LavaWormsController_PB controller);
        /// <summary>
        /// Because orig comes first and the original arguments follow, a handler can inspect or
        /// substitute the controller before forwarding it to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaWormsBodySegment_PB self, global::RenneVel.B_LavaWormsController_PB controller);

        /// <summary>
        /// Hooks the instance method that takes two E_LavaWormsBodySegment_PB values, parent then
        /// child in the orig signature. Handlers see both neighbours before the original body does.
        /// </summary>
        public static event hook_AssignParentAndChild AssignParentAndChild { 
            // Both parameter types are the segment type, so the lookup matches only an
            // AssignParentAndChild with exactly two segment parameters. Name matching is
            // case-sensitive because BindingFlags.IgnoreCase is not set.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AssignParentAndChild>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("AssignParentAndChild", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::RenneVel.E_LavaWormsBodySegment_PB), typeof(global::RenneVel.E_LavaWormsBodySegment_PB) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AssignParentAndChild>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("AssignParentAndChild", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(global::RenneVel.E_LavaWormsBodySegment_PB), typeof(global::RenneVel.E_LavaWormsBodySegment_PB) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AssignParentAndChild(global::RenneVel.E_LavaWormsBodySegment_PB self, global::RenneVel.E_LavaWormsBodySegment_PB parent, global::RenneVel.E_LavaWormsBodySegment_PB child);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AssignParentAndChild(orig_AssignParentAndChild orig, global::RenneVel.E_LavaWormsBodySegment_PB self, global::RenneVel.E_LavaWormsBodySegment_PB parent, global::RenneVel.E_LavaWormsBodySegment_PB child);

        /// <summary>
        /// Hooks Reset with no arguments. The empty Type[] limits the lookup to the parameterless
        /// overload, so any Reset that takes parameters is not the one hooked.
        /// </summary>
        public static event hook_Reset Reset { 
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LavaWormsBodySegment_PB self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaWormsBodySegment_PB self);

        /// <summary>
        /// Hooks the single-float overload. A handler receives the value as
        /// forcedPhysicalRotation_Deg and may change it before forwarding; for example, it can pass
        /// 90f to orig when 45f arrived.
        /// </summary>
        public static event hook_ForceSegmentRotation ForceSegmentRotation { 
            // The typeof(float) entry makes the lookup ignore overloads that take a double or more
            // than one argument.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("ForceSegmentRotation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(float) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("ForceSegmentRotation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(float) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ForceSegmentRotation(global::RenneVel.E_LavaWormsBodySegment_PB self, float forcedPhysicalRotation_Deg);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ForceSegmentRotation(orig_ForceSegmentRotation orig, global::RenneVel.E_LavaWormsBodySegment_PB self, float forcedPhysicalRotation_Deg);

        /// <summary>
        /// The lookup is keyed on XNA's SpriteEffects enum as the only parameter type. A handler
        /// can therefore swap the flags, for example FlipHorizontally for None, before calling
        /// orig.
        /// </summary>
        public static event hook_SetSpriteEffects SetSpriteEffects { 
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSpriteEffects>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("SetSpriteEffects", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSpriteEffects>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("SetSpriteEffects", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetSpriteEffects(global::RenneVel.E_LavaWormsBodySegment_PB self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetSpriteEffects(orig_SetSpriteEffects orig, global::RenneVel.E_LavaWormsBodySegment_PB self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);

        /// <summary>
        /// Hooks the method whose single int parameter is named elapsedTimeMilliseconds. A handler
        /// sees each call's time step and can scale it before forwarding; for example, passing 8 to
        /// orig when 16 arrived halves the step.
        /// </summary>
        public static event hook_customUpdate customUpdate { 
            // Note the lowercase first letter in "customUpdate". Because IgnoreCase is absent, a
            // method spelled CustomUpdate would not be found.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(int) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaWormsBodySegment_PB self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaWormsBodySegment_PB self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Hooks the method taking a SpriteBatch. A handler can issue its own draws with the same
        /// batch before or after calling orig.
        /// </summary>
        public static event hook_customDraw customDraw { 
            // The only parameter type in the lookup is SpriteBatch, so a customDraw overload with
            // extra arguments is not hooked.
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaWormsBodySegment_PB self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaWormsBodySegment_PB self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// The lookup requires the parameters (int, bool) in that order, so an overload taking only
        /// an int is not matched. A handler receives damageAmount and causesFlinching. If it
        /// returns without calling orig, the original damage handling does not run.
        /// </summary>
        public static event hook_TakeDamage TakeDamage { 
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(int), typeof(bool) }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(int), typeof(bool) }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsBodySegment_PB self, int damageAmount, bool causesFlinching);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaWormsBodySegment_PB self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Hooks the parameterless TakeDamageOverTime. The empty Type[] excludes any overload with
        /// arguments.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime { 
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsBodySegment_PB self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsBodySegment_PB self);

        /// <summary>
        /// Hooks the parameterless ControllerDied, again matched by an empty Type[] and
        /// case-sensitive name. Handlers run whenever that instance method is called on any
        /// segment.
        /// </summary>
        public static event hook_ControllerDied ControllerDied { 
            add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ControllerDied>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("ControllerDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
            remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ControllerDied>(typeof(global::RenneVel.E_LavaWormsBodySegment_PB).GetMethod("ControllerDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ControllerDied(global::RenneVel.E_LavaWormsBodySegment_PB self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ControllerDied(orig_ControllerDied orig, global::RenneVel.E_LavaWormsBodySegment_PB self);

    }
} // namespace On.RenneVel
