/*
 * Lets other code wrap three members of RenneVel.WE_BlockingVolume through static events: the
 * constructor taking (int width, int height), Reset() and SetAlwaysUpdate(bool). Each event's add
 * and remove accessors find the member by reflection, including non-public instance members. They
 * then pass it and the handler to MonoMod's HookEndpointManager. Handlers receive an orig_
 * delegate first, then the instance and the original arguments, and choose whether and how to call
 * it.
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
	/// Provides detour events for <see cref="global::RenneVel.WE_BlockingVolume"/>.
	/// </summary>
	public static class WE_BlockingVolume {
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.WE_BlockingVolume self, int width, int height);
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BlockingVolume self, int width, int height);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlockingVolume.ctor(int, int)"/>.
		/// </summary>
		public static event hook_ctor ctor {
			// This constructor lookup requires two int parameters, in the order width then height,
			// so only that overload is hooked. A handler may alter the sizes before calling orig;
			// for example, width 32 and height 16 become 64 and 16 with orig(self, width * 2,
			// height).
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BlockingVolume).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
			// Resolves the (int, int) constructor the same way as add, so the matching
			// registration is removed.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BlockingVolume).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.WE_BlockingVolume self);
		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_BlockingVolume self);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlockingVolume.Reset()"/>.
		/// </summary>
		public static event hook_Reset Reset {
			// The empty Type array restricts the match to a Reset with no parameters; the handler
			// gets only self and calls orig(self) to run the original.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_BlockingVolume).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
			// Mirrors the lookup in add so the same Reset registration is removed.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_BlockingVolume).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="SetAlwaysUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetAlwaysUpdate(global::RenneVel.WE_BlockingVolume self, bool alwaysUpdate);
		/// <summary>
		/// Delegate for <see cref="SetAlwaysUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetAlwaysUpdate(orig_SetAlwaysUpdate orig, global::RenneVel.WE_BlockingVolume self, bool alwaysUpdate);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlockingVolume.SetAlwaysUpdate(bool)"/>.
		/// </summary>
		public static event hook_SetAlwaysUpdate SetAlwaysUpdate {
			// The bool parameter is part of the signature match, so only SetAlwaysUpdate(bool) is
			// hooked. A handler can override the caller's choice by calling orig(self, true)
			// whatever value alwaysUpdate held.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetAlwaysUpdate>(typeof(global::RenneVel.WE_BlockingVolume).GetMethod("SetAlwaysUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(bool) }, null), value);
			// Removal finds SetAlwaysUpdate(bool) with the same flags and types as add.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetAlwaysUpdate>(typeof(global::RenneVel.WE_BlockingVolume).GetMethod("SetAlwaysUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(bool) }, null), value);
		}
	}
}
