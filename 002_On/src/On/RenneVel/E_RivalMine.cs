/*
 * Exposes the parameterless constructor and several instance methods of RenneVel.E_RivalMine and
 * RenneVel.E_RivalRocket as static events, so a handler attached with += is installed as a MonoMod
 * detour on that member and detached again with -=. Each member comes with a pair of delegate
 * types: the hook_ type is the shape a handler must match, and it receives an orig_ delegate, the
 * instance and the member's own arguments, so it can run code before or after the original body or
 * skip it. Both accessors find the target by reflection, by name and exact parameter types over
 * public and non-public instance members, and pass it with the handler to HookEndpointManager.
 * That manager holds all hook state, and these classes keep none of their own.
 */
#pragma warning disable CS0618 // use of obsolete members
#pragma warning disable

using System;
using MonoMod.RuntimeDetour.HookGen;

#pragma warning restore CS0618 // use of obsolete members
#pragma warning restore

namespace On.RenneVel
{
    /// <summary>
    /// Shares its simple name with the game type it hooks, so every reference to the real type is
    /// written with global::; inside namespace On.RenneVel an unqualified RenneVel.E_RivalMine
    /// would resolve back to this static class.
    /// </summary>
    public static class E_RivalMine
    {
        /// <summary>
        /// Handler shape for the constructor: orig comes first, then the instance whose constructor
        /// is running; the hook has to call orig(self) for the original constructor body to run on
        /// that instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RivalMine self);
        /// <summary>
        /// Signature of the original body passed to hook_ctor; it takes only self because the
        /// object already exists when a constructor runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RivalMine self);

        /// <summary>
        /// Custom add and remove accessors mean no backing field exists, so the event cannot be
        /// raised or inspected from here; += and -= only register and unregister a detour.
        /// </summary>
        public static event hook_ctor ctor
        {
            // Runs on +=; each call registers one more handler on the same constructor, so adding
            // the same delegate twice installs it twice.
            add
            {
                // The empty Type array selects the overload with no parameters, and the Instance,
                // Public and NonPublic flags let the lookup reach a private or protected
                // constructor as well as a public one.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RivalMine).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            // Runs on -=; it has to give the manager the very delegate instance used with +=, so a
            // handler built from a fresh lambda cannot be detached this way.
            remove
            {
                // Resolves the constructor again with the same flags and parameter list as add, so
                // both accessors address the same member.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RivalMine).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// Handler shape for Reset; returning without calling orig(self) leaves the original reset
        /// logic unrun for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RivalMine self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RivalMine self);

        /// <summary>
        /// Attaching here changes every E_RivalMine instance, since the detour sits on the method
        /// itself and not on a single object.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                // The lookup is by the exact name Reset with no parameters; renaming that method
                // or adding parameters to it breaks the match.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RivalMine).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RivalMine).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// The target point arrives as a Vector2, which is a struct and so passed by value; a
        /// handler can alter it before handing it on, for example orig(self, targetPosition + new
        /// Vector2(0, 16)) makes the original receive a point 16 units lower on screen in y.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetTargetPosition(orig_SetTargetPosition orig, global::RenneVel.E_RivalMine self, global::Microsoft.Xna.Framework.Vector2 targetPosition);
        /// <summary>
        /// Has the same parameter order as the real SetTargetPosition, self first, so the original
        /// is called as orig(self, targetPosition).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetTargetPosition(global::RenneVel.E_RivalMine self, global::Microsoft.Xna.Framework.Vector2 targetPosition);

        /// <summary>
        /// Gives access to SetTargetPosition, the one hooked member of E_RivalMine that takes a
        /// position argument.
        /// </summary>
        public static event hook_SetTargetPosition SetTargetPosition
        {
            add
            {
                // The Type array holding only Vector2 restricts the lookup to the overload with a
                // single Vector2 parameter; any other overloads of that name are not matched.
                HookEndpointManager.Add<hook_SetTargetPosition>(typeof(global::RenneVel.E_RivalMine).GetMethod("SetTargetPosition", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetTargetPosition>(typeof(global::RenneVel.E_RivalMine).GetMethod("SetTargetPosition", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// elapsedTimeMilliseconds is an int; a hook that calls orig(self, elapsedTimeMilliseconds
        /// * 2) on a 16 ms frame makes the original see 32, and one that never calls orig stops the
        /// original update from running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RivalMine self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RivalMine self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Matches the method customUpdate as written, lower-case first letter included, since the
        /// reflection lookup compares names exactly.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // typeof(int) in the Type array makes the lookup need exactly one int parameter; a
                // long or float overload would not be found.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RivalMine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RivalMine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Handler shape for Die; code placed after orig(self) runs once the original Die body has
        /// finished.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RivalMine self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RivalMine self);

        /// <summary>
        /// Like the other events here, adding a handler has effect only while it stays registered
        /// in HookEndpointManager; removing it restores the previous chain.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RivalMine).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RivalMine).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// The handler gets the same SpriteBatch the game passed in, and must forward that instance
        /// to orig for the original drawing to happen; extra drawing can be placed before or after
        /// that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RivalMine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RivalMine self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Goes with customDraw on E_RivalMine; E_RivalRocket further down has its own customDraw
        /// event, which has to be used to reach the rocket's drawing.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                // The lookup needs a single parameter of type
                // Microsoft.Xna.Framework.Graphics.SpriteBatch, so the reference passed to the
                // game's method must be that exact type.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RivalMine).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RivalMine).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
    /// <summary>
    /// Follows the same pattern for RenneVel.E_RivalRocket, adding SetDirection and four tile
    /// collision members that E_RivalMine has no events for.
    /// </summary>
    public static class E_RivalRocket
    {
        /// <summary>
        /// Constructor hook for the rocket; it is a separate delegate type from
        /// E_RivalMine.hook_ctor, so a handler written for one cannot be attached to the other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RivalRocket self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RivalRocket self);

        /// <summary>
        /// Hooks only the parameterless E_RivalRocket constructor; the empty Type array below
        /// matches no constructor that takes arguments.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Same flag set as every other lookup here, so a non-public parameterless
                // constructor is still found.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RivalRocket).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RivalRocket).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// direction is a Vector2 passed by value; a hook calling orig(self, -direction) makes the
        /// original receive the opposite vector, for example (1, 0) becomes (-1, 0).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetDirection(orig_SetDirection orig, global::RenneVel.E_RivalRocket self, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetDirection(global::RenneVel.E_RivalRocket self, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Only E_RivalRocket has this event; SetDirection is looked up on the rocket type alone.
        /// </summary>
        public static event hook_SetDirection SetDirection
        {
            add
            {
                // Resolves SetDirection by name plus a single Vector2 parameter, in the same way
                // SetTargetPosition is resolved on E_RivalMine.
                HookEndpointManager.Add<hook_SetDirection>(typeof(global::RenneVel.E_RivalRocket).GetMethod("SetDirection", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_SetDirection>(typeof(global::RenneVel.E_RivalRocket).GetMethod("SetDirection", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Reset handler for the rocket, with the same orig-then-self order as the mine's Reset
        /// hook.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RivalRocket self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RivalRocket self);

        /// <summary>
        /// Registering here does not touch E_RivalMine.Reset; each event resolves its method on its
        /// own declaring type.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RivalRocket).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RivalRocket).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// Same contract as the mine's update hook: the int passed to orig is what the original
        /// customUpdate sees as its elapsed milliseconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RivalRocket self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RivalRocket self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Every rocket instance runs through whatever handlers are attached here on each call to
        /// its customUpdate.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RivalRocket).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RivalRocket).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Handler shape for the rocket's Die; skipping orig(self) means none of the original Die
        /// body runs for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RivalRocket self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RivalRocket self);

        /// <summary>
        /// Looked up with no parameters, so only a parameterless Die on E_RivalRocket matches.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RivalRocket).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RivalRocket).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[0] /* (no parameters) */, null), value);
            }
        }

        /// <summary>
        /// Receives currentJ as an int and must pass it on unchanged to orig unless the handler
        /// means the original to see a different value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_RivalRocket self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_RivalRocket self, int currentJ);

        /// <summary>
        /// The Ceiling and Floor events both pass an int named currentJ, while the LeftSide and
        /// RightSide events pass currentI; each hook has to forward its own argument.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {
            add
            {
                // Exact-name lookup includes the underscore, so the target must be called
                // onTileCollision_Ceiling with a single int parameter.
                HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Same delegate layout as the Ceiling hook; the two remain distinct types and cannot be
        /// swapped.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_RivalRocket self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_RivalRocket self, int currentJ);

        /// <summary>
        /// Resolved separately from the Ceiling event, so a handler attached here has no effect on
        /// ceiling collisions.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor
        {
            add
            {
                HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Carries currentI instead of currentJ; a hook that skips orig(self, currentI) stops the
        /// original left-side handling for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_RivalRocket self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_RivalRocket self, int currentI);

        /// <summary>
        /// Like the other collision events, this one's add and remove look up the same signature,
        /// so attach and detach act on the same method.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {
            add
            {
                // Requires one int parameter on onTileCollision_LeftSide; the lookup does not
                // match an overload with any other parameter list.
                HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Mirrors the LeftSide hook; the handler receives currentI and passes it to orig to keep
        /// the original behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_RivalRocket self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_RivalRocket self, int currentI);

        /// <summary>
        /// Last of the four collision events on the rocket; each side is hooked independently.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide
        {
            add
            {
                // Looked up with the same flags and a single int, in the same way as the other
                // three collision methods.
                HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RivalRocket).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Rocket drawing hook: forwarding spriteBatch to orig runs the original drawing, and extra
        /// drawing placed after it draws later within the same call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RivalRocket self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RivalRocket self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Separate from E_RivalMine.customDraw; a handler added here only wraps drawing of
        /// E_RivalRocket instances.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                // Resolves customDraw on E_RivalRocket by exact name and a single SpriteBatch
                // parameter, the same signature used for the mine's draw hook.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RivalRocket).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RivalRocket).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
