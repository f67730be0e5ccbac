/*
 * Lets other code intercept six members of the game types RenneVel.B_SplitterL and
 * RenneVel.B_SplitterM by subscribing to static events of the same names: the parameterless
 * constructor, Reset, customUpdate, TakeDamage, Die and customDraw. Each event's add accessor
 * finds the target member by reflection and hands it, together with the handler, to MonoMod's
 * HookEndpointManager; remove repeats the lookup to detach the handler. A handler receives an
 * orig_ delegate for the original body, the instance and the original arguments, so it chooses
 * whether and when the original runs and what arguments it gets. The two classes share one layout
 * and differ only in the target type.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using RenneVel;
using On.RenneVel;

namespace On.RenneVel
{
	/// <summary>
	/// Holds the hook events for RenneVel.B_SplitterL; the class shares its simple name with the
	/// target, so every target reference is spelled with global:: to avoid resolving to this class.
	/// </summary>
	public static class B_SplitterL
	{
		/// <summary>
		/// Signature of the constructor's original body; EditorBrowsable(Never) only hides the
		/// delegate from IntelliSense and does not affect binding.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.B_SplitterL self);

		/// <summary>
		/// A constructor handler gets orig first and self second; the original initialisation runs
		/// only if the handler invokes orig(self).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(B_SplitterL.orig_ctor orig, global::RenneVel.B_SplitterL self);

		/// <summary>
		/// Subscribing with += attaches the handler and -= detaches it; the reflection lookup is
		/// redone on every add and remove, with nothing cached.
		/// </summary>
		public static event B_SplitterL.hook_ctor ctor
		{
			add
			{
				// GetConstructor with an empty Type array matches only the instance constructor
				// that takes no arguments, and the Public | NonPublic flags let it match even when
				// that constructor is private.
				HookEndpointManager.Add<B_SplitterL.hook_ctor>(typeof(global::RenneVel.B_SplitterL).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				// Uses the same lookup as add, so removal targets the same constructor; the
				// handler passed to -= should be the same delegate instance given to +=, since a
				// freshly written lambda is a different delegate.
				HookEndpointManager.Remove<B_SplitterL.hook_ctor>(typeof(global::RenneVel.B_SplitterL).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.B_SplitterL self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(B_SplitterL.orig_Reset orig, global::RenneVel.B_SplitterL self);

		/// <summary>
		/// Hooks the parameterless instance method Reset; the empty Type array makes a Reset
		/// overload with parameters not match.
		/// </summary>
		public static event B_SplitterL.hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<B_SplitterL.hook_Reset>(typeof(global::RenneVel.B_SplitterL).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterL.hook_Reset>(typeof(global::RenneVel.B_SplitterL).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// The millisecond count is passed through unchanged to orig unless the handler supplies
		/// another value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.B_SplitterL self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(B_SplitterL.orig_customUpdate orig, global::RenneVel.B_SplitterL self, int elapsedTimeMilliseconds);

		public static event B_SplitterL.hook_customUpdate customUpdate
		{
			add
			{
				// The Type array holding one int selects the customUpdate overload with a single
				// int parameter; BindingFlags.Instance rules out a static method of that name.
				HookEndpointManager.Add<B_SplitterL.hook_customUpdate>(typeof(global::RenneVel.B_SplitterL).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterL.hook_customUpdate>(typeof(global::RenneVel.B_SplitterL).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.B_SplitterL self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// A TakeDamage handler can, for example, forward orig(self, damageAmount / 2, false) to
		/// halve the damage and suppress flinching, or return without calling orig to ignore the
		/// hit.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(B_SplitterL.orig_TakeDamage orig, global::RenneVel.B_SplitterL self, int damageAmount, bool causesFlinching);

		public static event B_SplitterL.hook_TakeDamage TakeDamage
		{
			add
			{
				// The types are listed in parameter order, int then bool, and must stay in that
				// order for GetMethod to match TakeDamage(int, bool).
				HookEndpointManager.Add<B_SplitterL.hook_TakeDamage>(typeof(global::RenneVel.B_SplitterL).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterL.hook_TakeDamage>(typeof(global::RenneVel.B_SplitterL).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.B_SplitterL self);

		/// <summary>
		/// Not calling orig in a Die handler means the original Die body does not run for that
		/// call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(B_SplitterL.orig_Die orig, global::RenneVel.B_SplitterL self);

		public static event B_SplitterL.hook_Die Die
		{
			add
			{
				HookEndpointManager.Add<B_SplitterL.hook_Die>(typeof(global::RenneVel.B_SplitterL).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterL.hook_Die>(typeof(global::RenneVel.B_SplitterL).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.B_SplitterL self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(B_SplitterL.orig_customDraw orig, global::RenneVel.B_SplitterL self, SpriteBatch spriteBatch);

		/// <summary>
		/// Draw handlers receive the caller's SpriteBatch and pass it on to orig.
		/// </summary>
		public static event B_SplitterL.hook_customDraw customDraw
		{
			add
			{
				// Matches customDraw by its single SpriteBatch parameter, the XNA/MonoGame type
				// imported from Microsoft.Xna.Framework.Graphics.
				HookEndpointManager.Add<B_SplitterL.hook_customDraw>(typeof(global::RenneVel.B_SplitterL).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterL.hook_customDraw>(typeof(global::RenneVel.B_SplitterL).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch)
				}, null), value);
			}
		}
	}
}
namespace On.RenneVel
{
	/// <summary>
	/// Same set of events as the B_SplitterL class, aimed at RenneVel.B_SplitterM; a handler
	/// attached here affects only B_SplitterM's members.
	/// </summary>
	public static class B_SplitterM
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.B_SplitterM self);

		/// <summary>
		/// Handlers receive the B_SplitterM instance as self and its original constructor body as
		/// orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(B_SplitterM.orig_ctor orig, global::RenneVel.B_SplitterM self);

		public static event B_SplitterM.hook_ctor ctor
		{
			add
			{
				// Matches B_SplitterM's parameterless instance constructor, whatever its access
				// level.
				HookEndpointManager.Add<B_SplitterM.hook_ctor>(typeof(global::RenneVel.B_SplitterM).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterM.hook_ctor>(typeof(global::RenneVel.B_SplitterM).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.B_SplitterM self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(B_SplitterM.orig_Reset orig, global::RenneVel.B_SplitterM self);

		public static event B_SplitterM.hook_Reset Reset
		{
			add
			{
				// Targets B_SplitterM.Reset with no parameters.
				HookEndpointManager.Add<B_SplitterM.hook_Reset>(typeof(global::RenneVel.B_SplitterM).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterM.hook_Reset>(typeof(global::RenneVel.B_SplitterM).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.B_SplitterM self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(B_SplitterM.orig_customUpdate orig, global::RenneVel.B_SplitterM self, int elapsedTimeMilliseconds);

		public static event B_SplitterM.hook_customUpdate customUpdate
		{
			add
			{
				// Selects B_SplitterM.customUpdate(int) by its single int parameter.
				HookEndpointManager.Add<B_SplitterM.hook_customUpdate>(typeof(global::RenneVel.B_SplitterM).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterM.hook_customUpdate>(typeof(global::RenneVel.B_SplitterM).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.B_SplitterM self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// Like the other TakeDamage hook, the handler may alter damageAmount or causesFlinching
		/// before passing them to orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(B_SplitterM.orig_TakeDamage orig, global::RenneVel.B_SplitterM self, int damageAmount, bool causesFlinching);

		public static event B_SplitterM.hook_TakeDamage TakeDamage
		{
			add
			{
				// Parameter order int then bool must match B_SplitterM.TakeDamage for the lookup
				// to find it.
				HookEndpointManager.Add<B_SplitterM.hook_TakeDamage>(typeof(global::RenneVel.B_SplitterM).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterM.hook_TakeDamage>(typeof(global::RenneVel.B_SplitterM).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.B_SplitterM self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(B_SplitterM.orig_Die orig, global::RenneVel.B_SplitterM self);

		public static event B_SplitterM.hook_Die Die
		{
			add
			{
				// Targets the parameterless instance method B_SplitterM.Die.
				HookEndpointManager.Add<B_SplitterM.hook_Die>(typeof(global::RenneVel.B_SplitterM).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_SplitterM.hook_Die>(typeof(global::RenneVel.B_SplitterM).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[0], null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.B_SplitterM self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(B_SplitterM.orig_customDraw orig, global::RenneVel.B_SplitterM self, SpriteBatch spriteBatch);

		public static event B_SplitterM.hook_customDraw customDraw
		{
			add
			{
				// Selects B_SplitterM.customDraw(SpriteBatch) by its parameter type.
				HookEndpointManager.Add<B_SplitterM.hook_customDraw>(typeof(global::RenneVel.B_SplitterM).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch)
				}, null), value);
			}
			remove
			{
				// Detaches a customDraw handler using the same reflection lookup as add, so the
				// handler must be the same delegate instance that was attached.
				HookEndpointManager.Remove<B_SplitterM.hook_customDraw>(typeof(global::RenneVel.B_SplitterM).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]
				{
					typeof(SpriteBatch)
				}, null), value);
			}
		}
	}
}
