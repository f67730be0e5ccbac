/*
 * Exposes four static events that let other code wrap members of RenneVel.WE_BlobSpawner: its
 * parameterless constructor, SetParameters(int, int), Reset() and customUpdate(int). Each event
 * pairs an orig_ delegate with a hook_ delegate. The orig_ delegate matches the wrapped member's
 * signature, with the instance passed first as self. The hook_ delegate receives that orig_
 * delegate ahead of the same arguments. Subscribing with += finds the member by reflection and
 * registers the handler with MonoMod's HookEndpointManager, and -= finds it again and unregisters
 * it. A handler decides whether, when and with which arguments the original runs by invoking orig.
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
	/// Provides detour events for <see cref="global::RenneVel.WE_BlobSpawner"/>.
	/// </summary>
	public static class WE_BlobSpawner {
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.WE_BlobSpawner self);
		/// <summary>
		/// Delegate for <see cref="ctor"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_BlobSpawner self);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlobSpawner.ctor()"/>.
		/// </summary>
		public static event hook_ctor ctor {
			// The empty Type array selects the constructor with no parameters, and NonPublic is in
			// the flags so a private or internal constructor is still found. The handler stands in
			// for the constructor body, so one that never calls orig(self) leaves self without
			// whatever that body would have set.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_BlobSpawner).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
			// Repeats the lookup from add with identical flags and signature, so removal targets
			// the same constructor; pass the same delegate instance that was subscribed.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_BlobSpawner).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="SetParameters"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.WE_BlobSpawner self, int width, int height);
		/// <summary>
		/// Delegate for <see cref="SetParameters"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_BlobSpawner self, int width, int height);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlobSpawner.SetParameters(int, int)"/>.
		/// </summary>
		public static event hook_SetParameters SetParameters {
			// Matching the exact parameter list (int, int) binds this event to that one
			// SetParameters overload; if the signature changes, GetMethod returns null rather than
			// choosing another overload. A handler sees width and height before the original does
			// and may pass other values on to orig.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
			// Uses the lookup from add unchanged, so the handler is detached from the same
			// SetParameters overload it was attached to.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.WE_BlobSpawner self);
		/// <summary>
		/// Delegate for <see cref="Reset"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_BlobSpawner self);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlobSpawner.Reset()"/>.
		/// </summary>
		public static event hook_Reset Reset {
			// An empty Type array matches only a Reset that takes no arguments; the handler
			// receives self alone and runs the original reset by calling orig(self).
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
			// Same lookup as add, so the handler comes off the parameterless Reset it was put on.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { }, null), value);
		}

		/// <summary>
		/// Delegate for <see cref="customUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.WE_BlobSpawner self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Delegate for <see cref="customUpdate"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_BlobSpawner self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Event to add manual detours for <see cref="global::RenneVel.WE_BlobSpawner.customUpdate(int)"/>.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			// customUpdate takes the elapsed time as an int count of milliseconds, and the handler
			// forwards it to orig. For example, when a frame reports 16, a handler calling
			// orig(self, elapsedTimeMilliseconds * 2) hands the original 32 instead.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
			// Removal resolves customUpdate(int) exactly as add does; a handler that was never
			// added has no registration to remove.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_BlobSpawner).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
		}
	}
}
