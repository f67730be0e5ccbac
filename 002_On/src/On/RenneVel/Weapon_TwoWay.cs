/*
 * Provides detours for RenneVel.Weapon_TwoWay. Each event registers a hook delegate on one method
 * of that type through HookEndpointManager.Add and drops it through Remove. For each hooked
 * method, an orig_ delegate stands for the original call, taking the instance as self followed by
 * the method's own parameters. A hook_ delegate receives that orig plus the same arguments, runs
 * in place of the method, and decides whether, when and with what values to call orig. Not calling
 * orig skips the original body.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using RenneVel;
using Key = Microsoft.Xna.Framework.Input.Keys;


namespace On.RenneVel
{
    /// <summary>
    /// Groups each hook event with its delegate types, so a handler is attached as
    /// On.RenneVel.Weapon_TwoWay.Fire += handler.
    /// </summary>
    public static class Weapon_TwoWay
    {
        /// <summary>
        /// Hooks the parameterless constructor. A handler should call orig(self) so the object's
        /// own setup still runs around its extra work.
        /// </summary>
        public static event Weapon_TwoWay.hook_ctor ctor
        {
            add
            {
                // The Instance, Public and NonPublic flags let a non-public constructor be found,
                // and the empty Type array means no parameters.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Weapon_TwoWay.hook_ctor>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)), (Delegate)value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Weapon_TwoWay.hook_ctor>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)), (Delegate)value);
            }
        }

        /// <summary>
        /// EditorBrowsable Never hides these delegate types from editor completion. They stay
        /// public because handlers must be written against them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_TwoWay self);

        /// <summary>
        /// The hook gets orig first, then self, the object being constructed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(Weapon_TwoWay.orig_ctor orig, global::RenneVel.Weapon_TwoWay self);



		/// <summary>
		/// Hooks Fire(position, direction, instigator). A handler can alter these values before
		/// passing them to orig, or return without calling orig to skip the original Fire.
		/// </summary>
		public static event Weapon_TwoWay.hook_Fire Fire
        {
            add
            {
                // The Type array must match Fire's parameters exactly and in order: Vector2,
                // Vector2, Player.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Weapon_TwoWay.hook_Fire>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("Fire", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(Vector2),
					typeof(Vector2),
					typeof(global::RenneVel.Player)
				}, null)), (Delegate)value);
            }
            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Weapon_TwoWay.hook_Fire>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("Fire", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(Vector2),
					typeof(Vector2),
					typeof(global::RenneVel.Player)
				}, null)), (Delegate)value);
            }
        }

        /// <summary>
        /// Mirrors the instance method with self moved to the front, so the call is orig(self,
        /// position, direction, instigator).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_TwoWay self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Fire(Weapon_TwoWay.orig_Fire orig, global::RenneVel.Weapon_TwoWay self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

		/// <summary>
		/// Hooks DrawFrontArm. The sprite batch, arm centre, rotation, effects and colour reach the
		/// handler as passed and may be changed before orig is called.
		/// </summary>
		public static event Weapon_TwoWay.hook_DrawFrontArm DrawFrontArm
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Weapon_TwoWay.hook_DrawFrontArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawFrontArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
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
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Weapon_TwoWay.hook_DrawFrontArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawFrontArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch),
					typeof(Vector2),
					typeof(float),
					typeof(SpriteEffects),
					typeof(Color)
				}, null)), (Delegate)value);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_TwoWay self, SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour);

        /// <summary>
        /// Handler order is orig, self, then the five drawing arguments in the target's order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(Weapon_TwoWay.orig_DrawFrontArm orig, global::RenneVel.Weapon_TwoWay self, SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour);

		/// <summary>
		/// DrawBackArm has the same parameter types as DrawFrontArm, so only the name given to
		/// GetMethod and its own delegate types select it.
		/// </summary>
		public static event Weapon_TwoWay.hook_DrawBackArm DrawBackArm
        {
            add
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Weapon_TwoWay.hook_DrawBackArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawBackArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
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
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Weapon_TwoWay.hook_DrawBackArm>(((System.Reflection.MethodBase)typeof(global::RenneVel.Weapon_TwoWay).GetMethod("DrawBackArm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[]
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
        /// Takes a back-arm centre where orig_DrawFrontArm takes a front-arm centre; otherwise the
        /// two delegate pairs match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_TwoWay self, SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(Weapon_TwoWay.orig_DrawBackArm orig, global::RenneVel.Weapon_TwoWay self, SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour);
    }
}
