/*
 * Lets other code attach and detach hooks on members of RenneVel.EB_BotShot through C# event
 * syntax. Each event accessor looks up its target constructor or method by reflection through the
 * two private helpers, using exact parameter types. It then passes that MethodBase and the
 * subscriber to MonoMod's HookEndpointManager. The hook_* delegates define what a subscriber
 * receives: an orig_* delegate that runs the original member, the instance, and the member's own
 * arguments.
 */
#pragma warning disable CS0108

namespace On.RenneVel {
    public static class EB_BotShot {
        /// <summary>
        /// Matches public and non-public instance members, so a member is found whether or not it
        /// is public; static members are not matched.
        /// </summary>
        private const global::System.Reflection.BindingFlags AnyInstance = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance;

        /// <summary>
        /// Finds the instance constructor whose parameter list matches types exactly. Called with
        /// no arguments, it selects the parameterless constructor, as the ctor event does.
        /// Reflection returns null when no such constructor exists.
        /// </summary>
        private static global::System.Reflection.MethodBase Constructor(params global::System.Type[] types) {
            return typeof(global::RenneVel.EB_BotShot).GetConstructor(AnyInstance, null, types, null);
        }

        /// <summary>
        /// Resolves an instance method by name and exact parameter types, so the types choose one
        /// overload. An empty array selects the overload with no parameters, which is how Die is
        /// found. Reflection returns null if nothing matches.
        /// </summary>
        private static global::System.Reflection.MethodBase Method(string name, params global::System.Type[] types) {
            return typeof(global::RenneVel.EB_BotShot).GetMethod(name, AnyInstance, null, types, null);
        }

        /// <summary>
        /// Subscribing installs the handler around the parameterless constructor. To undo that
        /// hook, unsubscribing must pass the same delegate instance. The reflection lookup runs
        /// again on every add and every remove.
        /// </summary>
        public static event hook_ctor ctor {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(Constructor(), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(Constructor(), value); }
        }

        public static event hook_customUpdate customUpdate {
            // The Int32 argument type pins the customUpdate overload that takes elapsed
            // milliseconds.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(Method("customUpdate", typeof(global::System.Int32)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(Method("customUpdate", typeof(global::System.Int32)), value); }
        }

        public static event hook_Die Die {
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(Method("Die"), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(Method("Die"), value); }
        }

        public static event hook_customDraw customDraw {
            // The SpriteBatch parameter type selects the drawing overload; the handler receives
            // the same batch the original would draw into.
            add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(Method("customDraw", typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)), value); }
            remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(Method("customDraw", typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)), value); }
        }

        /// <summary>
        /// A Die handler calls orig(self) to run the original method. If it does not make that
        /// call, the original body is skipped for that invocation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_BotShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_BotShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_BotShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_BotShot self, global::System.Int32 elapsedTimeMilliseconds);
        /// <summary>
        /// Each orig_* delegate mirrors the original signature with the instance as its first
        /// parameter, so orig(self, ...) invokes the member on that object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_BotShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_BotShot self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_BotShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_BotShot self, global::System.Int32 elapsedTimeMilliseconds);
    }
}
