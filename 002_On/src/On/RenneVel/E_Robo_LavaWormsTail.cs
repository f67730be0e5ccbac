/*
 * Lets other code wrap the constructors and several instance methods of RenneVel.PE_Robo_RockSpray
 * and RenneVel.E_Robo_LavaWormsTail through MonoMod's HookEndpointManager. Each target member has
 * two delegates: an orig_ delegate shaped like the member, with the instance passed first, and a
 * hook_ delegate that takes that orig plus the same arguments. Subscribing to an event finds the
 * target by reflection and passes the handler to HookEndpointManager.Add; unsubscribing finds it
 * again and calls Remove. A handler runs in place of the member and chooses whether, when and with
 * what arguments to call orig.
 */
namespace On.RenneVel {
    /// <summary>
    /// Holds the hook points for the rock spray type: its parameterless constructor and its
    /// spawnParticle method.
    /// </summary>
    public static class PE_Robo_RockSpray {
        /// <summary>
        /// EditorBrowsableState.Never keeps these delegate types out of IntelliSense listings, but
        /// code can still name them when writing a handler.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PE_Robo_RockSpray self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PE_Robo_RockSpray self);
        /// <summary>
        /// Type.EmptyTypes limits the lookup to the constructor with no parameters, and the flags
        /// admit public and non-public instance constructors. Add and Remove repeat the same
        /// lookup, so both act on the same member.
        /// </summary>
        public static event hook_ctor ctor { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PE_Robo_RockSpray).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PE_Robo_RockSpray).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_spawnParticle(global::RenneVel.PE_Robo_RockSpray self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_spawnParticle(orig_spawnParticle orig, global::RenneVel.PE_Robo_RockSpray self);
        /// <summary>
        /// The lookup finds spawnParticle by name and an empty parameter list, so only the overload
        /// with no parameters is hooked; static methods are not matched because only Instance is in
        /// the flags.
        /// </summary>
        public static event hook_spawnParticle spawnParticle { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_spawnParticle>(typeof(global::RenneVel.PE_Robo_RockSpray).GetMethod("spawnParticle", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_spawnParticle>(typeof(global::RenneVel.PE_Robo_RockSpray).GetMethod("spawnParticle", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); }
    }
    /// <summary>
    /// Holds the hook points for the lava worm tail type: its controller-taking constructor,
    /// customDraw, TakeDamage, TakeDamageOverTime and Die.
    /// </summary>
    public static class E_Robo_LavaWormsTail {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_LavaWormsTail self, global::RenneVel.B_Robo_LavaWormsController controller);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_LavaWormsTail self, global::RenneVel.B_Robo_LavaWormsController controller);
        /// <summary>
        /// The type array picks the constructor whose only parameter is a
        /// B_Robo_LavaWormsController; a constructor with any other parameter list is not hooked by
        /// this event.
        /// </summary>
        public static event hook_ctor ctor { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.B_Robo_LavaWormsController) }, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.B_Robo_LavaWormsController) }, null), value); }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_LavaWormsTail self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_LavaWormsTail self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// customDraw is matched by name and a single SpriteBatch parameter; a handler receives the
        /// same SpriteBatch and can draw before or after calling orig, or instead of it.
        /// </summary>
        public static event hook_customDraw customDraw { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_Robo_LavaWormsTail self, int damageAmount, bool causesFlinching);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_Robo_LavaWormsTail self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// The type array picks the TakeDamage overload taking exactly an int then a bool, so a
        /// handler sees only calls to that signature. It gets damageAmount and causesFlinching and
        /// may pass changed values to orig.
        /// </summary>
        public static event hook_TakeDamage TakeDamage { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value); }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_Robo_LavaWormsTail self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_Robo_LavaWormsTail self);
        /// <summary>
        /// TakeDamageOverTime is matched with an empty parameter list, so a handler gets only the
        /// instance and decides whether orig runs.
        /// </summary>
        public static event hook_TakeDamageOverTime TakeDamageOverTime { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_LavaWormsTail self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_LavaWormsTail self);
        /// <summary>
        /// Die is matched by name with no parameters among public and non-public instance methods;
        /// a handler that does not call orig keeps the original Die body from running for that
        /// call.
        /// </summary>
        public static event hook_Die Die { add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_LavaWormsTail).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value); }
    }
}
