/*
 * Lets other code attach detours to instance members of RenneVel.E_ShieldBotDummy and
 * RenneVel.E_SplitterMinion through static events. Each target has an orig_ delegate, matching its
 * signature with the instance as the first parameter, and a hook_ delegate that also takes that
 * orig_. Subscribing with += finds the target by reflection and hands it, with the handler, to
 * MonoMod's HookEndpointManager.Add. Unsubscribing with -= finds it again and calls Remove. While
 * a handler is attached, calls to the target go to it, and it decides whether, and with what
 * arguments, the original runs through orig. These classes keep no state of their own; the
 * registrations live in HookEndpointManager.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // obsolete warning
#pragma warning disable CS1591 // missing XML doc comment
namespace On.RenneVel {
    /// <summary>
    /// Holds hook points for the constructor, Reset, customDraw and ShieldDied of
    /// RenneVel.E_ShieldBotDummy. The nested types reuse the target's member names, so they are
    /// reached as On.RenneVel.E_ShieldBotDummy.Reset and so on, apart from the game class of the
    /// same short name.
    /// </summary>
    public static class E_ShieldBotDummy {
        /// <summary>
        /// Signature of the original parameterless constructor, as handed to a hook. Calling it
        /// runs the constructor body on the instance that already exists in self.
        /// EditorBrowsable(Never) only hides the type from IDE completion and does not change what
        /// it can do.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_ShieldBotDummy self);
        /// <summary>
        /// Handler shape for the constructor. A handler that never calls orig(self) leaves the
        /// constructor body unrun for that object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_ShieldBotDummy self);
        /// <summary>
        /// Attaches to the instance constructor with no parameters only. Type.EmptyTypes makes
        /// GetConstructor pick that overload and no other, and the Instance flag leaves out any
        /// static constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Public | NonPublic | Instance lets reflection find the constructor whatever its
                // access level. Each add looks it up again rather than caching it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_ShieldBotDummy).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                // Remove finds the registration by the delegate, so it must be given the same
                // delegate that was added. An inline lambda that was not stored in a variable
                // cannot be detached later.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_ShieldBotDummy).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Original Reset, taking only the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_ShieldBotDummy self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_ShieldBotDummy self);
        /// <summary>
        /// Targets an instance method named Reset with no parameters. An overload of Reset that
        /// takes arguments is not matched, because the lookup passes an empty type list.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // The lookup is by name string plus exact parameter types. Renaming Reset in
                // RenneVel.E_ShieldBotDummy without changing this string breaks the lookup, and
                // the compiler does not flag it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Original customDraw, which receives the SpriteBatch the caller is drawing with. A
        /// handler can run code before or after orig(self, spriteBatch) to draw under or over what
        /// the original draws.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_ShieldBotDummy self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_ShieldBotDummy self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Matches only the customDraw overload whose single parameter is exactly
        /// Microsoft.Xna.Framework.Graphics.SpriteBatch.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Original ShieldDied, an instance method with no arguments and no return value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ShieldDied(global::RenneVel.E_ShieldBotDummy self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ShieldDied(orig_ShieldDied orig, global::RenneVel.E_ShieldBotDummy self);
        /// <summary>
        /// The event is named after the method, so handlers are attached with
        /// On.RenneVel.E_ShieldBotDummy.ShieldDied += handler.
        /// </summary>
        public static event hook_ShieldDied ShieldDied {
            add {
                // The Instance flag means a static ShieldDied would not be found; only the
                // instance method is targeted.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ShieldDied>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("ShieldDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ShieldDied>(typeof(global::RenneVel.E_ShieldBotDummy).GetMethod("ShieldDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
    }
    /// <summary>
    /// Holds hook points for the constructor, Reset, customUpdate, isRelevant, customDraw,
    /// TakeDamage, Die and onCollision of RenneVel.E_SplitterMinion. Each one is built the same way
    /// as those for the shield bot above, but against this type.
    /// </summary>
    public static class E_SplitterMinion {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_SplitterMinion self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_SplitterMinion self);
        /// <summary>
        /// Constructor hook for RenneVel.E_SplitterMinion, limited to the parameterless instance
        /// constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_SplitterMinion).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_SplitterMinion).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_SplitterMinion self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_SplitterMinion self);
        /// <summary>
        /// Reset hook for the minion. It is registered against RenneVel.E_SplitterMinion's own
        /// Reset, so handlers added to the shield bot's Reset event do not run here.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Original customUpdate, taking the elapsed time as whole milliseconds in an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_SplitterMinion self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_SplitterMinion self, int elapsedTimeMilliseconds);
        /// <summary>
        /// For example, a handler that calls orig(self, elapsedTimeMilliseconds * 2) makes the
        /// original body see 32 when the caller passed 16.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // Matches only a customUpdate whose sole parameter is int. An overload taking a
                // float or a GameTime would not be this target.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Original isRelevant, returning a bool for the given entity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_SplitterMinion self, global::RenneVel.Entity entity);
        /// <summary>
        /// The handler's return value is what the caller of isRelevant receives. Returning
        /// orig(self, entity) keeps the original answer, and returning a constant overrides it for
        /// every entity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_SplitterMinion self, global::RenneVel.Entity entity);
        /// <summary>
        /// Matches the isRelevant overload whose one parameter is exactly RenneVel.Entity. A method
        /// declared on a subclass parameter type would not match.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                // If no method with this name and parameter list exists, GetMethod returns null,
                // and that null is what gets passed to Add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("isRelevant", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }
        /// <summary>
        /// Original customDraw for the minion, with the same shape as the shield bot's but bound to
        /// RenneVel.E_SplitterMinion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_SplitterMinion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_SplitterMinion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // The method is found on RenneVel.E_SplitterMinion itself, so this hook is
                // separate from the shield bot's customDraw hook even though the signatures look
                // alike.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Original TakeDamage, taking an int amount and a flinch flag.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_SplitterMinion self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// For example, a handler that calls orig(self, damageAmount / 2, causesFlinching) passes 5
        /// when 10 was requested, because int division drops the remainder: 7 becomes 3. Passing
        /// false for the flag forwards the call with flinching turned off.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_SplitterMinion self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            add {
                // Both parameter types are listed in order, int then bool, and the lookup matches
                // only that exact order.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }
        /// <summary>
        /// Original Die, which takes no arguments.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_SplitterMinion self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_SplitterMinion self);
        /// <summary>
        /// A handler that returns without calling orig(self) means the original Die body does not
        /// run for that call.
        /// </summary>
        public static event hook_Die Die {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Original onCollision, which receives the other entity and an adjVector of type
        /// Microsoft.Xna.Framework.Vector2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.E_SplitterMinion self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_SplitterMinion self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// Vector2 is a struct, so a handler can hand a different vector to orig without changing
        /// the caller's copy.
        /// </summary>
        public static event hook_onCollision onCollision {
            add {
                // The parameter list must be exactly RenneVel.Entity followed by
                // Microsoft.Xna.Framework.Vector2 for the lookup to match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Detaching repeats the same reflection lookup as attaching, so both sides name
                // the same target as long as the method is unchanged.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.E_SplitterMinion).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
    }
}
