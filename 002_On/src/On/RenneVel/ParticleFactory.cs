/*
 * Lets other code wrap members of RenneVel.ParticleFactory with its own handlers at runtime,
 * through MonoMod's HookEndpointManager. Each hooked member gets three matching parts. An orig_
 * delegate has the member's own signature, plus a leading self when the member is an instance
 * method. A hook_ delegate takes that orig_ delegate first and then the same arguments. A static
 * event's add and remove accessors find the target member by reflection and hand it, with the
 * handler, to HookEndpointManager.Add or Remove. Nothing here holds state: every add or remove
 * repeats the reflection lookup, and a handler is detached by passing the same delegate that was
 * attached.
 */
namespace On.RenneVel {
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Reflection;
    using global::Microsoft.Xna.Framework;
    using global::Microsoft.Xna.Framework.Audio;
    using global::Microsoft.Xna.Framework.Graphics;
    using global::Microsoft.Xna.Framework.Graphics.PackedVector;
    using global::Microsoft.Xna.Framework.Input;
    using global::Microsoft.Xna.Framework.Input.Touch;
    using global::MonoMod.RuntimeDetour.HookGen;

    public static class ParticleFactory {
        #pragma warning disable CS1591


        /// <summary>
        /// Matches the parameterless static getInstance, which returns a ParticleFactory; static
        /// targets get no self parameter. Inside a handler, invoking this delegate runs the hooked
        /// member's behaviour (or the next attached handler), and its return value is what the
        /// handler normally passes back.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.ParticleFactory orig_getInstance();
        /// <summary>
        /// A handler of this shape must itself return a ParticleFactory, because its result is what
        /// the caller receives. Returning orig() unchanged keeps the normal result; returning
        /// without calling orig skips the original body for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.ParticleFactory hook_getInstance(orig_getInstance orig);
        /// <summary>
        /// Only the overload with no parameters is hooked here. The empty Type[] in the lookup
        /// excludes getInstance(Game1), so calls that pass a game object never reach this event;
        /// they go to getInstance_Game1 below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_getInstance getInstance {
            // GetMethod gets the name, the binding flags, a null binder, the Type[] of parameter
            // types and null modifiers, and uses the types to choose among members with the same
            // name. Static together with Public and NonPublic finds the member whatever its access
            // level, but not an instance method of that name.
            add => HookEndpointManager.Add<hook_getInstance>(typeof(global::RenneVel.ParticleFactory).GetMethod("getInstance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            // Repeats add's reflection lookup instead of reusing a stored MethodInfo, so this name
            // string and Type[] must stay identical to add's; if they drift apart, removal aims at
            // a different member from the one the handler was attached to.
            remove => HookEndpointManager.Remove<hook_getInstance>(typeof(global::RenneVel.ParticleFactory).GetMethod("getInstance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Mirrors the getInstance overload that takes a Game1 named z_game. A handler receives
        /// that argument and can forward it unchanged, or pass a different Game1 to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.ParticleFactory orig_getInstance_Game1(global::RenneVel.Game1 z_game);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.ParticleFactory hook_getInstance_Game1(orig_getInstance_Game1 orig, global::RenneVel.Game1 z_game);
        /// <summary>
        /// The _Game1 suffix exists only because C# cannot declare two events with the same name;
        /// the reflected target is still named getInstance and is picked by the one-element Type[]
        /// holding typeof(Game1). Example: getInstance(game) reaches handlers here, while
        /// getInstance() reaches the event above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_getInstance_Game1 getInstance_Game1 {
            // The Type[] here has exactly one entry, so neither the parameterless overload nor any
            // overload with more parameters is selected.
            add => HookEndpointManager.Add<hook_getInstance_Game1>(typeof(global::RenneVel.ParticleFactory).GetMethod("getInstance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::RenneVel.Game1)}, null), value);
            remove => HookEndpointManager.Remove<hook_getInstance_Game1>(typeof(global::RenneVel.ParticleFactory).GetMethod("getInstance", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::RenneVel.Game1)}, null), value);
        }

        /// <summary>
        /// Static, parameterless and void, so orig_ClearParticles takes no arguments at all. A
        /// handler that never calls it stops the original body for that call; one that calls it
        /// twice runs it twice.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ClearParticles();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ClearParticles(orig_ClearParticles orig);
        /// <summary>
        /// Subscribing affects every call to the static ClearParticles anywhere in the program,
        /// because the lookup uses BindingFlags.Static and there is no object to narrow it to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_ClearParticles ClearParticles {
            add => HookEndpointManager.Add<hook_ClearParticles>(typeof(global::RenneVel.ParticleFactory).GetMethod("ClearParticles", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_ClearParticles>(typeof(global::RenneVel.ParticleFactory).GetMethod("ClearParticles", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Returns List&lt;Particle&gt;, so the handler decides which list the caller sees.
        /// List&lt;T&gt; is a reference type, so the list orig hands back may be an object the
        /// original code keeps; editing it in place before returning it could reach that holder,
        /// while building a new list does not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate List<global::RenneVel.Particle> orig_GetActiveParticles();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate List<global::RenneVel.Particle> hook_GetActiveParticles(orig_GetActiveParticles orig);
        /// <summary>
        /// Matches only the parameterless static member named GetActiveParticles. The name
        /// comparison is case-sensitive because BindingFlags.IgnoreCase is not set, and the full
        /// name must match, so GetActiveParticlesInView is never picked up here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_GetActiveParticles GetActiveParticles {
            add => HookEndpointManager.Add<hook_GetActiveParticles>(typeof(global::RenneVel.ParticleFactory).GetMethod("GetActiveParticles", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_GetActiveParticles>(typeof(global::RenneVel.ParticleFactory).GetMethod("GetActiveParticles", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Same shape as orig_GetActiveParticles (static, no arguments, returns
        /// List&lt;Particle&gt;), but bound to the separate member GetActiveParticlesInView.
        /// Hooking one of the pair leaves calls to the other untouched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate List<global::RenneVel.Particle> orig_GetActiveParticlesInView();
        /// <summary>
        /// As with the other list-returning hook, the handler's return value replaces the caller's
        /// result, so a handler that filters particles returns its filtered list instead of orig's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate List<global::RenneVel.Particle> hook_GetActiveParticlesInView(orig_GetActiveParticlesInView orig);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_GetActiveParticlesInView GetActiveParticlesInView {
            add => HookEndpointManager.Add<hook_GetActiveParticlesInView>(typeof(global::RenneVel.ParticleFactory).GetMethod("GetActiveParticlesInView", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            remove => HookEndpointManager.Remove<hook_GetActiveParticlesInView>(typeof(global::RenneVel.ParticleFactory).GetMethod("GetActiveParticlesInView", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// The widest signature here. After self come sixteen arguments in a fixed order: position,
        /// velocity, texture, sourceRectangle, initScale, scaleFactor, initAlpha, fadeSpeed,
        /// initRot, rotationSpeed, origin, FPS, maxFrame, oneShot, weight, color. Several
        /// neighbours share a type (two Vector2s, two floats, two bytes, two more floats, two
        /// ints), so a forwarding call that swaps them still compiles but hands the wrong values to
        /// the original.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeGenericParticle(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, Rectangle sourceRectangle, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed, Vector2 origin, int FPS, int maxFrame, bool oneShot, float weight, Color color);
        /// <summary>
        /// Every argument except texture is a struct (Vector2, Rectangle, Color and the numeric
        /// types), so the handler gets copies; changing position before calling orig alters what
        /// the original body receives, not the caller's variable. Texture2D is a class, so the
        /// handler gets a reference to the caller's texture object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeGenericParticle(orig_MakeGenericParticle orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, Rectangle sourceRectangle, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed, Vector2 origin, int FPS, int maxFrame, bool oneShot, float weight, Color color);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeGenericParticle MakeGenericParticle {
            // The Type[] has sixteen entries that must line up one for one with the target's
            // parameters, including byte for initAlpha and fadeSpeed and bool for oneShot. With
            // BindingFlags.Instance the implicit this is not listed, even though the orig_ and
            // hook_ delegates carry it as self.
            add => HookEndpointManager.Add<hook_MakeGenericParticle>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeGenericParticle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Vector2), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Color)}, null), value);
            // Must keep the same sixteen-entry array as add; editing one accessor's list without
            // the other leaves removal aimed at a different member from the one hooked.
            remove => HookEndpointManager.Remove<hook_MakeGenericParticle>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeGenericParticle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Vector2), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Color)}, null), value);
        }

        /// <summary>
        /// Instance target with one Vector2. Self is the ParticleFactory the call was made on;
        /// passing another object to orig runs the original body against that object instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_3_DroneSpawn(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_3_DroneSpawn(orig_MakeP_3_DroneSpawn orig, global::RenneVel.ParticleFactory self, Vector2 position);
        /// <summary>
        /// The name string keeps the target's spelling, digits and underscores included, because
        /// GetMethod needs the whole name; MakeP_3_DroneSpawnWarning is a different member and is
        /// reached only by the next event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_3_DroneSpawn MakeP_3_DroneSpawn {
            add => HookEndpointManager.Add<hook_MakeP_3_DroneSpawn>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_3_DroneSpawn", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_3_DroneSpawn>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_3_DroneSpawn", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Same parameter list as orig_MakeP_3_DroneSpawn, a self and one Vector2, yet a distinct
        /// delegate type, so a handler typed for one event cannot be attached to the other without
        /// wrapping it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_3_DroneSpawnWarning(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_3_DroneSpawnWarning(orig_MakeP_3_DroneSpawnWarning orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_3_DroneSpawnWarning MakeP_3_DroneSpawnWarning {
            add => HookEndpointManager.Add<hook_MakeP_3_DroneSpawnWarning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_3_DroneSpawnWarning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_3_DroneSpawnWarning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_3_DroneSpawnWarning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Besides position, carries initScale and scaleFactor as two floats in that order. A
        /// handler that rescales the effect changes these before calling orig; swapping them still
        /// compiles because both are float.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_6_DroneSpawnWarning(global::RenneVel.ParticleFactory self, Vector2 position, float initScale, float scaleFactor);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_6_DroneSpawnWarning(orig_MakeP_6_DroneSpawnWarning orig, global::RenneVel.ParticleFactory self, Vector2 position, float initScale, float scaleFactor);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_6_DroneSpawnWarning MakeP_6_DroneSpawnWarning {
            // The lookup array {Vector2, float, float} has three entries, matching this member's
            // own parameter list; the one-Vector2 MakeP_3_DroneSpawnWarning is a differently named
            // member with its own event.
            add => HookEndpointManager.Add<hook_MakeP_6_DroneSpawnWarning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_6_DroneSpawnWarning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float), typeof(float)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_6_DroneSpawnWarning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_6_DroneSpawnWarning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float), typeof(float)}, null), value);
        }

        /// <summary>
        /// One position per call. A handler can return without calling orig to suppress the effect
        /// at some positions, or call orig more than once with different positions to repeat it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_BasicExplosion(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_BasicExplosion(orig_MakeP_BasicExplosion orig, global::RenneVel.ParticleFactory self, Vector2 position);
        /// <summary>
        /// MakeP_BasicExplosion and MakeP_Explosion are separate members with separate events, so
        /// hooking this one does not catch MakeP_Explosion, even though both take a single Vector2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_BasicExplosion MakeP_BasicExplosion {
            add => HookEndpointManager.Add<hook_MakeP_BasicExplosion>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BasicExplosion", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_BasicExplosion>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BasicExplosion", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Takes a position and a Texture2D. The texture arrives as a reference, so a handler can
        /// give orig a different texture object, while the caller's own reference stays as it was.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_BloodSplat(global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_BloodSplat(orig_MakeP_BloodSplat orig, global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_BloodSplat MakeP_BloodSplat {
            // The array {Vector2, Texture2D} names the fully qualified
            // Microsoft.Xna.Framework.Graphics.Texture2D, the same type the delegates use; a
            // same-named type from another namespace would not count as a match.
            add => HookEndpointManager.Add<hook_MakeP_BloodSplat>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BloodSplat", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_BloodSplat>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BloodSplat", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Differs from MakeP_BloodSplat by an initScale float between position and texture. The
        /// lookup below lists {Vector2, float, Texture2D} in that order; the order has to match the
        /// target's, or this member is not selected.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_BloodSplatMain(global::RenneVel.ParticleFactory self, Vector2 position, float initScale, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_BloodSplatMain(orig_MakeP_BloodSplatMain orig, global::RenneVel.ParticleFactory self, Vector2 position, float initScale, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_BloodSplatMain MakeP_BloodSplatMain {
            // Shares the string prefix MakeP_BloodSplat with the event above, but GetMethod
            // compares the whole name, so "MakeP_BloodSplatMain" and "MakeP_BloodSplat" never
            // resolve to each other.
            add => HookEndpointManager.Add<hook_MakeP_BloodSplatMain>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BloodSplatMain", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_BloodSplatMain>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_BloodSplatMain", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Single-position target hooked like the other one-Vector2 effects. The handler signature
        /// is (orig, self, position), and orig is invoked as orig(self, position), self first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_ChainsawSmoke(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_ChainsawSmoke(orig_MakeP_ChainsawSmoke orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_ChainsawSmoke MakeP_ChainsawSmoke {
            add => HookEndpointManager.Add<hook_MakeP_ChainsawSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ChainsawSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_ChainsawSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ChainsawSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Handlers here and on MakeP_BasicExplosion are independent. If MakeP_Explosion's own body
        /// calls other ParticleFactory members, those calls pass through their own events too, so
        /// one visual call can trigger several handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_Explosion(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_Explosion(orig_MakeP_Explosion orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_Explosion MakeP_Explosion {
            // Looks up the instance member by the exact string "MakeP_Explosion"; the string
            // carries no Basic prefix, which keeps this target apart from MakeP_BasicExplosion.
            add => HookEndpointManager.Add<hook_MakeP_Explosion>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_Explosion", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_Explosion>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_Explosion", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// velocity is Vector2?, a Nullable&lt;Vector2&gt;, so a handler can receive null for it.
        /// orig accepts either null or a concrete vector, and a handler that reads velocity.Value
        /// without checking HasValue throws on the null case.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_FlameImpact(global::RenneVel.ParticleFactory self, Vector2 position, Vector2? velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_FlameImpact(orig_MakeP_FlameImpact orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2? velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_FlameImpact MakeP_FlameImpact {
            // typeof(Vector2?) is Nullable<Vector2>, a different type from typeof(Vector2). The
            // array {Vector2, Vector2?} lists it in second place, as the target declares it.
            add => HookEndpointManager.Add<hook_MakeP_FlameImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_FlameImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2?)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_FlameImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_FlameImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2?)}, null), value);
        }

        /// <summary>
        /// Position then velocity, both Vector2. A handler can give orig a scaled velocity instead;
        /// for example velocity * 0.5f turns (4, -2) into (2, -1).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_FlameSmoke(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_FlameSmoke(orig_MakeP_FlameSmoke orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_FlameSmoke MakeP_FlameSmoke {
            add => HookEndpointManager.Add<hook_MakeP_FlameSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_FlameSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_FlameSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_FlameSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Same two-Vector2 signature as MakeP_FlameSmoke and several others below, but each
        /// delegate type is distinct, so every event needs a handler of its own hook_ type even
        /// when the bodies would be the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_GrappleImpact(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_GrappleImpact(orig_MakeP_GrappleImpact orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_GrappleImpact MakeP_GrappleImpact {
            add => HookEndpointManager.Add<hook_MakeP_GrappleImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_GrappleImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_GrappleImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_GrappleImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// One position. Because every event here is static, a handler fires for MakeP_JumpEffect
        /// calls on any ParticleFactory instance, and self is the only way to tell which one made
        /// the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_JumpEffect(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_JumpEffect(orig_MakeP_JumpEffect orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_JumpEffect MakeP_JumpEffect {
            add => HookEndpointManager.Add<hook_MakeP_JumpEffect>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_JumpEffect", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_JumpEffect>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_JumpEffect", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// The only target whose sole argument is a RenneVel.Entity rather than a position. The
        /// handler receives the entity named other and can forward it or another Entity to orig;
        /// nothing in the delegate checks for null, so a null passed on reaches the original body
        /// as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_KatanaImpact(global::RenneVel.ParticleFactory self, global::RenneVel.Entity other);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_KatanaImpact(orig_MakeP_KatanaImpact orig, global::RenneVel.ParticleFactory self, global::RenneVel.Entity other);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_KatanaImpact MakeP_KatanaImpact {
            // The lookup array holds the single entry typeof(global::RenneVel.Entity), so it
            // selects the overload declared with that parameter and not the position-taking
            // members that share the MakeP_ prefix.
            add => HookEndpointManager.Add<hook_MakeP_KatanaImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_KatanaImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::RenneVel.Entity)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_KatanaImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_KatanaImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(global::RenneVel.Entity)}, null), value);
        }

        /// <summary>
        /// Carries a float rotation after the position. A handler can override the angle by passing
        /// orig a different float, keeping whatever unit the original body reads.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_LaserBeginning(global::RenneVel.ParticleFactory self, Vector2 position, float rotation);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_LaserBeginning(orig_MakeP_LaserBeginning orig, global::RenneVel.ParticleFactory self, Vector2 position, float rotation);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_LaserBeginning MakeP_LaserBeginning {
            // The array {Vector2, float} sets the float second, as in the target; the laser pair
            // differ both in name and in this extra float.
            add => HookEndpointManager.Add<hook_MakeP_LaserBeginning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_LaserBeginning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_LaserBeginning>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_LaserBeginning", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float)}, null), value);
        }

        /// <summary>
        /// Position-only member of the laser pair. Hooking it leaves MakeP_LaserBeginning
        /// untouched, and the reverse holds too, since each event resolves its own member name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_LaserImpact(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_LaserImpact(orig_MakeP_LaserImpact orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_LaserImpact MakeP_LaserImpact {
            add => HookEndpointManager.Add<hook_MakeP_LaserImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_LaserImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_LaserImpact>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_LaserImpact", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Position and velocity. Together with MakeP_MinigunHit, MakeP_MinigunShellCase and
        /// MakeP_MinigunStreak it is one of four distinct targets; intercepting all of them takes
        /// four subscriptions.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_MinigunFlare(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_MinigunFlare(orig_MakeP_MinigunFlare orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_MinigunFlare MakeP_MinigunFlare {
            add => HookEndpointManager.Add<hook_MakeP_MinigunFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_MinigunFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// A single Vector2, like the shotgun and laser hit members; the handler's forwarding call
        /// is orig(self, position).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_MinigunHit(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_MinigunHit(orig_MakeP_MinigunHit orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_MinigunHit MakeP_MinigunHit {
            add => HookEndpointManager.Add<hook_MakeP_MinigunHit>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunHit", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_MinigunHit>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunHit", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// The second argument is a float named direction, not a Vector2 like
        /// MakeP_sBotMuzzleFlash's direction. The Type[] {Vector2, float} reflects that, and a
        /// handler must forward a float.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_MinigunShellCase(global::RenneVel.ParticleFactory self, Vector2 position, float direction);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_MinigunShellCase(orig_MakeP_MinigunShellCase orig, global::RenneVel.ParticleFactory self, Vector2 position, float direction);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_MinigunShellCase MakeP_MinigunShellCase {
            add => HookEndpointManager.Add<hook_MakeP_MinigunShellCase>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunShellCase", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_MinigunShellCase>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunShellCase", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(float)}, null), value);
        }

        /// <summary>
        /// Adds a float length after position and velocity. A handler can change it before calling
        /// orig; for instance passing length * 2 turns 10 into 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_MinigunStreak(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, float length);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_MinigunStreak(orig_MakeP_MinigunStreak orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, float length);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_MinigunStreak MakeP_MinigunStreak {
            add => HookEndpointManager.Add<hook_MakeP_MinigunStreak>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunStreak", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(float)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_MinigunStreak>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_MinigunStreak", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(float)}, null), value);
        }

        /// <summary>
        /// The third parameter, bounces, is an int. A handler forwarding a changed count must keep
        /// it an int, since the delegate type fixes it and the lookup lists typeof(int).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_RevolverBounce(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, int bounces);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_RevolverBounce(orig_MakeP_RevolverBounce orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, int bounces);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_RevolverBounce MakeP_RevolverBounce {
            // {Vector2, Vector2, int} is the only lookup here ending in int, which keeps it apart
            // from the two-Vector2 revolver members that follow.
            add => HookEndpointManager.Add<hook_MakeP_RevolverBounce>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverBounce", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(int)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_RevolverBounce>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverBounce", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(int)}, null), value);
        }

        /// <summary>
        /// Position and velocity. The three revolver members are separate names, and each has its
        /// own event and its own reflection lookup.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_RevolverFlare(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_RevolverFlare(orig_MakeP_RevolverFlare orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_RevolverFlare MakeP_RevolverFlare {
            add => HookEndpointManager.Add<hook_MakeP_RevolverFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_RevolverFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Same (self, position, velocity) shape as orig_MakeP_RevolverFlare; only the name string
        /// in the accessors below decides which member a handler is attached to.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_RevolverTrail(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_RevolverTrail(orig_MakeP_RevolverTrail orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_RevolverTrail MakeP_RevolverTrail {
            add => HookEndpointManager.Add<hook_MakeP_RevolverTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_RevolverTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RevolverTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Position and velocity; a handler on this event sees only calls to MakeP_RocketTrail, not
        /// MakeP_RocketTrail_JustSmoke.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_RocketTrail(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_RocketTrail(orig_MakeP_RocketTrail orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_RocketTrail MakeP_RocketTrail {
            add => HookEndpointManager.Add<hook_MakeP_RocketTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RocketTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_RocketTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RocketTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// The _JustSmoke suffix is part of the target's own name. This is a separate member, not
        /// an overload of MakeP_RocketTrail, so it needs its own event even though the parameter
        /// lists match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_RocketTrail_JustSmoke(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_RocketTrail_JustSmoke(orig_MakeP_RocketTrail_JustSmoke orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_RocketTrail_JustSmoke MakeP_RocketTrail_JustSmoke {
            // Looks up "MakeP_RocketTrail_JustSmoke" as a whole. Unlike the _Game1 and
            // _Vector2_Color suffixes elsewhere, this suffix belongs to the reflected name, so the
            // string must keep it.
            add => HookEndpointManager.Add<hook_MakeP_RocketTrail_JustSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RocketTrail_JustSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_RocketTrail_JustSmoke>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_RocketTrail_JustSmoke", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Position and velocity, the same shape as the revolver and minigun flare members; a
        /// handler can change either vector before forwarding.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_ShotgunFlare(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_ShotgunFlare(orig_MakeP_ShotgunFlare orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_ShotgunFlare MakeP_ShotgunFlare {
            add => HookEndpointManager.Add<hook_MakeP_ShotgunFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ShotgunFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_ShotgunFlare>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ShotgunFlare", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// Single position. The shotgun pair, like the other weapon pairs, has to be hooked member
        /// by member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_ShotgunHit(global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_ShotgunHit(orig_MakeP_ShotgunHit orig, global::RenneVel.ParticleFactory self, Vector2 position);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_ShotgunHit MakeP_ShotgunHit {
            add => HookEndpointManager.Add<hook_MakeP_ShotgunHit>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ShotgunHit", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_ShotgunHit>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_ShotgunHit", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// bossTexture, a Texture2D, follows the position. All five sBot members take such a
        /// texture, and a handler sees the same object the caller supplied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_sBotBigFlash(global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_sBotBigFlash(orig_MakeP_sBotBigFlash orig, global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_sBotBigFlash MakeP_sBotBigFlash {
            add => HookEndpointManager.Add<hook_MakeP_sBotBigFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotBigFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_sBotBigFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotBigFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Same (position, bossTexture) shape as the sBot flash members; the Type[] {Vector2,
        /// Texture2D} and the name "MakeP_sBotMissileTrail" together pick it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_sBotMissileTrail(global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_sBotMissileTrail(orig_MakeP_sBotMissileTrail orig, global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_sBotMissileTrail MakeP_sBotMissileTrail {
            add => HookEndpointManager.Add<hook_MakeP_sBotMissileTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotMissileTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_sBotMissileTrail>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotMissileTrail", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Unlike the other sBot members, it takes a Vector2 direction between position and
        /// bossTexture, so its lookup array has three entries instead of two.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_sBotMuzzleFlash(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_sBotMuzzleFlash(orig_MakeP_sBotMuzzleFlash orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_sBotMuzzleFlash MakeP_sBotMuzzleFlash {
            add => HookEndpointManager.Add<hook_MakeP_sBotMuzzleFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotMuzzleFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_sBotMuzzleFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotMuzzleFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// The name differs from MakeP_sBotBigFlash only by the inserted Really; since GetMethod
        /// compares the whole name, neither member ever receives the other's handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_sBotReallyBigFlash(global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_sBotReallyBigFlash(orig_MakeP_sBotReallyBigFlash orig, global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_sBotReallyBigFlash MakeP_sBotReallyBigFlash {
            add => HookEndpointManager.Add<hook_MakeP_sBotReallyBigFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotReallyBigFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_sBotReallyBigFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotReallyBigFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Same (position, bossTexture) shape as the other sBot flashes; only the name string keeps
        /// this member apart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_MakeP_sBotSmallFlash(global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_MakeP_sBotSmallFlash(orig_MakeP_sBotSmallFlash orig, global::RenneVel.ParticleFactory self, Vector2 position, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_MakeP_sBotSmallFlash MakeP_sBotSmallFlash {
            add => HookEndpointManager.Add<hook_MakeP_sBotSmallFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotSmallFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_MakeP_sBotSmallFlash>(typeof(global::RenneVel.ParticleFactory).GetMethod("MakeP_sBotSmallFlash", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// The first Vector2 is named center rather than position. Parameter names play no part in
        /// the lookup, which goes by the string and the types {Vector2, Vector2, Texture2D}. The
        /// event keeps the target's lower-case m.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_LavaRockLarge(global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_LavaRockLarge(orig_makeP_LavaRockLarge orig, global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_LavaRockLarge makeP_LavaRockLarge {
            add => HookEndpointManager.Add<hook_makeP_LavaRockLarge>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockLarge", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_LavaRockLarge>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockLarge", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Same parameter list as makeP_LavaRockLarge; Large, Medium and Small are three names with
        /// three events, so resizing all of them takes three handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_LavaRockMedium(global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_LavaRockMedium(orig_makeP_LavaRockMedium orig, global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_LavaRockMedium makeP_LavaRockMedium {
            add => HookEndpointManager.Add<hook_makeP_LavaRockMedium>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockMedium", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_LavaRockMedium>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockMedium", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Smallest of the three LavaRock members by name; the lookup differs from the other two
        /// only in the name string.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_LavaRockSmall(global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_LavaRockSmall(orig_makeP_LavaRockSmall orig, global::RenneVel.ParticleFactory self, Vector2 center, Vector2 direction, global::Microsoft.Xna.Framework.Graphics.Texture2D bossTexture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_LavaRockSmall makeP_LavaRockSmall {
            add => HookEndpointManager.Add<hook_makeP_LavaRockSmall>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockSmall", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_LavaRockSmall>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_LavaRockSmall", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Adds a bool forceSmall after the texture. A handler can force the flag by calling orig
        /// with true whatever the caller passed, and the Type[] ends with typeof(bool) to select
        /// this four-parameter member.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_SplitterBlood(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, bool forceSmall);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_SplitterBlood(orig_makeP_SplitterBlood orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture, bool forceSmall);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_SplitterBlood makeP_SplitterBlood {
            add => HookEndpointManager.Add<hook_makeP_SplitterBlood>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_SplitterBlood", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(bool)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_SplitterBlood>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_SplitterBlood", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D), typeof(bool)}, null), value);
        }

        /// <summary>
        /// Position, velocity and texture, the same list as makeP_lavaChunk and
        /// makeP_eggShellPiece, but a separate member reached only through this name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_bossLavaChunk(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_bossLavaChunk(orig_makeP_bossLavaChunk orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_bossLavaChunk makeP_bossLavaChunk {
            add => HookEndpointManager.Add<hook_makeP_bossLavaChunk>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_bossLavaChunk", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_bossLavaChunk>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_bossLavaChunk", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Same parameter list as makeP_bossLavaChunk. The trailing Big in the lookup string is all
        /// that keeps the two events apart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_bossLavaChunkBig(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_bossLavaChunkBig(orig_makeP_bossLavaChunkBig orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_bossLavaChunkBig makeP_bossLavaChunkBig {
            add => HookEndpointManager.Add<hook_makeP_bossLavaChunkBig>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_bossLavaChunkBig", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_bossLavaChunkBig>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_bossLavaChunkBig", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// Another (Vector2, Vector2, Texture2D) target. The velocity and the texture both pass
        /// through the handler, and either can be replaced before orig runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_eggShellPiece(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_eggShellPiece(orig_makeP_eggShellPiece orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_eggShellPiece makeP_eggShellPiece {
            add => HookEndpointManager.Add<hook_makeP_eggShellPiece>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_eggShellPiece", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_eggShellPiece>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_eggShellPiece", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }

        /// <summary>
        /// First of two makeP_steamCloud overloads. The event names append the parameter types so
        /// both can exist, while the reflected name is makeP_steamCloud in each. Example:
        /// makeP_steamCloud(pos, Color.White) reaches handlers here; makeP_steamCloud(pos,
        /// Color.White, vel) reaches only the next event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_steamCloud_Vector2_Color(global::RenneVel.ParticleFactory self, Vector2 position, Color color);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_steamCloud_Vector2_Color(orig_makeP_steamCloud_Vector2_Color orig, global::RenneVel.ParticleFactory self, Vector2 position, Color color);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_steamCloud_Vector2_Color makeP_steamCloud_Vector2_Color {
            // {Vector2, Color} has two entries, which rules out the three-parameter overload; both
            // overloads share the name string, so only the Type[] tells them apart.
            add => HookEndpointManager.Add<hook_makeP_steamCloud_Vector2_Color>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_steamCloud", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Color)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_steamCloud_Vector2_Color>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_steamCloud", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Color)}, null), value);
        }

        /// <summary>
        /// The longer overload, with velocity as a third Vector2 after color. Its order is
        /// position, color, velocity, unlike the position-then-velocity order of most members here,
        /// so a handler copied from another event must reorder its forwarding call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_steamCloud_Vector2_Color_Vector2(global::RenneVel.ParticleFactory self, Vector2 position, Color color, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_steamCloud_Vector2_Color_Vector2(orig_makeP_steamCloud_Vector2_Color_Vector2 orig, global::RenneVel.ParticleFactory self, Vector2 position, Color color, Vector2 velocity);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_steamCloud_Vector2_Color_Vector2 makeP_steamCloud_Vector2_Color_Vector2 {
            // The array {Vector2, Color, Vector2} has three entries, which selects this overload
            // and not the two-parameter one.
            add => HookEndpointManager.Add<hook_makeP_steamCloud_Vector2_Color_Vector2>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_steamCloud", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Color), typeof(Vector2)}, null), value);
            remove => HookEndpointManager.Remove<hook_makeP_steamCloud_Vector2_Color_Vector2>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_steamCloud", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Color), typeof(Vector2)}, null), value);
        }

        /// <summary>
        /// The last target, with the (Vector2, Vector2, Texture2D) list shared by
        /// makeP_bossLavaChunk and makeP_eggShellPiece, matched by its own name makeP_lavaChunk
        /// (lower-case lava, unlike the LavaRock members).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_makeP_lavaChunk(global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_makeP_lavaChunk(orig_makeP_lavaChunk orig, global::RenneVel.ParticleFactory self, Vector2 position, Vector2 velocity, global::Microsoft.Xna.Framework.Graphics.Texture2D texture);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static event hook_makeP_lavaChunk makeP_lavaChunk {
            add => HookEndpointManager.Add<hook_makeP_lavaChunk>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_lavaChunk", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
            // Like the other remove accessors, repeats add's lookup and passes the handler to
            // HookEndpointManager.Remove; pass the same delegate object that was given to add so
            // it can be matched.
            remove => HookEndpointManager.Remove<hook_makeP_lavaChunk>(typeof(global::RenneVel.ParticleFactory).GetMethod("makeP_lavaChunk", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{typeof(Vector2), typeof(Vector2), typeof(global::Microsoft.Xna.Framework.Graphics.Texture2D)}, null), value);
        }
        #pragma warning restore CS1591
    }
}
