/*
 * Detours and IL edits for RenneVel.Particle and RenneVel.ParticleEmitter are attached and
 * detached through static events. Each On event finds its target constructor or method by
 * reflection and passes the subscriber to HookEndpointManager.Add or Remove. The subscriber is a
 * hook_ delegate that receives an orig_ delegate followed by the original arguments. Each IL event
 * resolves the same target but passes an ILContext.Manipulator to Modify or Unmodify, which
 * rewrites the method body instead of wrapping it. No state is kept here: all registrations live
 * in HookEndpointManager, and the target is looked up again on every add and remove.
 */
using System;
using MonoMod.RuntimeDetour;
using MonoMod.Cil;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Reflection;
using On;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    /// <summary>Generated event hooks and detour delegates. </summary>
    public static class Particle
    {
        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_ctor ctor
        {
            // Runs on each "+=" of the Particle constructor hook. The handler gets orig plus the
            // new Particle and its Game1; calling orig(self, game) runs the constructor body, and
            // a handler that never calls it leaves that body unrun for the instance.
            add
            {
                // global:: is needed because inside namespace On.RenneVel a bare RenneVel.Particle
                // would bind to this hook class. The Type array matches only the constructor whose
                // single parameter is Game1, and with the Instance flag static constructors are
                // excluded. If no such constructor exists, GetConstructor returns null and that
                // null is what is passed to Add.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Particle).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Game1) }, null), value);
            }

            // Runs on "-=", and must receive the same delegate that was added so
            // HookEndpointManager can locate and drop that registration.
            remove
            {
                // The constructor is resolved again here rather than cached, so add and remove
                // agree only while the lookup keeps finding the same ConstructorInfo.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Particle).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Game1) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, game)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Particle self, global::RenneVel.Game1 game);

        /// <summary>Signature: <code>void (orig, self, game)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Particle self, global::RenneVel.Game1 game);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_setParameters setParameters
        {
            // A hook_setParameters handler receives all fifteen arguments and may pass altered
            // values to orig, for example a different initScale or texture, before the original
            // body sees them.
            add
            {
                // GetMethod matches by name and by this exact ordered list of fifteen parameter
                // types; reordering one entry, or writing Vector2 where the eighth slot needs
                // Vector2? (Nullable<Vector2>, a distinct type), makes the lookup return null. The
                // orig_setParameters delegate carries self plus the same fifteen, sixteen
                // parameters in all.
                HookEndpointManager.Add<hook_setParameters>(typeof(global::RenneVel.Particle).GetMethod("setParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Microsoft.Xna.Framework.Vector2?), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Color), typeof(Microsoft.Xna.Framework.Graphics.Texture2D) }, null), value);
            }

            // Removal needs the delegate originally added; a new lambda with the same body is a
            // different delegate and would not match.
            remove
            {
                // The type list must stay identical to the one in add so both resolve to the same
                // MethodInfo.
                HookEndpointManager.Remove<hook_setParameters>(typeof(global::RenneVel.Particle).GetMethod("setParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Microsoft.Xna.Framework.Vector2?), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Color), typeof(Microsoft.Xna.Framework.Graphics.Texture2D) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, sourceDimensions, initScale, scaleFactor, initAlpha, fadeSpeed, initRot, rotationSpeed, origin, FPS, maxFrame, oneShot, weight, velocity, color, texture)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_setParameters(global::RenneVel.Particle self, Microsoft.Xna.Framework.Rectangle sourceDimensions, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed, Microsoft.Xna.Framework.Vector2? origin, int FPS, int maxFrame, bool oneShot, float weight, Microsoft.Xna.Framework.Vector2 velocity, Microsoft.Xna.Framework.Color color, Microsoft.Xna.Framework.Graphics.Texture2D texture);

        /// <summary>Signature: <code>void (orig, self, sourceDimensions, initScale, scaleFactor, initAlpha, fadeSpeed, initRot, rotationSpeed, origin, FPS, maxFrame, oneShot, weight, velocity, color, texture)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_setParameters(orig_setParameters orig, global::RenneVel.Particle self, Microsoft.Xna.Framework.Rectangle sourceDimensions, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed, Microsoft.Xna.Framework.Vector2? origin, int FPS, int maxFrame, bool oneShot, float weight, Microsoft.Xna.Framework.Vector2 velocity, Microsoft.Xna.Framework.Color color, Microsoft.Xna.Framework.Graphics.Texture2D texture);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_customUpdate customUpdate
        {
            // customUpdate takes an int of elapsed milliseconds, so a handler can scale time by
            // calling orig with a changed value; passing 0 instead of 16, for example, hands the
            // original body a zero-length step.
            add
            {
                // Lookup succeeds only for an instance method named exactly "customUpdate" with
                // one int parameter.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Particle).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }

            // Pairs with the add above; the handler reference must be the same one that was
            // registered.
            remove
            {
                // Resolves the same single-int overload as in add.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Particle).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, elapsedTimeMilliseconds)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Particle self, int elapsedTimeMilliseconds);

        /// <summary>Signature: <code>void (orig, self, elapsedTimeMilliseconds)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Particle self, int elapsedTimeMilliseconds);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_customDraw customDraw
        {
            // A customDraw handler gets the SpriteBatch the original would draw with; code placed
            // before or after orig(self, spriteBatch) draws under or over the particle through the
            // same batch.
            add
            {
                // Matches only the overload taking one SpriteBatch; other parameter lists are not
                // found by this lookup.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.Particle).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            // Detaches a customDraw handler previously attached with the same delegate.
            remove
            {
                // Uses the same name and SpriteBatch signature as add.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.Particle).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, spriteBatch)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Particle self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>Signature: <code>void (orig, self, spriteBatch)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Particle self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_Teleport Teleport
        {
            // Teleport and Move both take one Vector2, so the name string alone decides which
            // method a hook attaches to.
            add
            {
                // Resolves Teleport(Vector2); the handler's position argument is the value the
                // original method would receive.
                HookEndpointManager.Add<hook_Teleport>(typeof(global::RenneVel.Particle).GetMethod("Teleport", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            // Detaches the Teleport handler; the delegate must equal the one added.
            remove
            {
                // Same name and Vector2 signature as in add.
                HookEndpointManager.Remove<hook_Teleport>(typeof(global::RenneVel.Particle).GetMethod("Teleport", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, position)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Teleport(global::RenneVel.Particle self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>Signature: <code>void (orig, self, position)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Teleport(orig_Teleport orig, global::RenneVel.Particle self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_Move Move
        {
            // The handler receives the adjustment vector before the original Move body; returning
            // without calling orig leaves that adjustment unapplied.
            add
            {
                // Looks up Move by name with one Vector2 parameter, the same signature as
                // Teleport.
                HookEndpointManager.Add<hook_Move>(typeof(global::RenneVel.Particle).GetMethod("Move", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            // Removes a Move handler registered earlier with the same delegate.
            remove
            {
                // Must resolve the same MethodInfo as add.
                HookEndpointManager.Remove<hook_Move>(typeof(global::RenneVel.Particle).GetMethod("Move", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, adjustment)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Move(global::RenneVel.Particle self, Microsoft.Xna.Framework.Vector2 adjustment);

        /// <summary>Signature: <code>void (orig, self, adjustment)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Move(orig_Move orig, global::RenneVel.Particle self, Microsoft.Xna.Framework.Vector2 adjustment);


    }
}

namespace IL.RenneVel
{
    /// <summary>Generated IL manipulator hooks.</summary>
    public static class Particle
    {
        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator ctor
        {
            // IL hooks on the Particle constructor receive an ILContext for the constructor body
            // and change its instructions, rather than wrapping the call with orig.
            add
            {
                // The On delegate type hook_ctor is used as the type argument, so the manipulator
                // is tied to the same Game1 constructor and signature as the On hook above.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_ctor>(typeof(global::RenneVel.Particle).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Game1) }, null), value);
            }

            // Unmodify takes back a manipulator; it must be the same delegate passed to Modify.
            remove
            {
                // The constructor lookup is repeated with the same Game1 parameter list as in add.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_ctor>(typeof(global::RenneVel.Particle).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Game1) }, null), value);
            }
        }

        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator setParameters
        {
            // A manipulator here edits the IL of setParameters itself; it sees the method's own
            // parameters, not the hook delegate's orig argument.
            add
            {
                // Uses the full fifteen-type list, with Nullable<Vector2> in the eighth position,
                // to find the same setParameters overload the On hook targets.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_setParameters>(typeof(global::RenneVel.Particle).GetMethod("setParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Microsoft.Xna.Framework.Vector2?), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Color), typeof(Microsoft.Xna.Framework.Graphics.Texture2D) }, null), value);
            }

            // Detaches the setParameters manipulator added with the same delegate.
            remove
            {
                // The type list must stay in step with the On.RenneVel.Particle.setParameters
                // lookups, or the IL and On hooks would target different overloads or none.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_setParameters>(typeof(global::RenneVel.Particle).GetMethod("setParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Rectangle), typeof(float), typeof(float), typeof(byte), typeof(byte), typeof(float), typeof(float), typeof(Microsoft.Xna.Framework.Vector2?), typeof(int), typeof(int), typeof(bool), typeof(float), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Color), typeof(Microsoft.Xna.Framework.Graphics.Texture2D) }, null), value);
            }
        }

        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator customUpdate
        {
            // Edits the IL of customUpdate(int); the generic argument hook_customUpdate ties it to
            // the same signature as the On hook.
            add
            {
                // Resolves customUpdate with a single int parameter.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_customUpdate>(typeof(global::RenneVel.Particle).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }

            // Removes the customUpdate manipulator registered with this same delegate.
            remove
            {
                // Same name and int signature as the add path.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_customUpdate>(typeof(global::RenneVel.Particle).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator customDraw
        {
            // Edits the IL of customDraw(SpriteBatch) in place.
            add
            {
                // Looks up the SpriteBatch overload of customDraw, as the On hook does.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_customDraw>(typeof(global::RenneVel.Particle).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            // Detaches the customDraw manipulator.
            remove
            {
                // Resolves the same customDraw overload as add.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_customDraw>(typeof(global::RenneVel.Particle).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator Teleport
        {
            // Edits the IL of Teleport(Vector2).
            add
            {
                // The name "Teleport" is what separates this target from Move, since both take one
                // Vector2.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_Teleport>(typeof(global::RenneVel.Particle).GetMethod("Teleport", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            // Removes the Teleport manipulator added with this delegate.
            remove
            {
                // Same lookup as in add.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_Teleport>(typeof(global::RenneVel.Particle).GetMethod("Teleport", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>Used to add or remove this hook.</summary>
        public static event ILContext.Manipulator Move
        {
            // Edits the IL of Move(Vector2).
            add
            {
                // Resolves Move with one Vector2 parameter, paired with hook_Move as the type
                // argument.
                HookEndpointManager.Modify<On.RenneVel.Particle.hook_Move>(typeof(global::RenneVel.Particle).GetMethod("Move", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            // Removes the Move manipulator added with this delegate.
            remove
            {
                // Same name and signature as add.
                HookEndpointManager.Unmodify<On.RenneVel.Particle.hook_Move>(typeof(global::RenneVel.Particle).GetMethod("Move", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
    }
}

namespace On.RenneVel
{
    /// <summary>Generated event hooks and detour delegates. </summary>
    public static class ParticleEmitter
    {
        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_ctor ctor
        {
            // Hooks the ParticleEmitter constructor, which here takes no arguments, so the handler
            // receives only orig and the new emitter.
            add
            {
                // An empty Type array selects the parameterless instance constructor only; an
                // emitter constructor with parameters would not match.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.ParticleEmitter).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null), value);
            }

            // Detaches the emitter constructor hook; the delegate must be the one added.
            remove
            {
                // The parameterless constructor is resolved again here, as in add.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.ParticleEmitter).GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.ParticleEmitter self);

        /// <summary>Signature: <code>void (orig, self)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.ParticleEmitter self);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_SetParameters SetParameters
        {
            // A hook_SetParameters handler receives particlesPerSec and lifeTime and may change
            // them before calling orig, for example passing 0 particles per second to the
            // original.
            add
            {
                // The lookup string is "SetParameters" with a capital S, unlike Particle's
                // "setParameters"; no IgnoreCase flag is given, so case must match the emitter's
                // method exactly, along with its two int parameters.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.ParticleEmitter).GetMethod("SetParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int) }, null), value);
            }

            // Removes the SetParameters handler added with the same delegate.
            remove
            {
                // Must use the same name and (int, int) signature as add.
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.ParticleEmitter).GetMethod("SetParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, particlesPerSec, lifeTime)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.ParticleEmitter self, int particlesPerSec, int lifeTime);

        /// <summary>Signature: <code>void (orig, self, particlesPerSec, lifeTime)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.ParticleEmitter self, int particlesPerSec, int lifeTime);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_customUpdate customUpdate
        {
            // The emitter's customUpdate also takes elapsed milliseconds as int; a handler here
            // runs for the emitter, separate from any Particle customUpdate hook.
            add
            {
                // Type is RenneVel.ParticleEmitter, so this finds the emitter's customUpdate(int),
                // not Particle's method of the same name.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.ParticleEmitter).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }

            // Detaches the emitter customUpdate handler.
            remove
            {
                // Same lookup as the add path.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.ParticleEmitter).GetMethod("customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, elapsedTimeMilliseconds)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.ParticleEmitter self, int elapsedTimeMilliseconds);

        /// <summary>Signature: <code>void (orig, self, elapsedTimeMilliseconds)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.ParticleEmitter self, int elapsedTimeMilliseconds);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_spawnParticle spawnParticle
        {
            // A spawnParticle handler receives orig and the emitter only; skipping orig skips the
            // original spawn body for that call.
            add
            {
                // The empty Type array matches only a parameterless spawnParticle overload.
                HookEndpointManager.Add<hook_spawnParticle>(typeof(global::RenneVel.ParticleEmitter).GetMethod("spawnParticle", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null), value);
            }

            // Removes the spawnParticle handler registered with this delegate.
            remove
            {
                // Resolves the same parameterless spawnParticle as add.
                HookEndpointManager.Remove<hook_spawnParticle>(typeof(global::RenneVel.ParticleEmitter).GetMethod("spawnParticle", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_spawnParticle(global::RenneVel.ParticleEmitter self);

        /// <summary>Signature: <code>void (orig, self)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_spawnParticle(orig_spawnParticle orig, global::RenneVel.ParticleEmitter self);

        /// <summary>Used to add or remove this hook.</summary>
        public static event hook_customDraw customDraw
        {
            // The handler gets the emitter and the SpriteBatch passed to its customDraw, and can
            // draw before or after calling orig.
            add
            {
                // Looks up the emitter's customDraw taking one SpriteBatch.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.ParticleEmitter).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            // Detaches the emitter customDraw handler; it needs the same delegate that was added.
            remove
            {
                // Same name and SpriteBatch signature as add.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.ParticleEmitter).GetMethod("customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>Signature: <code>void (orig, self, spriteBatch)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.ParticleEmitter self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>Signature: <code>void (orig, self, spriteBatch)</code></summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.ParticleEmitter self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);


    }
}
