#pragma warning disable CS0108
// RenneVel.E_Template
namespace On.RenneVel{
    /// <summary>
    /// Holds the hooks for RenneVel.E_Template; the static class declares no fields, so
    /// registrations are kept by HookEndpointManager rather than here.
    /// </summary>
    public static class E_Template{
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Template self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Template self);
        /// <summary>
        /// Both accessors must resolve the same ConstructorInfo, so if the parameter list in one
        /// lookup changes, the other has to change with it, or removal will target a different
        /// member than the one hooked.
        /// </summary>
        public static event hook_ctor ctor{
            add{
                // The empty Type array selects the parameterless constructor, public or
                // non-public; static constructors are excluded because only Instance is among the
                // binding flags.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.E_Template).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
            // Removal needs the same delegate instance the caller added, so unsubscribing with a
            // new lambda that merely looks alike does not undo an earlier subscription.
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.E_Template).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Template self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Example: a handler that calls orig(self, elapsedTimeMilliseconds * 2) makes the original
        /// update see 32 for a 16 ms tick; the value passes straight through with no checks here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Template self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate{
            add{
                // GetMethod is given the name plus a single Int32 parameter, so it matches only a
                // customUpdate overload that takes exactly one int.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.E_Template).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(System.Int32) }, null), value
                );
            }
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.E_Template).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(System.Int32) }, null), value
                );
            }
        }
    }
}

// RenneVel.E_BunnyShuttle
namespace On.RenneVel{
    /// <summary>
    /// Applies the same pattern to RenneVel.E_BunnyShuttle, covering Reset, the parameterless
    /// constructor, AllDone, customUpdate and customDraw; each pair of delegates mirrors its
    /// target's signature.
    /// </summary>
    public static class E_BunnyShuttle{
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_BunnyShuttle self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_BunnyShuttle self);
        public static event hook_Reset Reset{
            add{
                // Reset is looked up by name with no parameters, so a Reset overload that takes
                // arguments would not be matched.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_BunnyShuttle self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_BunnyShuttle self);
        public static event hook_ctor ctor{
            add{
                // As with E_Template, the constructor hook receives self before orig has run the
                // constructor body, so fields set by that body are only available after calling
                // orig.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AllDone(global::RenneVel.E_BunnyShuttle self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AllDone(orig_AllDone orig, global::RenneVel.E_BunnyShuttle self);
        /// <summary>
        /// The AllDone hook signature carries only self; a handler that returns without invoking
        /// orig leaves the original AllDone unrun for that call.
        /// </summary>
        public static event hook_AllDone AllDone{
            add{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AllDone>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("AllDone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AllDone>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("AllDone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ }, null), value
                );
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_BunnyShuttle self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_BunnyShuttle self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate{
            add{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(System.Int32) }, null), value
                );
            }
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(System.Int32) }, null), value
                );
            }
        }
        /// <summary>
        /// orig_customDraw passes the caller's SpriteBatch through unchanged, so a handler that
        /// draws before or after orig shares that batch and whatever Begin or End state the caller
        /// set up.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_BunnyShuttle self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_BunnyShuttle self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw{
            add{
                // The lookup requires exactly one parameter of type SpriteBatch, so the hook binds
                // only to the customDraw overload with that single argument.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value
                );
            }
            // Uses the same GetMethod query as add; HookEndpointManager matches this removal to
            // the earlier addition by target and delegate.
            remove{
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(
                    typeof(global::RenneVel.E_BunnyShuttle).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value
                );
            }
        }
    }
}
