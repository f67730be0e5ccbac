/*
 * Lets detours wrap the regenerating platform array's constructor and several of its instance
 * methods through static events, one event per member. Subscribing resolves the member by
 * reflection with its exact parameter types and hands the handler to HookEndpointManager.
 * Unsubscribing passes the handler to Remove, so use the same delegate instance that was added.
 * Each hook delegate receives an orig delegate, the instance and the original arguments. The
 * handler decides whether orig is called and with which values.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;
using Target = global::RenneVel.WE_RegenPlatformArray;

namespace On.RenneVel
{
	public static class WE_RegenPlatformArray
	{
		/// <summary>
		/// Covers public and private instance members, so a static method with the same name would
		/// not be matched.
		/// </summary>
		private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		private static MethodBase CtorMethod
		{
			get
			{
				return typeof(Target).GetConstructor(Flags, null, new Type[0], null);
			}
		}

		private static MethodBase SetParametersMethod
		{
			get
			{
				// The argument types must be int, int and Vector2 in this order. If the target's
				// signature changes, GetMethod returns null for this lookup.
				return typeof(Target).GetMethod("SetParameters", Flags, null, new Type[] { typeof(int), typeof(int), typeof(Vector2) }, null);
			}
		}

		private static MethodBase PopulateArrayMethod
		{
			get
			{
				// An empty type array means only the parameterless PopulateArray overload is
				// matched.
				return typeof(Target).GetMethod("PopulateArray", Flags, null, new Type[0], null);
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
				return typeof(Target).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null);
			}
		}

		private static MethodBase CustomDrawMethod
		{
			get
			{
				// Only the overload that takes a single SpriteBatch is matched.
				return typeof(Target).GetMethod("customDraw", Flags, null, new Type[] { typeof(SpriteBatch) }, null);
			}
		}

		/// <summary>
		/// The property is read again on every add and remove, so the reflection lookup is repeated
		/// each time and never cached.
		/// </summary>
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

		public static event hook_SetParameters SetParameters
		{
			add
			{
				HookEndpointManager.Add<hook_SetParameters>(SetParametersMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_SetParameters>(SetParametersMethod, value);
			}
		}

		public static event hook_PopulateArray PopulateArray
		{
			add
			{
				HookEndpointManager.Add<hook_PopulateArray>(PopulateArrayMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_PopulateArray>(PopulateArrayMethod, value);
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

		public static event hook_customDraw customDraw
		{
			add
			{
				HookEndpointManager.Add<hook_customDraw>(CustomDrawMethod, value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customDraw>(CustomDrawMethod, value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_PopulateArray(orig_PopulateArray orig, Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, Target self);

		/// <summary>
		/// A handler may change width, height or platformVelocity before forwarding them. The
		/// original SetParameters only sees the values passed to orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, Target self, int width, int height, Vector2 platformVelocity);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, Target self);

		/// <summary>
		/// If a handler returns without calling orig, the original customDraw body does not run for
		/// that call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, Target self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, Target self, int elapsedTimeMilliseconds);

		/// <summary>
		/// Every orig delegate takes the instance first, followed by the target method's own
		/// parameters in their declared order.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_PopulateArray(Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(Target self, int width, int height, Vector2 platformVelocity);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(Target self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(Target self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(Target self, int elapsedTimeMilliseconds);
	}
}
