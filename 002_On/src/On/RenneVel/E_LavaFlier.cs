#pragma warning disable CS0108
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// On.RenneVel.E_LavaFlier contains On event hooks.
    /// </summary>
    public static class E_LavaFlier {
        #region Hooks

        /// <summary>
        /// Matches the original Die, with the instance passed in as an explicit first argument,
        /// because a hook is a free-standing delegate and is not bound to an object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LavaFlier self);
        /// <summary>
        /// A hook gets the original as orig. Calling orig(self) runs the original Die body, and
        /// leaving the call out replaces that body for this instance. EditorBrowsable Never only
        /// hides the type from editor completion; it stays public and usable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LavaFlier self);
        /// <summary>
        /// Subscribing with += runs add and unsubscribing with -= runs remove. There is no backing
        /// field, so the event cannot be invoked or inspected from here.
        /// </summary>
        public static event hook_Die Die {
            add {
                // The empty Type array limits the match to a parameterless Die. NonPublic lets a
                // private Die match, and Instance excludes any static Die of the same name.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LavaFlier).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                // Remove repeats exactly the lookup that add uses, so it resolves to the same
                // MethodInfo. Any change to the flags or types in add has to be made here as well.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LavaFlier).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LavaFlier self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaFlier self);
        /// <summary>
        /// Uses the same add and remove pattern as Die, but for the parameterless instance Reset.
        /// Hooks on Die and on Reset are registered against different methods and do not affect
        /// each other.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaFlier).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaFlier).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Vector2 is a struct and is passed by value. A hook can change position before calling
        /// orig, and the original then sees the new value while the caller's own variable stays
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_LavaFlier self, global::Microsoft.Xna.Framework.Vector2 position);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_LavaFlier self, global::Microsoft.Xna.Framework.Vector2 position);
        public static event hook_SetParameters SetParameters {
            add {
                // typeof(Vector2) in the Type array must match the declared parameter type
                // exactly. A SetParameters overload with different parameters would not be the one
                // chosen.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_LavaFlier).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_LavaFlier).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// The original TakeDamage takes an int amount and a bool flag after the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_LavaFlier self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// A hook can alter the arguments on the way through. For example, on receiving
        /// damageAmount 10 it could call orig(self, 5, causesFlinching) so that the original
        /// applies 5, or it could skip orig and no damage logic from the original runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaFlier self, int damageAmount, bool causesFlinching);
        public static event hook_TakeDamage TakeDamage {
            add {
                // The Type array lists int and then bool, and that order has to match the declared
                // parameter order. A method declared as (bool, int) would not match this lookup.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaFlier).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove {
                // Uses the same two-type lookup as add, so removal targets the same TakeDamage
                // overload.
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaFlier).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Models the constructor as an instance method whose self is the object being constructed.
        /// Calling orig(self) runs the original constructor body on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaFlier self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaFlier self);
        public static event hook_ctor ctor {
            add {
                // Uses GetConstructor instead of GetMethod, and the empty Type array selects only
                // the parameterless instance constructor. Constructors that take arguments are not
                // affected by this hook.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaFlier).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaFlier).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// The original customUpdate receives the elapsed time as whole milliseconds in an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaFlier self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaFlier self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // Matches only a customUpdate whose single parameter is int. Passing a changed
                // elapsedTimeMilliseconds to orig changes the time step the original works with.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaFlier).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaFlier).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The hook receives the same SpriteBatch reference the caller passed. Drawing before or
        /// after calling orig places the extra output before or after the original drawing in that
        /// batch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaFlier self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaFlier self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // Finds customDraw by its single SpriteBatch parameter, with the full type name
                // given because the file does not import that namespace.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaFlier).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Repeats the add lookup, so that removal resolves to the same customDraw method.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaFlier).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        #endregion Hooks
    }
}

namespace On.RenneVel {
    /// <summary>
    /// On.RenneVel.E_LavaBall contains On event hooks.
    /// </summary>
    public static class E_LavaBall {
        #region Hooks

        /// <summary>
        /// Follows the same pattern as for E_LavaFlier, but every lookup below uses
        /// typeof(RenneVel.E_LavaBall). Because the delegate types are nested per class, a hook
        /// written for one class cannot be passed to the other's event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LavaBall self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LavaBall self);
        public static event hook_Die Die {
            add {
                // BindingFlags omits DeclaredOnly, so a public or protected Die inherited from a
                // base class could also satisfy this lookup if E_LavaBall declares none.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LavaBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LavaBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LavaBall self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaBall self);
        public static event hook_Reset Reset {
            add {
                // Matches the parameterless instance Reset only. Its remove accessor below
                // performs the same search.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// This SetParameters takes a Vector2 named velocity, while the E_LavaFlier one names it
        /// position. Their delegate types are separate, so hooks are not shared between the two
        /// classes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_LavaBall self, global::Microsoft.Xna.Framework.Vector2 velocity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_LavaBall self, global::Microsoft.Xna.Framework.Vector2 velocity);
        public static event hook_SetParameters SetParameters {
            add {
                // The lookup is by the Vector2 parameter type only, since reflection cannot tell
                // parameters apart by name. The same lookup in the remove accessor keeps
                // registration and removal paired.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_LavaBall).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_LavaBall).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// The ceiling collision callback receives an int index named currentJ after the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_LavaBall self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_LavaBall self, int currentJ);
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // Every tile-collision event below resolves its method by name with a single int
                // parameter, so the method name is the only thing that tells the four lookups
                // apart.
                HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The floor variant has the same shape as the ceiling one, also passing currentJ, but it
        /// gets its own delegate types and event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_LavaBall self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_LavaBall self, int currentJ);
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                // A mistyped name here would resolve to a different method or none at all, since
                // the parameter list matches all four collision methods.
                HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The left-side variant passes an int named currentI rather than currentJ, and is
        /// otherwise shaped like the ceiling and floor hooks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_LavaBall self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_LavaBall self, int currentI);
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // Looks up onTileCollision_LeftSide by name with one int parameter. Remove below
                // repeats this search.
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// The right-side variant mirrors the left side and also receives currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_LavaBall self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_LavaBall self, int currentI);
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                // Finds onTileCollision_RightSide with the same flags and the same single int
                // parameter as the other collision lookups.
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_LavaBall).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Models the parameterless E_LavaBall constructor as an instance method on the object
        /// being built, as with E_LavaFlier.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LavaBall self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaBall self);
        public static event hook_ctor ctor {
            add {
                // Only the parameterless instance constructor matches. Remove below must keep the
                // same empty Type array to target it.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>
        /// Has the same elapsed-milliseconds signature as E_LavaFlier.customUpdate but is bound to
        /// E_LavaBall.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LavaBall self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaBall self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // Matches customUpdate(int) on E_LavaBall. Hooks on the E_LavaFlier version do not
                // run for E_LavaBall instances.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LavaBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // Matches customDraw by its SpriteBatch parameter on E_LavaBall, in the same way
                // as for E_LavaFlier.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // This is the last accessor in the file. It repeats the add lookup so that
                // unsubscribing targets the same customDraw method.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        #endregion Hooks
    }
}
