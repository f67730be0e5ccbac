/*
 * Lets code run in place of members of RenneVel.E_JetSki_Tumbling by subscribing to static events.
 * The members covered are Die, Reset, the parameterless constructor, customDraw, customUpdate, the
 * four tile-collision handlers, isRelevant and onCollision, each detoured at run time through
 * MonoMod's HookEndpointManager. Each member gets the same trio: an orig_ delegate mirroring the
 * target's signature with the instance made explicit as self, a hook_ delegate that also receives
 * that orig, and an event whose accessors find the target by reflection and hand the handler to
 * HookEndpointManager.Add or Remove. A handler decides whether, when and with what arguments to
 * call orig, so not calling it skips the original body. No state is kept here; registrations live
 * in HookEndpointManager, and removal needs a delegate equal to the one added.
 */
namespace On.RenneVel {
    /// <summary>
    /// Static because it only groups delegate types and events; nothing is ever instantiated, and
    /// every event works on the RenneVel.E_JetSki_Tumbling type as a whole rather than on one
    /// object.
    /// </summary>
    public static class E_JetSki_Tumbling {
        /// <summary>
        /// EditorBrowsable(Never) hides this delegate type from editor completion lists without
        /// limiting its use; orig_Die turns the parameterless instance method Die into a call
        /// taking the instance as its only argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>
        /// A Die handler receives orig and self; calling orig(self) runs the original Die, so code
        /// placed before or after that call runs before or after dying, and returning without
        /// calling it suppresses Die for that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::Die</c> method as an event.</summary>
        public static event hook_Die Die {
            // Each subscription resolves the target anew by reflection, so subscribing twice
            // registers the handler twice.
            add {
                // Public plus NonPublic lets a private Die be found, Instance without Static
                // limits the search to instance methods, and the empty Type array picks only the
                // overload with no parameters; GetMethod yields null when nothing matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Unsubscribing must resolve exactly the same method as subscribing, which is why the
            // lookup here repeats the one in add word for word.
            remove {
                // If the flags or parameter types here ever differ from add, the handler would be
                // removed from a different method or not at all.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Mirrors Reset(), taking the instance as an explicit argument.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>
        /// A Reset handler can adjust the object before or after calling orig(self), or replace the
        /// reset entirely by not calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::Reset</c> method as an event.</summary>
        public static event hook_Reset Reset {
            add {
                // Same lookup rules as Die: any visibility, instance only, no parameters.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Must match the lookup in add so the same Reset is unhooked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        /// <summary>
        /// orig_ctor takes self and returns void because the constructor body runs on an object
        /// that already exists; the hook wraps that body, not the allocation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>
        /// A constructor handler that never calls orig leaves the object with only what the handler
        /// itself sets, since none of the original constructor body runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_JetSki_Tumbling self);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::.ctor</c> method as an event.</summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor with an empty Type array targets only the parameterless
                // constructor; any other constructor overload stays unhooked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_JetSki_Tumbling).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Removal looks up the same parameterless constructor as add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_JetSki_Tumbling).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Mirrors customDraw(SpriteBatch); the XNA SpriteBatch reaches the original only as the
        /// handler passes it on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_JetSki_Tumbling self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler can draw before or after calling orig(self, spriteBatch), which layers its
        /// output under or over the original drawing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_JetSki_Tumbling self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::customDraw</c> method as an event.</summary>
        public static event hook_customDraw customDraw {
            add {
                // The one-element Type array must be exactly SpriteBatch, the declared parameter
                // type, or the lookup finds nothing.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors customUpdate(int) with the elapsed time in milliseconds as a plain int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_JetSki_Tumbling self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A handler may pass a changed time to orig: forwarding elapsedTimeMilliseconds / 2 when
        /// the frame reports 16 makes the original update advance by 8 ms.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_JetSki_Tumbling self, int elapsedTimeMilliseconds);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::customUpdate</c> method as an event.</summary>
        public static event hook_customUpdate customUpdate {
            add {
                // Selects the overload whose only parameter is int; a customUpdate with another
                // parameter type would not match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors onTileCollision_Floor(int); currentJ is forwarded to the original only as the
        /// handler passes it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_JetSki_Tumbling self, int currentJ);
        /// <summary>
        /// Not calling orig here means the original floor-collision response does not run for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_JetSki_Tumbling self, int currentJ);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::onTileCollision_Floor</c> method as an event.</summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                // Matches the single int parameter, as for customUpdate.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Same shape as the floor handler: one int, currentJ, plus the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_JetSki_Tumbling self, int currentJ);
        /// <summary>
        /// The handler sees the same currentJ the original would and can forward, change or drop
        /// it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_JetSki_Tumbling self, int currentJ);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::onTileCollision_Ceiling</c> method as an event.</summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // Lookup by name with one int parameter, any visibility, instance only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors onTileCollision_LeftSide(int), whose int is named currentI rather than currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_JetSki_Tumbling self, int currentI);
        /// <summary>
        /// The handler controls whether the left-side collision response runs by calling or
        /// skipping orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_JetSki_Tumbling self, int currentI);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::onTileCollision_LeftSide</c> method as an event.</summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // The int parameter type, not the name currentI, is what the lookup matches on.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors onTileCollision_RightSide(int), again with currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_JetSki_Tumbling self, int currentI);
        /// <summary>
        /// As with the other collision hooks, orig(self, currentI) runs the original right-side
        /// response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_JetSki_Tumbling self, int currentI);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::onTileCollision_RightSide</c> method as an event.</summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                // Same single-int lookup, differing from the left-side one only in the method
                // name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Unlike the others this delegate returns bool; the value a handler returns is what the
        /// caller of isRelevant gets.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_JetSki_Tumbling self, global::RenneVel.Entity entity);
        /// <summary>
        /// A handler can return orig(self, entity) unchanged, invert it, or return a fixed true or
        /// false without consulting the original.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_JetSki_Tumbling self, global::RenneVel.Entity entity);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::isRelevant</c> method as an event.</summary>
        public static event hook_isRelevant isRelevant {
            add {
                // Matches the overload taking one RenneVel.Entity.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }
        /// <summary>
        /// Mirrors onCollision(Entity, Vector2); Vector2 is a struct passed by value, so a handler
        /// changing adjVector affects only what it forwards to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.E_JetSki_Tumbling self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// The handler receives other and adjVector before the original and may call orig with
        /// altered values or skip it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_JetSki_Tumbling self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>Provides access to the <c>RenneVel.E_JetSki_Tumbling::onCollision</c> method as an event.</summary>
        public static event hook_onCollision onCollision {
            add {
                // The two-element Type array must list Entity then Vector2 in declaration order;
                // swapping them would match nothing.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Must repeat the same two-parameter lookup so removal targets the hooked
                // onCollision.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.E_JetSki_Tumbling).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
    }
}
