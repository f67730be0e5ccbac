/*
 * Exposes detour hooks for members of RenneVel.Bullet and RenneVel.CameraZone through MonoMod's
 * HookEndpointManager, and turns off warning CS0108 for the whole file. Each target member gets
 * three pieces: a hook delegate, an event and an orig delegate. Subscribing to the event finds the
 * target by reflection and passes the handler to HookEndpointManager.Add. After that, calls to the
 * target run the handler, which receives an orig delegate for reaching the target's own body.
 * Unsubscribing repeats the same lookup and passes the handler to HookEndpointManager.Remove. The
 * classes keep no fields, so all registration state lives inside HookEndpointManager.
 */
#pragma warning disable CS0108 // hides inherited member
using System;
using System.Collections.Generic;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.Utils;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace On.RenneVel {
    /// <summary>
    /// Contains hooks for manipulating <see cref="global::RenneVel.Bullet"/>.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Auto-generated member name.")]
    public static class Bullet { 

        /// <summary>
        /// Handler shape for Bullet's parameterless constructor. The handler receives orig and the
        /// instance being built, and the constructor body runs only if the handler calls
        /// orig(self).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Bullet self);
        /// <summary>
        /// += installs a handler on the constructor and -= takes it off. The event has no backing
        /// delegate field, so nothing is stored here and raising the event from this class is not
        /// possible.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // An empty Type array matches only a constructor with no parameters. NonPublic
                // lets a non-public constructor be found, and Instance leaves out a static type
                // initializer.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Bullet).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ }, null), value);
            }
            // Remove needs the same delegate instance that was given to add. Keep a reference to
            // the handler, because a separately written lambda with the same body is a different
            // delegate.
            remove {
                // The reflection lookup runs again on every add and remove, so the two accessors
                // must use the same flags and parameter types to resolve to the same constructor.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Bullet).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ }, null), value);
            }
        }
        /// <summary>
        /// Calling this with self continues the call toward the constructor's own body, which
        /// initializes the instance in the usual way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Bullet self);

        /// <summary>
        /// A handler can pass a changed velocity to orig, or skip orig so that the target body does
        /// not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.Bullet self, Microsoft.Xna.Framework.Vector2 velocity);
        /// <summary>
        /// Binds to the instance method SetParameters that takes exactly one Vector2.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // The lookup uses the name plus an exact parameter list. An added overload with
                // other parameters does not disturb it, but renaming the method or changing the
                // parameter type makes this lookup stop matching.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.Bullet).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.Bullet).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Same parameters as the target with self first, because the receiver of an instance
        /// method is passed explicitly when it is called through a delegate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.Bullet self, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Any scaling of time happens in the handler's call to orig. For example, orig(self,
        /// elapsedTimeMilliseconds / 2) turns 16 into 8, and because this is integer division 17
        /// also becomes 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Bullet self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Binds customUpdate(int). A method taking long or float under the same name would not be
        /// selected.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // typeof(int) in the array must match the declared parameter exactly, because
                // GetMethod with a types array does not widen numeric types.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Bullet).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Bullet).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// The int given here reaches the target body unchanged, whether it is the handler's own
        /// value or the one it received.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Bullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// A handler can issue its own draw calls on the same spriteBatch before or after calling
        /// orig, or skip orig so the target's drawing code does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Bullet self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Binds customDraw(SpriteBatch) on Bullet. CameraZone's customDraw is hooked separately
        /// further down, so a handler here affects Bullet only.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.Bullet).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.Bullet).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// The handler passes spriteBatch through. Passing a different batch sends the target's
        /// drawing there instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Bullet self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// adjVector reaches the handler as a value-type copy. A handler that changes it must pass
        /// the changed value to orig for the target to see it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_collidedWithTile(orig_collidedWithTile orig, global::RenneVel.Bullet self, Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// Binds collidedWithTile(Vector2). The signature matches SetParameters, so the method name
        /// in the lookup is all that tells them apart.
        /// </summary>
        public static event hook_collidedWithTile collidedWithTile {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_collidedWithTile>(typeof(global::RenneVel.Bullet).GetMethod("collidedWithTile", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_collidedWithTile>(typeof(global::RenneVel.Bullet).GetMethod("collidedWithTile", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Arguments run in the order self, adjVector, matching the hook delegate after its orig
        /// parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_collidedWithTile(global::RenneVel.Bullet self, Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// The Ceiling, Floor, LeftSide and RightSide hooks all take one int, so subscribing a
        /// handler to the wrong one of the four still compiles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.Bullet self, int currentJ);
        /// <summary>
        /// Binds onTileCollision_Ceiling(int). A misspelled name in the lookup string would not
        /// match even though the parameter list fits.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// The int is forwarded as given. Replacing it in the handler changes the value the target
        /// body uses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.Bullet self, int currentJ);

        /// <summary>
        /// Same shape as the Ceiling hook, and only the method name in the lookup separates the
        /// two.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.Bullet self, int currentJ);
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                // The lookup string must equal the declared method name exactly, including case,
                // because the binding flags do not include IgnoreCase.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Calling this with self and currentJ continues the call toward the Floor method's body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.Bullet self, int currentJ);

        /// <summary>
        /// The parameter here is named currentI, unlike currentJ in the Ceiling and Floor hooks.
        /// Only the int type, not the parameter name, takes part in the reflection match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.Bullet self, int currentI);
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                // Binds onTileCollision_LeftSide(int) by name and a single int parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Same arguments as the target, with self first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Bullet self, int currentI);

        /// <summary>
        /// The last of the four one-int tile hooks. It is told apart from LeftSide only by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.Bullet self, int currentI);
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                // Binds onTileCollision_RightSide(int). Add and remove must resolve to this same
                // method for removal to find the registered handler.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.Bullet).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Calling this with self and currentI continues the call toward the RightSide body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.Bullet self, int currentI);

        /// <summary>
        /// The handler receives the other Entity and adjVector. It can skip orig to keep the
        /// target's collision response from running for that pair.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.Bullet self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        public static event hook_onCollision onCollision {
            add {
                // The types array lists Entity then Vector2 in declaration order. Swapping them,
                // or giving a subclass of Entity, would not match a method declared with Entity.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.Bullet).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.Bullet).GetMethod("onCollision", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Arguments run in the order self, other, adjVector, matching the target's parameter
        /// order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.Bullet self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);

    }
    /// <summary>
    /// Contains hooks for manipulating <see cref="global::RenneVel.CameraZone"/>.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Auto-generated member name.")]
    public static class CameraZone { 

        /// <summary>
        /// Same constructor hook pattern as Bullet's, but for CameraZone. The delegate types
        /// differ, so a Bullet constructor handler cannot be subscribed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CameraZone self);
        /// <summary>
        /// Installs a handler on CameraZone's parameterless instance constructor.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // As with Bullet, the empty Type array picks the constructor with no parameters,
                // and non-public constructors are included.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CameraZone).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CameraZone).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ }, null), value);
            }
        }
        /// <summary>
        /// Calling this with self runs on toward CameraZone's constructor body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.CameraZone self);

        /// <summary>
        /// The delegate carries overridePosition and overrideZoom as nullable types, so a handler
        /// can forward them unchanged, replace them, or pass null to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.CameraZone self, Microsoft.Xna.Framework.Rectangle dimensions, Microsoft.Xna.Framework.Vector2? overridePosition, float? overrideZoom, float ROCin, float ROCout);
        /// <summary>
        /// Binds CameraZone.SetParameters with five parameters. Bullet's SetParameters, which takes
        /// one Vector2, is hooked separately.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // Vector2? and float? go in the array as Nullable types, so a method declaring
                // plain Vector2 or float in those positions would not match. All five entries must
                // stay in declaration order.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.CameraZone).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Rectangle), typeof(global::Microsoft.Xna.Framework.Vector2?), typeof(float?), typeof(float), typeof(float) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.CameraZone).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Rectangle), typeof(global::Microsoft.Xna.Framework.Vector2?), typeof(float?), typeof(float), typeof(float) }, null), value);
            }
        }
        /// <summary>
        /// Takes the same five values as the target after self. A handler adjusting ROCin or ROCout
        /// does so here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.CameraZone self, Microsoft.Xna.Framework.Rectangle dimensions, Microsoft.Xna.Framework.Vector2? overridePosition, float? overrideZoom, float ROCin, float ROCout);

        /// <summary>
        /// Same shape as Bullet's customUpdate hook, but it fires only for CameraZone instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CameraZone self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate {
            add {
                // Binds CameraZone.customUpdate(int) by exact name and a single int parameter.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CameraZone).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CameraZone).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// The int passed here is the value the CameraZone body receives.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.CameraZone self, int elapsedTimeMilliseconds);

        /// <summary>
        /// A handler can draw on the same spriteBatch before or after calling orig, or skip orig so
        /// CameraZone's drawing code does not run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CameraZone self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw {
            add {
                // Binds CameraZone.customDraw(SpriteBatch). Remove repeats this lookup, so the
                // flags and types array must stay identical in both accessors.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CameraZone).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CameraZone).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Calling this with self and spriteBatch continues the call toward CameraZone's drawing
        /// body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.CameraZone self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

    }
}
