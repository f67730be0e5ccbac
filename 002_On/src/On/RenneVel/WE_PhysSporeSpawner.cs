/*
 * Lets callers wrap the spore spawner's parameterless constructor, its Reset method and its
 * customUpdate(int) method by subscribing to static events. Each event accessor finds the target
 * member by reflection and passes the handler to HookEndpointManager, which adds it to that member
 * or removes it. A handler gets an orig delegate plus the instance and decides whether to call the
 * original body.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
using Target = global::RenneVel.WE_PhysSporeSpawner;

namespace On.RenneVel
{
	public static class WE_PhysSporeSpawner
	{
		/// <summary>
		/// Instance members of any visibility are searched, so private targets are found but static
		/// ones are not.
		/// </summary>
		private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		private static MethodBase CtorMethod
		{
			get
			{
				return typeof(Target).GetConstructor(Flags, null, new Type[0], null);
			}
		}

		private static MethodBase ResetMethod
		{
			get
			{
				return typeof(Target).GetMethod("Reset", Flags, null, new Type[0], null);
			}
		}

		private static MethodBase CustomUpdateMethod
		{
			get
			{
				// Matches only the overload that takes exactly one int, and GetMethod returns null
				// if there is no such overload.
				return typeof(Target).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null);
			}
		}

		public static event hook_ctor ctor
		{
			add
			{
				HookEndpointManager.Add<hook_ctor>(CtorMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_ctor>(CtorMethod, value);
			}
		}

		public static event hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<hook_Reset>(ResetMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Reset>(ResetMethod, value);
			}
		}

		public static event hook_customUpdate customUpdate
		{
			add
			{
				HookEndpointManager.Add<hook_customUpdate>(CustomUpdateMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customUpdate>(CustomUpdateMethod, value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, Target self);

		/// <summary>
		/// The elapsed time reaches the handler unchanged, and the handler chooses what value to
		/// forward to orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, Target self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(Target self, int elapsedTimeMilliseconds);
	}
}
