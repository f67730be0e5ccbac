/*
 * Offers static events for wrapping five members of RenneVel.WE_ElectricShieldGenerator: its
 * parameterless constructor, Reset(), customUpdate(int), TriggerCollision(Entity, Vector2) and
 * customDraw(SpriteBatch). In every event, add resolves the target by reflection using public,
 * non-public and instance flags and the exact parameter types, then hands it and the handler to
 * HookEndpointManager.Add. Remove repeats that lookup and calls Remove. The hook_ delegate
 * receives the orig_ delegate followed by self and the original arguments. A handler can therefore
 * act before or after the original, change its arguments, or skip it by not calling orig.
 */
namespace On.RenneVel {
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Reflection;
	using global::Microsoft.Xna.Framework;
	using global::Microsoft.Xna.Framework.Audio;
	using global::Microsoft.Xna.Framework.Content;
	using global::Microsoft.Xna.Framework.Graphics;
	using global::Microsoft.Xna.Framework.Input;
	using global::Microsoft.Xna.Framework.Media;
	using global::RenneVel;
	using global::On.RenneVel;
	using SRU = global::System.Runtime.CompilerServices.SpecialNameAttribute;

	/// <summary>
	/// Provides detour events for <see cref="global::RenneVel.WE_ElectricShieldGenerator"/>.
	/// </summary>
	public static class WE_ElectricShieldGenerator {
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.WE_ElectricShieldGenerator self);
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_ElectricShieldGenerator self);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_ElectricShieldGenerator.ctor()"/>.
		/// </summary>
		public static event hook_ctor ctor {
			// The empty Type array picks the constructor without parameters. A handler that omits
			// orig(self) replaces the constructor body entirely, so anything that body would set
			// up on self is left undone.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
			// Same constructor lookup as add, so the registration made there is the one removed.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.WE_ElectricShieldGenerator self);
		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_ElectricShieldGenerator self);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_ElectricShieldGenerator.Reset()"/>.
		/// </summary>
		public static event hook_Reset Reset {
			// Matches only the parameterless Reset; the handler gets self and runs the original
			// through orig(self).
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
			// Reuses the add lookup so the same Reset registration is removed.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="customUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.WE_ElectricShieldGenerator self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Delegate for <see cref="customUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_ElectricShieldGenerator self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_ElectricShieldGenerator.customUpdate(int)"/>.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			// The int argument is elapsed time in milliseconds, forwarded through orig. For
			// example, a frame reporting 16 reaches the original as 0 if a handler calls
			// orig(self, 0).
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
			// Removal resolves customUpdate(int) with the same flags and types as add.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="TriggerCollision"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TriggerCollision(global::RenneVel.WE_ElectricShieldGenerator self, global::RenneVel.Entity other, Vector2 adjVector);
		/// <summary>
		/// Delegate for <see cref="TriggerCollision"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TriggerCollision(orig_TriggerCollision orig, global::RenneVel.WE_ElectricShieldGenerator self, global::RenneVel.Entity other, Vector2 adjVector);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_ElectricShieldGenerator.TriggerCollision(global::RenneVel.Entity, Vector2)"/>.
		/// </summary>
		public static event hook_TriggerCollision TriggerCollision {
			// Both parameter types must match: the game's Entity type first, then an XNA Vector2.
			// Vector2 is a struct passed by value, so changing the handler's adjVector only
			// affects what it passes on to orig. Because the handler also sees the other entity,
			// returning without calling orig for chosen entities suppresses the original response
			// to those collisions.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TriggerCollision>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("TriggerCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
			// Repeats the two-type lookup from add, so removal targets the same TriggerCollision
			// overload.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TriggerCollision>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("TriggerCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="customDraw"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.WE_ElectricShieldGenerator self, SpriteBatch spriteBatch);
		/// <summary>
		/// Delegate for <see cref="customDraw"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_ElectricShieldGenerator self, SpriteBatch spriteBatch);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_ElectricShieldGenerator.customDraw(SpriteBatch)"/>.
		/// </summary>
		public static event hook_customDraw customDraw {
			// The SpriteBatch reaches the handler unchanged. The handler can draw with it before
			// or after calling orig(self, spriteBatch), and skipping orig leaves out whatever the
			// original draws.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
			// Removal resolves customDraw(SpriteBatch) exactly as add does and detaches the same
			// delegate instance.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_ElectricShieldGenerator).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(SpriteBatch) }, null), value);
		}
	}
}
