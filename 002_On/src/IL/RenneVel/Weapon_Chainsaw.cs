/*
 * Lets callers attach and detach IL manipulators on the parameterless constructor and the Fire,
 * DrawFrontArm and DrawBackArm instance methods of the two RenneVel weapon classes. Each event
 * accessor finds its target member by reflection at the moment of the call. It then passes that
 * member and the manipulator to MonoMod's HookEndpointManager, which rewrites the method body
 * rather than wrapping calls to it. The generic argument on each call is the matching hook
 * delegate type from the On.RenneVel class of the same name, so both kinds of hook for one method
 * share that type. A manipulator must be removed with the same delegate that was added.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.Cil;
using MonoMod.RuntimeDetour.HookGen;

namespace IL.RenneVel
{
    /// <summary>
    /// Manipulator events for the chainsaw weapon. The class holds no fields, so every add or
    /// remove goes straight to HookEndpointManager.
    /// </summary>
    public static class Weapon_Chainsaw
    {
        /// <summary>
        /// Targets the constructor with no parameters. Type.EmptyTypes rules out any overload that
        /// takes arguments, and NonPublic lets a non-public one match as well.
        /// </summary>
        public static event ILContext.Manipulator ctor
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Chainsaw.hook_ctor>(typeof(global::RenneVel.Weapon_Chainsaw).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                // The constructor is looked up again here instead of being cached. Remove
                // therefore resolves to the same member as add only while the class keeps its
                // parameterless constructor.
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Chainsaw.hook_ctor>(typeof(global::RenneVel.Weapon_Chainsaw).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

        /// <summary>
        /// Fire is matched by its exact parameter list (Vector2, Vector2, Player). If that
        /// signature changes in the weapon class, GetMethod returns null and these accessors no
        /// longer point at the method.
        /// </summary>
        public static event ILContext.Manipulator Fire
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Chainsaw.hook_Fire>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Chainsaw.hook_Fire>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }

        /// <summary>
        /// DrawFrontArm and DrawBackArm share the parameter list SpriteBatch, Vector2, float,
        /// SpriteEffects, Color, so only the name string passed to GetMethod tells them apart. The
        /// type array cannot catch a swapped or misspelt name.
        /// </summary>
        public static event ILContext.Manipulator DrawFrontArm
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Chainsaw.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Chainsaw.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        public static event ILContext.Manipulator DrawBackArm
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Chainsaw.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Chainsaw.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Chainsaw).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }
    }

    /// <summary>
    /// Same four manipulator events as the chainsaw class, aimed at Weapon_Flamethrower instead.
    /// Each generic argument uses the flamethrower's own hook delegate types, so manipulators for
    /// the two weapons are registered under different delegate types even for methods of the same
    /// name.
    /// </summary>
    public static class Weapon_Flamethrower
    {
        public static event ILContext.Manipulator ctor
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Flamethrower.hook_ctor>(typeof(global::RenneVel.Weapon_Flamethrower).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Flamethrower.hook_ctor>(typeof(global::RenneVel.Weapon_Flamethrower).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

        public static event ILContext.Manipulator Fire
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Flamethrower.hook_Fire>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Flamethrower.hook_Fire>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }

        public static event ILContext.Manipulator DrawFrontArm
        {
            add
            {
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Flamethrower.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Flamethrower.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }

        public static event ILContext.Manipulator DrawBackArm
        {
            add
            {
                // Keep a reference to the manipulator so that the same delegate later reaches
                // Unmodify. A second lambda with the same body is a different delegate and is not
                // equal to the first.
                HookEndpointManager.Modify<global::On.RenneVel.Weapon_Flamethrower.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
            remove
            {
                HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Flamethrower.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Flamethrower).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch), typeof(Vector2), typeof(float), typeof(SpriteEffects), typeof(Color) }, null), value);
            }
        }
    }
}
