#pragma warning disable CS0618 // Type or member is obsolete
namespace On.RenneVel {
    /// <summary>
    /// On-hooks for RenneVel.B_Robo_SplitterS.
    /// </summary>
    public static class B_Robo_SplitterS {
    
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.Die hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.Die hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.Die" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_Die Die {
            // Adding a handler detours the instance method Die of B_Robo_SplitterS. This is a
            // separate method from the one on B_Robo_SplitterM, so hooking one class does not
            // affect the other.
            add {
                // Only a parameterless instance Die, public or not, matches. If none exists,
                // GetMethod returns null. The cast converts the MethodInfo to the MethodBase that
                // Add takes.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // Removal must name the same method and the same delegate instance that was added. A
            // new lambda with the same body does not detach the earlier one.
            remove {
                // This lookup must mirror the add accessor exactly, or removal names a different
                // method from the one that was detoured.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.Reset hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.Reset hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.Reset" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_Reset Reset {
            // A handler that does not call orig suppresses the original Reset body for that call.
            add {
                // The empty Type array selects the parameterless Reset only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.customUpdate hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="elapsedTimeMilliseconds">The <c>elapsedTimeMilliseconds</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_Robo_SplitterS self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.customUpdate hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="elapsedTimeMilliseconds">The <c>elapsedTimeMilliseconds</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Robo_SplitterS self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.customUpdate(System.Int32)" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_customUpdate customUpdate {
            // The handler receives elapsedTimeMilliseconds before the original body does. The
            // original body sees only the value forwarded to orig, so altering it changes timing
            // for this instance alone.
            add {
                // The filter is one int exactly. An overload with another numeric type or an extra
                // parameter is not matched.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            }
            // Removal works only with the handler delegate that was passed to add.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.TakeDamage hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="damageAmount">The <c>damageAmount</c> argument.</param>
        /// <param name="causesFlinching">The <c>causesFlinching</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_Robo_SplitterS self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.TakeDamage hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="damageAmount">The <c>damageAmount</c> argument.</param>
        /// <param name="causesFlinching">The <c>causesFlinching</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Robo_SplitterS self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.TakeDamage(System.Int32,System.Boolean)" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_TakeDamage TakeDamage {
            // damageAmount and causesFlinching pass through the handler first. The original body
            // sees only the values forwarded to orig, and nothing if orig is not called.
            add {
                // The types must appear as int then bool, matching TakeDamage(int, bool). Another
                // order finds nothing.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(int), typeof(bool)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS..ctor hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS..ctor hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Robo_SplitterS self);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS..ctor" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_ctor ctor {
            // This wraps the instance constructor. self exists when the handler runs, but fields
            // the constructor body assigns are only set once orig returns, so read them after that
            // call.
            add {
                // The Instance flag leaves out the static constructor, and the empty Type array
                // picks only the parameterless instance constructor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.customDraw hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="spriteBatch">The <c>spriteBatch</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_Robo_SplitterS self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.customDraw hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="spriteBatch">The <c>spriteBatch</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Robo_SplitterS self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_customDraw customDraw {
            // Draw calls issued on spriteBatch before orig come ahead of the original body's calls
            // on that batch, and those issued afterwards follow them.
            add {
                // The parameter must be exactly Microsoft.Xna.Framework.Graphics.SpriteBatch for
                // the lookup to match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.isRelevant hook.
        /// </summary>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="entity">The <c>entity</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.B_Robo_SplitterS self, global::RenneVel.Entity entity);
        /// <summary>
        /// Delegate type for the On.RenneVel.B_Robo_SplitterS.isRelevant hook.
        /// </summary>
        /// <param name="orig">The original method that was called.</param>
        /// <param name="self">The <c>this</c> reference.</param>
        /// <param name="entity">The <c>entity</c> argument.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.B_Robo_SplitterS self, global::RenneVel.Entity entity);
        /// <summary>
        /// Hook for <see cref="M:RenneVel.B_Robo_SplitterS.isRelevant(RenneVel.Entity)" />.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static event hook_isRelevant isRelevant {
            // Unlike the other hooks here, isRelevant returns a bool. Whatever the handler returns
            // is what callers receive, whether or not it called orig. A handler meant only to
            // observe should return orig's result unchanged.
            add {
                // The filter requires exactly one parameter of type RenneVel.Entity. An overload
                // declared with a base or derived type of Entity would not be matched.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity)}, null), value);
            }
            // Removal must use the same delegate instance that was added for isRelevant.
            remove {
                // The Type array here must list RenneVel.Entity just as the add accessor does, or
                // the removal looks up a different method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>((global::System.Reflection.MethodBase)typeof(global::RenneVel.B_Robo_SplitterS).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity)}, null), value);
            }
        }
    }
}
