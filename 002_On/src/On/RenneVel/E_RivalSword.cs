namespace On.RenneVel {
    /// <summary>
    /// Exposes seven members of the RivalSword type (six methods and its constructor) as static
    /// events, where adding a handler attaches it to that member through HookEndpointManager and
    /// removing it detaches it again.
    /// </summary>
    public static class E_RivalSword {
        /// <summary>
        /// Mirrors the target method's signature, with the instance passed explicitly as self, so a
        /// handler can still invoke the underlying Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RivalSword self);
        /// <summary>
        /// The handler receives orig first: calling orig(self) runs the underlying Reset (or the
        /// next handler attached before it), and not calling it skips that behaviour for this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RivalSword self);

        /// <summary>
        /// Each add and each remove looks the target up again by reflection, so nothing about the
        /// lookup is stored between calls.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // NonPublic is included alongside Public so that a non-public Reset still
                // resolves, and the empty type array matches only the parameterless overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RivalSword).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
            remove {
                // Detaching works only when the same delegate instance that was added is passed
                // here, since a fresh lambda with the same body is a different delegate.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RivalSword).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
        }

        /// <summary>
        /// The elapsed time arrives as whole milliseconds, and a handler may pass a different value
        /// to orig, for example orig(self, ms * 2) to run the update at double speed.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RivalSword self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RivalSword self, int elapsedTimeMilliseconds);

        public static event hook_customUpdate customUpdate {
            add {
                // typeof(int) must match the declared parameter exactly, so an overload taking
                // another numeric type would not be picked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RivalSword).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RivalSword).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Because isRelevant returns bool, a hook's return value replaces the original result, and
        /// a handler that skips orig must decide relevance itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_RivalSword self, global::RenneVel.Entity entity);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_RivalSword self, global::RenneVel.Entity entity);

        public static event hook_isRelevant isRelevant {
            add {
                // The lookup matches one parameter of type Entity, so the reflected signature and
                // the delegate signature stay aligned.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_RivalSword).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_RivalSword).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// Takes no arguments beyond self, so a hook can only run code around orig or suppress it
        /// entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamageOverTime(global::RenneVel.E_RivalSword self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_RivalSword self);

        public static event hook_TakeDamageOverTime TakeDamageOverTime {
            add {
                // As with Reset, the empty type array restricts the match to the parameterless
                // TakeDamageOverTime.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_RivalSword).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_RivalSword).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RivalSword self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// A handler can rewrite either argument before forwarding, for example orig(self,
        /// damageAmount / 2, false) halves 10 damage to 5 and prevents flinching.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RivalSword self, int damageAmount, bool causesFlinching);

        public static event hook_TakeDamage TakeDamage {
            add {
                // The type array lists int then bool in declaration order, and swapping them would
                // select a different or nonexistent overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RivalSword).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RivalSword).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Receives self as an already allocated object, so the constructor body runs on an
        /// existing instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RivalSword self);
        /// <summary>
        /// Code placed before orig(self) sees the instance before its constructor body has run, and
        /// code placed after it sees the fully constructed state.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RivalSword self);

        public static event hook_ctor ctor {
            add {
                // GetConstructor is used instead of GetMethod, and the empty type array selects
                // only the parameterless instance constructor, never a static one, because Static
                // is not in the flags.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RivalSword).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RivalSword).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[0] {  }, null), value);
            }
        }

        /// <summary>
        /// Passes the SpriteBatch in use for drawing, so a handler can draw its own content with
        /// the same batch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RivalSword self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Drawing before orig(self, spriteBatch) places extra content underneath the original
        /// drawing, and drawing after it places that content on top.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RivalSword self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        public static event hook_customDraw customDraw {
            add {
                // The match requires a single SpriteBatch parameter from
                // Microsoft.Xna.Framework.Graphics, the same type the delegates declare.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RivalSword).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Removal repeats the exact lookup used in add, so both always target the same
                // customDraw method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RivalSword).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
