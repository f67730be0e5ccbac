/*
 * Lets callers wrap the parameterless constructor and the Fire, DrawFrontArm and DrawBackArm
 * methods of the chainsaw and flamethrower weapon classes with hooks, and declares the delegate
 * types those hooks use. Each event accessor finds its target by reflection and hands it, with the
 * hook, to HookEndpointManager.Add or Remove. A hook receives an orig delegate plus the instance
 * and the call's arguments. Calling orig runs the wrapped method, and not calling it skips that
 * method's body. The hook_ delegate types also serve as the generic type argument for the
 * IL.RenneVel manipulator events.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace On.RenneVel
{
    /// <summary>
    /// Hook events and delegate signatures for Weapon_Chainsaw. Nothing about a subscription is
    /// stored in this class; HookEndpointManager holds it.
    /// </summary>
    public static class Weapon_Chainsaw
    {
        /// <summary>
        /// Subscribing wraps the weapon's parameterless constructor, public or not, with a
        /// hook_ctor, and Type.EmptyTypes excludes constructors that take arguments. The hook runs
        /// in place of the constructor body, so it must call orig(self) for the weapon's own
        /// initialisation to happen.
        /// </summary>
        public static event global::On.RenneVel.Weapon_Chainsaw.hook_ctor ctor
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Chainsaw.hook_ctor>(typeof(global::RenneVel.Weapon_Chainsaw).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                // Remove looks the constructor up again and must receive the same delegate that
                // was passed to Add. An equivalent but separate lambda is a different delegate and
                // is not equal to it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Chainsaw.hook_ctor>(typeof(global::RenneVel.Weapon_Chainsaw).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// Fire is found among public and non-public instance methods by its exact parameter list
        /// (Vector2, Vector2, Player). If the weapon's Fire gains or loses a parameter, GetMethod
        /// yields null, and hook_Fire and orig_Fire must be changed to match.
        /// </summary>
        public static event global::On.RenneVel.Weapon_Chainsaw.hook_Fire Fire
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Chainsaw.hook_Fire>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Chainsaw.hook_Fire>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }

        /// <summary>
        /// DrawFrontArm and DrawBackArm take identical parameter lists, so the name string alone
        /// decides which arm is hooked. Swapping the strings would attach front-arm hooks to the
        /// back arm without any compile error.
        /// </summary>
        public static event global::On.RenneVel.Weapon_Chainsaw.hook_DrawFrontArm DrawFrontArm
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Chainsaw.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Chainsaw.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        public static event global::On.RenneVel.Weapon_Chainsaw.hook_DrawBackArm DrawBackArm
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Chainsaw.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Chainsaw.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        /// <summary>
        /// A constructor hook gets orig and the instance being constructed as self. It can run code
        /// before or after calling orig(self), but because the delegate returns void it cannot
        /// substitute a different instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.Weapon_Chainsaw.orig_ctor orig, global::RenneVel.Weapon_Chainsaw self);

        /// <summary>
        /// A Fire hook receives the arguments the caller passed and may hand altered values on to
        /// orig, such as a different direction vector. It can also skip orig so that the method
        /// body does not run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(global::On.RenneVel.Weapon_Chainsaw.orig_Fire orig, global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Draw hooks get the SpriteBatch and arm values the method was called with and pass them,
        /// possibly changed, to orig. Changing armRotation or drawColour before the call alters
        /// what the method's own body receives.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(global::On.RenneVel.Weapon_Chainsaw.orig_DrawFrontArm orig, global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(global::On.RenneVel.Weapon_Chainsaw.orig_DrawBackArm orig, global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The orig delegates put the instance first as self because each stands for an instance
        /// method invoked through a delegate. Invoking one inside a hook runs the wrapped method
        /// with the values given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Chainsaw self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// EditorBrowsableState.Never hides these delegate types from editor completion lists. They
        /// stay public and can still be used by name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Chainsaw self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
    }

    /// <summary>
    /// Same hook events and delegates as the chainsaw class, aimed at Weapon_Flamethrower. Its
    /// delegate types take a Weapon_Flamethrower self, so a chainsaw hook method cannot be
    /// subscribed here without changing its signature.
    /// </summary>
    public static class Weapon_Flamethrower
    {
        public static event global::On.RenneVel.Weapon_Flamethrower.hook_ctor ctor
        {
            add
            {
                // As with the chainsaw, Type.EmptyTypes picks only the flamethrower's
                // parameterless constructor. The hook must call orig(self) for that constructor's
                // body to run.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Flamethrower.hook_ctor>(typeof(global::RenneVel.Weapon_Flamethrower).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Flamethrower.hook_ctor>(typeof(global::RenneVel.Weapon_Flamethrower).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

        public static event global::On.RenneVel.Weapon_Flamethrower.hook_Fire Fire
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Flamethrower.hook_Fire>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            remove
            {
                // Keep the hook_Fire instance that was added so the same delegate reaches Remove.
                // The lookup repeats here and finds the same method only while Fire keeps its
                // (Vector2, Vector2, Player) signature.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Flamethrower.hook_Fire>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }

        public static event global::On.RenneVel.Weapon_Flamethrower.hook_DrawFrontArm DrawFrontArm
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Flamethrower.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Flamethrower.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        public static event global::On.RenneVel.Weapon_Flamethrower.hook_DrawBackArm DrawBackArm
        {
            add
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Weapon_Flamethrower.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Weapon_Flamethrower.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.Weapon_Flamethrower.orig_ctor orig, global::RenneVel.Weapon_Flamethrower self);

        /// <summary>
        /// The flamethrower's hook_Fire has the same parameters as the chainsaw's but is a distinct
        /// delegate type. A lambda converts to either one, while a variable of one delegate type
        /// cannot be passed where the other is expected.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(global::On.RenneVel.Weapon_Flamethrower.orig_Fire orig, global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(global::On.RenneVel.Weapon_Flamethrower.orig_DrawFrontArm orig, global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(global::On.RenneVel.Weapon_Flamethrower.orig_DrawBackArm orig, global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Calling orig_ctor from inside a hook_ctor runs the flamethrower constructor body on
        /// self. A hook that never calls it leaves that body unrun.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Flamethrower self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
    }
}
