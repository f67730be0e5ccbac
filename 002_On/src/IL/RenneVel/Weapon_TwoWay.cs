/*
 * Exposes IL-level hooks on RenneVel.Weapon_TwoWay for its parameterless constructor, Fire,
 * DrawFrontArm and DrawBackArm. Subscribing an ILContext.Manipulator to an event hands it to
 * HookEndpointManager.Modify so it can rewrite that method's IL body. Unsubscribing hands it to
 * Unmodify. No state is kept here: every accessor finds its target again by reflection, and
 * removal needs the same delegate instance that was added.
 */
using System;
using MonoMod.Cil;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using RenneVel;
using Key = Microsoft.Xna.Framework.Input.Keys;


namespace IL.RenneVel
{
    /// <summary>
    /// Has the same name as the game type and as the On class. The game type is always reached
    /// through global:: so the name resolves to the target rather than to this class.
    /// </summary>
    public static class Weapon_TwoWay
    {
        /// <summary>
        /// Targets the instance constructor that takes no parameters, whether it is public or not.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator ctor
        {
            add
            {
                // The empty Type array selects the overload with no parameters. The type argument
                // is the matching hook delegate declared in the On class of the same name.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.Weapon_TwoWay.hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null), (Delegate)value);
            }
            // Must resolve the same constructor as add, so Unmodify looks for the manipulator
            // where it was registered.
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.Weapon_TwoWay.hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null), (Delegate)value);
            }
        }

        /// <summary>
        /// Fire is found only by its exact parameter list of two Vector2 values and a Player. If
        /// the target's signature changes, GetMethod returns null instead of a method.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator Fire
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.Weapon_TwoWay.hook_Fire>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("Fire", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(Vector2),
					typeof(Vector2),
					typeof(global::RenneVel.Player)
				}, null)), (Delegate)value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.Weapon_TwoWay.hook_Fire>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("Fire", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(Vector2),
					typeof(Vector2),
					typeof(global::RenneVel.Player)
				}, null)), (Delegate)value);
            }
        }

        /// <summary>
        /// DrawFrontArm and DrawBackArm share one parameter list (SpriteBatch, Vector2, float,
        /// SpriteEffects, Color). Only the name string and the hook type tell them apart.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator DrawFrontArm
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.Weapon_TwoWay.hook_DrawFrontArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawFrontArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch),
					typeof(Vector2),
					typeof(float),
					typeof(SpriteEffects),
					typeof(Color)
				}, null)), (Delegate)value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.Weapon_TwoWay.hook_DrawFrontArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawFrontArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch),
					typeof(Vector2),
					typeof(float),
					typeof(SpriteEffects),
					typeof(Color)
				}, null)), (Delegate)value);
            }
        }

        /// <summary>
        /// Same shape as DrawFrontArm, keyed by the back-arm method name and by hook_DrawBackArm.
        /// </summary>
        public static event MonoMod.Cil.ILContext.Manipulator DrawBackArm
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.Weapon_TwoWay.hook_DrawBackArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawBackArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch),
					typeof(Vector2),
					typeof(float),
					typeof(SpriteEffects),
					typeof(Color)
				}, null)), (Delegate)value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.Weapon_TwoWay.hook_DrawBackArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawBackArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch),
					typeof(Vector2),
					typeof(float),
					typeof(SpriteEffects),
					typeof(Color)
				}, null)), (Delegate)value);
            }
        }
    }
}
