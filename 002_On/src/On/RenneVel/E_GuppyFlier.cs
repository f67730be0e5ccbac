/*
 * Lets other code attach handlers to the methods and the parameterless constructor of
 * RenneVel.E_GuppyFlier, and detach them again, through static events. Each method has a pair of
 * delegates: an orig type with the target's own signature, and a hook type that receives an orig
 * instance, the instance being patched and the original arguments. Each event's add and remove
 * accessors find the target by reflection with an exact parameter-type list and pass the handler
 * to MonoMod's HookEndpointManager. A handler then decides whether to call orig, and with which
 * arguments, so it can run code before or after the original or skip it.
 */
namespace On.RenneVel {
    using SpriteBatch = global::Microsoft.Xna.Framework.Graphics.SpriteBatch;

    using global::System;
    using global::System.ComponentModel;
    using global::Microsoft.Xna.Framework;
    using global::MonoMod.RuntimeDetour.HookGen;

    /// <summary>
    /// Patch class with helper methods to detour or hook E_GuppyFlier.
    /// </summary>
    public static class E_GuppyFlier {

        /// <summary>
        /// EditorBrowsable Never hides these delegate types from IDE completion but leaves them
        /// usable. Die takes only the instance, so its hook shape is just the orig callback plus
        /// self; a handler that never calls orig stops the original Die from running for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Die(global::RenneVel.E_GuppyFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Die(orig_Die orig, global::RenneVel.E_GuppyFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.E_GuppyFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_GuppyFlier self);
        /// <summary>
        /// The position argument passes through the hook unchanged unless the handler passes a
        /// different Vector2 to orig, which lets a handler move where SetParameters places the
        /// instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_SetParameters(global::RenneVel.E_GuppyFlier self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_GuppyFlier self, Vector2 position);
        /// <summary>
        /// A TakeDamage handler can change damageAmount or causesFlinching before forwarding them
        /// to orig. For example, calling orig(self, damageAmount * 2, false) doubles the damage and
        /// clears the flinch flag for that hit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_TakeDamage(global::RenneVel.E_GuppyFlier self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_GuppyFlier self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// The constructor hook receives an object that already exists as self, and orig_ctor runs
        /// the constructor body on it. A handler that sets fields after calling orig therefore
        /// overrides whatever the constructor assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.E_GuppyFlier self);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_GuppyFlier self);
        /// <summary>
        /// The SpriteBatch goes through to the original customDraw, so a handler can draw before or
        /// after it in the same batch.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.E_GuppyFlier self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_GuppyFlier self, SpriteBatch spriteBatch);
        /// <summary>
        /// elapsedTimeMilliseconds is an int. A handler can scale it before calling orig, for
        /// example passing 8 instead of 16 to run that update at half the time step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.E_GuppyFlier self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_GuppyFlier self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Both tile-collision hooks carry currentI, an int index passed on as it stands; the left
        /// and right handlers are separate events with separate registrations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_GuppyFlier self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_GuppyFlier self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_GuppyFlier self, int currentI);
        [EditorBrowsable(EditorBrowsableState.Never)] public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_GuppyFlier self, int currentI);

        /// <summary>
        /// Adding a handler registers it on Die, and removing the same delegate instance
        /// unregisters it. A new lambda with the same body is a different instance and is not the
        /// registered one.
        /// </summary>
        public static event hook_Die Die {
            add {
                // The empty type array from ArrayEx.Empty makes reflection match only a Die
                // overload with no parameters. The Public, NonPublic and Instance flags let a
                // non-public instance method be found as well.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);
            }
            remove {
                // Remove repeats the same reflection lookup, so it resolves the same MethodInfo
                // that Add used.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);

            }
        }
        /// <summary>
        /// Reset uses the same empty parameter list as Die. Its handlers are registered on Reset
        /// only and do not affect Die.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);

            }
        }
        /// <summary>
        /// The lookup for SetParameters is tied to a single Vector2 parameter.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // GetMethod returns null when no method has exactly this name and parameter list,
                // so changing SetParameters' signature breaks this lookup.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Vector2) }, null), value);

            }
        }
        /// <summary>
        /// The constructor is found with GetConstructor rather than GetMethod, because constructors
        /// are not returned by name.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The empty type array selects only the parameterless constructor; any other
                // constructor overloads are not reachable through this event.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_GuppyFlier).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_GuppyFlier).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::MonoMod.Utils.ArrayEx.Empty<global::System.Type>(), null), value);

            }
        }
        /// <summary>
        /// customDraw is matched by its single SpriteBatch parameter, which is the XNA-namespace
        /// type aliased at the top of the namespace.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(SpriteBatch) }, null), value);

            }
        }
        /// <summary>
        /// customUpdate is matched by one int parameter, the elapsed milliseconds.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);

            }
        }
        /// <summary>
        /// The left-side collision lookup uses one int parameter, and the name string must match
        /// the method's casing exactly.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);

            }
        }
        /// <summary>
        /// The right-side lookup mirrors the left one; only the method name string differs.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);

            }
        }
        /// <summary>
        /// TakeDamage is the only target here with two parameters, and the order of its type array
        /// matters.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                // The types must be listed as int then bool, matching damageAmount and
                // causesFlinching. Reversing them matches no method, so GetMethod yields null.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                // The removal lookup must use the same name, flags and type list as the add above,
                // or it resolves a different target.
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_GuppyFlier).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);

            }
        }
    }
}
