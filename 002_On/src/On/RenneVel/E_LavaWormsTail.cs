/*
 * Lets outside code intercept members of two game types, E_LavaWormsTail and PE_RockSpray, by
 * subscribing to static events. Each event's add accessor finds the target constructor or instance
 * method by reflection and passes it, with the subscriber's delegate, to MonoMod's
 * HookEndpointManager. After that, calls to the member are routed to the subscriber. Each hook_
 * delegate receives an orig_ delegate and decides whether and how to call the original member. The
 * remove accessor repeats the same lookup, so one delegate value is detached from the member it
 * was attached to.
 */
namespace On.RenneVel {
    public static class E_LavaWormsTail {
        /// <summary>
        /// Intercepts the constructor that takes a B_LavaWormsController, so a subscriber can run
        /// code before or after the tail is built.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Public, NonPublic and Instance together match the constructor whatever its
                // visibility, while the one-element type array picks the overload whose only
                // parameter is the controller.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaWormsTail).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.B_LavaWormsController) }, null), value);
            }
            remove {
                // To detach, pass the same delegate instance that was added; a new lambda with the
                // same body is a different delegate.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaWormsTail).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.B_LavaWormsController) }, null), value);
            }
        }

        /// <summary>
        /// Wraps the instance method customDraw, which receives the SpriteBatch used for drawing
        /// the tail.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The SpriteBatch type array picks the customDraw overload with exactly that one
                // parameter; an overload with other parameters is not hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// A subscriber can change the arguments before forwarding them: a hook that calls
        /// orig(self, damageAmount * 2, causesFlinching) turns a TakeDamage(10, true) call into 20
        /// damage, and one that never calls orig cancels the damage.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                // The int and bool type array must match TakeDamage's parameter list in order; a
                // lookup with (bool, int) would match a different signature.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }

        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            add {
                // The empty type array selects only the parameterless TakeDamageOverTime overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Wraps Die; a hook that skips orig keeps the original death logic from running for that
        /// call.
        /// </summary>
        public static event hook_Die Die {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LavaWormsTail).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Calls the original Die, or the next hook in the chain, on the given instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LavaWormsTail self);
        /// <summary>
        /// Receives the instance as self, since the target is an instance method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LavaWormsTail self);

        /// <summary>
        /// Carries the damage arguments through, so a hook may pass changed values onward.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsTail self, int damageAmount, bool causesFlinching);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaWormsTail self, int damageAmount, bool causesFlinching);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsTail self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsTail self);

        /// <summary>
        /// For the constructor, self already exists when the hook runs; calling orig runs the
        /// original constructor body on it with the controller.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaWormsTail self, global::RenneVel.B_LavaWormsController controller);
        /// <summary>
        /// Work placed after orig sees the fields the constructor set; work before it sees the
        /// instance before that body has run.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaWormsTail self, global::RenneVel.B_LavaWormsController controller);

        /// <summary>
        /// Forwards the same or a replacement SpriteBatch to the original customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaWormsTail self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaWormsTail self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

    }
}
namespace On.RenneVel {
    /// <summary>
    /// Hooks for PE_RockSpray's parameterless constructor and its spawnParticle method, which
    /// follow the same add and remove pattern as above.
    /// </summary>
    public static class PE_RockSpray {
        public static event hook_ctor ctor {
            add {
                // The empty type array selects the parameterless constructor, since the reflection
                // lookup matches on parameter types.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PE_RockSpray).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PE_RockSpray).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Wraps spawnParticle; a hook can call orig more than once to run the original more than
        /// once per call, or skip it to suppress that call.
        /// </summary>
        public static event hook_spawnParticle spawnParticle {
            add {
                // The empty type array selects only the parameterless spawnParticle overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_spawnParticle>(typeof(global::RenneVel.PE_RockSpray).GetMethod("spawnParticle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_spawnParticle>(typeof(global::RenneVel.PE_RockSpray).GetMethod("spawnParticle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Runs the original PE_RockSpray constructor body on an already allocated self.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PE_RockSpray self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PE_RockSpray self);

        /// <summary>
        /// Invokes the original spawnParticle, or the next hook in the chain, for self.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_spawnParticle(global::RenneVel.PE_RockSpray self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_spawnParticle(orig_spawnParticle orig, global::RenneVel.PE_RockSpray self);

    }
}
