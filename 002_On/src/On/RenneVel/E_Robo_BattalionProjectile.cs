/*
 * Exposes detour points on five members of RenneVel.E_Robo_BattalionProjectile: its parameterless
 * constructor, Reset, customUpdate, customDraw and Die. Each member gets a pair of delegate types
 * and a static event. Subscribing to an event hands the handler to MonoMod's HookEndpointManager,
 * which attaches it to the reflected target. Unsubscribing detaches it through the same lookup.
 * The handler is then called with the original implementation and the instance in place of the
 * member's own body.
 */
#pragma warning disable CS0108 // hides inherited member; missing new keyword
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
namespace On.RenneVel
{
    public static class E_Robo_BattalionProjectile
    {
        /// <summary>
        /// Stands for the constructor's prior implementation, whether the unhooked body or the next
        /// hook in the chain, and takes only the instance being built.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_BattalionProjectile self);

        /// <summary>
        /// A handler decides whether and when to call orig. Work placed before the call runs before
        /// the constructor body, and work placed after it sees the fully built instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_BattalionProjectile self);

        /// <summary>
        /// Each add or remove resolves the constructor again through reflection. Nothing is cached
        /// between subscriptions.
        /// </summary>
        public static event hook_ctor ctor
        {
            // The empty Type array matches only a parameterless constructor. Public, NonPublic and
            // Instance together let a private or protected constructor be found, and the null
            // binder uses default binding.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            // Removal repeats the exact lookup from add so that it addresses the same constructor.
            // The delegate passed in should be the instance that was subscribed.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// Stands for the existing Reset body and is invoked by a hook_Reset handler to keep that
        /// behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_BattalionProjectile self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_BattalionProjectile self);

        public static event hook_Reset Reset
        {
            // Looks up Reset by name with an empty parameter list, so only the instance overload
            // taking no arguments is hooked.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }

        /// <summary>
        /// The int is the elapsed time in milliseconds handed to the original update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_BattalionProjectile self, int elapsedTimeMilliseconds);

        /// <summary>
        /// A handler may forward a changed elapsed time to orig. For example, passing
        /// elapsedTimeMilliseconds * 2 would make a 16 ms frame run as 32 ms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_BattalionProjectile self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate
        {
            // The single typeof(int) entry restricts the match to a customUpdate overload that
            // takes exactly one int.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
        }

        /// <summary>
        /// Receives the SpriteBatch the caller is drawing with. Skipping orig means the original
        /// drawing is not performed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_BattalionProjectile self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// A handler can draw before or after calling orig, layering its output below or above the
        /// original sprites on the same batch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_BattalionProjectile self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw
        {
            // Matching on the XNA SpriteBatch parameter type selects the one-argument drawing
            // overload.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }

        /// <summary>
        /// Stands for the original Die logic of the projectile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_BattalionProjectile self);

        /// <summary>
        /// A handler that returns without calling orig leaves the original Die logic unrun for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_BattalionProjectile self);

        public static event hook_Die Die
        {
            // The empty parameter list picks the instance Die that takes no arguments.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_BattalionProjectile).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
        }
    }
}
