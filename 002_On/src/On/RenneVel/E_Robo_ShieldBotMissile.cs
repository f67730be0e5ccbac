/*
 * Exposes each listed member of RenneVel.E_Robo_ShieldBotMissile (Die, Reset, the parameterless
 * constructor, customDraw, customUpdate and the four onTileCollision methods) as a static event
 * that MonoMod's HookEndpointManager can attach handlers to. Every member gets the same trio: an
 * orig delegate shaped like the target with the instance as an explicit first parameter, a hook
 * delegate that also receives that orig, and an event whose accessors find the target by
 * reflection and register or unregister the handler. The class holds no state of its own; attached
 * hooks are tracked by HookEndpointManager. Warnings CS0618 (use of an obsolete member) and CS0626
 * (extern member without attributes) are turned off here and restored after the namespace.
 */
#pragma warning disable CS0618
#pragma warning disable CS0626

namespace On.RenneVel {
    /// <summary>
    /// A static holder only: it has no fields, and all bookkeeping for attached hooks lives in
    /// HookEndpointManager, keyed by the reflected method or constructor.
    /// </summary>
    public static class E_Robo_ShieldBotMissile {
        /// <summary>
        /// Stands for the original Die as seen from inside a hook: the instance is passed as self
        /// rather than as an implicit this. EditorBrowsable(Never) only hides the type from editor
        /// completion; it stays callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>
        /// A handler of this shape replaces Die: calling orig(self) runs the original (or the next
        /// hook in the chain), and not calling it skips the original body entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_Die orig, global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.Die"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Die Die {
            // Runs on +=; every attach repeats the reflection lookup below, since nothing is
            // cached.
            add {
                // The empty Type array matches only a parameterless Die, and
                // Public|NonPublic|Instance lets the lookup find a private or protected instance
                // method but never a static one.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Die>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Runs on -=; keep the exact delegate instance you attached, because an equivalent but
            // separately created lambda is a different delegate and will not match it.
            remove {
                // Repeats the same lookup as add so the removal targets the same reflected method
                // the hook was registered against.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Die>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Same shape as orig_Die: no arguments besides the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>
        /// Code placed before orig(self) in a handler runs before the original Reset, and code
        /// placed after it sees the state Reset left behind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_Reset orig, global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.Reset"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Reset Reset {
            add {
                // Like the Die lookup, the empty type array limits the match to a Reset overload
                // with no parameters.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            // Detaches a Reset hook; as with Die, it must be given the delegate instance that was
            // added.
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_Reset>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The constructor form also takes self, because a constructor hook receives an already
        /// allocated object rather than creating one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>
        /// Fields a handler sets before calling orig(self) can be overwritten by assignments the
        /// original constructor makes; setting them after orig keeps them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_ctor orig, global::RenneVel.E_Robo_ShieldBotMissile self);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.ctor().</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_ctor ctor {
            // Runs on +=, attaching to the constructor rather than to a named method.
            add {
                // GetConstructor is used instead of GetMethod because constructors are not
                // returned by GetMethod; the empty array selects the parameterless constructor
                // only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
            remove {
                // Uses the same GetConstructor lookup as add, so the constructor the hook was
                // attached to is the one it is detached from.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_ctor>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The SpriteBatch argument comes after self, in the same position as in the original
        /// customDraw.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_ShieldBotMissile self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A handler gets the same SpriteBatch the caller passed, so it can draw before or after
        /// the original by placing its own calls around orig(self, spriteBatch).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_customDraw orig, global::RenneVel.E_Robo_ShieldBotMissile self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.customDraw"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customDraw customDraw {
            // Runs on +=; the lookup here carries a parameter list, unlike the parameterless
            // members above.
            add {
                // The one-element type array requires a customDraw whose only parameter is exactly
                // SpriteBatch; an overload taking, say, SpriteBatch and int would not be picked.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null), value);
            }
            remove {
                // Same single-SpriteBatch lookup as add, so a changed signature on the target
                // breaks add and remove alike.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customDraw>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null), value);
            }
        }

        /// <summary>
        /// elapsedTimeMilliseconds travels as a plain int after self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_ShieldBotMissile self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A handler may forward a different value than it received: with an incoming 16, calling
        /// orig(self, elapsedTimeMilliseconds / 2) makes the original customUpdate run with 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_customUpdate orig, global::RenneVel.E_Robo_ShieldBotMissile self, int elapsedTimeMilliseconds);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.customUpdate"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customUpdate customUpdate {
            add {
                // The typeof(int) array picks the customUpdate overload taking exactly one int.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customUpdate>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
            remove {
                // Detaches a customUpdate hook found by the same one-int lookup used when
                // attaching.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_customUpdate>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
        }

        /// <summary>
        /// currentJ is handed to the ceiling handler unchanged, and the hook decides what value
        /// reaches the original.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_Robo_ShieldBotMissile self, int currentJ);
        /// <summary>
        /// Returning without calling orig suppresses the original ceiling collision response for
        /// that call only; other calls still reach the hook again.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_onTileCollision_Ceiling orig, global::RenneVel.E_Robo_ShieldBotMissile self, int currentJ);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.onTileCollision_Ceiling"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // As with customUpdate, only an instance overload with a single int parameter
                // matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
            remove {
                // Mirrors the add lookup so the ceiling hook is removed from the method it was
                // registered on.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
        }

        /// <summary>
        /// Same shape as the ceiling delegate: the instance followed by currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_Robo_ShieldBotMissile self, int currentJ);
        /// <summary>
        /// Chaining applies here too: if several floor hooks are attached, orig inside one of them
        /// leads to the next hook before the original is reached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_onTileCollision_Floor orig, global::RenneVel.E_Robo_ShieldBotMissile self, int currentJ);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.onTileCollision_Floor"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                // The lookup relies on the name onTileCollision_Floor with one int parameter;
                // renaming the target or changing its parameter type stops it from being found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Floor>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
            remove {
                // Detaching requires the same delegate instance, resolved against the same
                // single-int floor method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_Floor>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
        }

        /// <summary>
        /// The left-side collision passes currentI rather than currentJ, but it is still one int
        /// after self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_Robo_ShieldBotMissile self, int currentI);
        /// <summary>
        /// A handler can call orig more than once or with a substituted currentI; each call runs
        /// the original body again with whatever value it is given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_onTileCollision_LeftSide orig, global::RenneVel.E_Robo_ShieldBotMissile self, int currentI);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.onTileCollision_LeftSide"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // Matched by name and a single int parameter, like the other collision accessors.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
            remove {
                // Removes a left-side hook using the same reflected method as the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
        }

        /// <summary>
        /// Right-side counterpart of orig_onTileCollision_LeftSide, with the same instance plus
        /// currentI parameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_Robo_ShieldBotMissile self, int currentI);
        /// <summary>
        /// Handlers follow the same rule as the other hooks: orig must be called for the original
        /// right-side collision code to run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(global::On.RenneVel.E_Robo_ShieldBotMissile.orig_onTileCollision_RightSide orig, global::RenneVel.E_Robo_ShieldBotMissile self, int currentI);
        /// <summary>Modify or replace behavior of <see cref="global::RenneVel.E_Robo_ShieldBotMissile"/>.<see cref="global::RenneVel.E_Robo_ShieldBotMissile.onTileCollision_RightSide"/>.</summary>
        public static event global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                // Looks up onTileCollision_RightSide with exactly one int parameter among public
                // and non-public instance methods.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
            remove {
                // Detaches a right-side hook; it must be passed the delegate instance that was
                // attached.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_Robo_ShieldBotMissile.hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_Robo_ShieldBotMissile).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), }, null), value);
            }
        }

    }
}

#pragma warning restore CS0618
#pragma warning restore CS0626
