/*
 * Provides subscription points for RenneVel.WE_HorTram: its constructor, Reset,
 * SetDrawOnTop(bool), customUpdate(int) and customDraw(SpriteBatch). Subscribing to an event finds
 * that member by reflection over public and non-public instance members and registers the handler
 * with HookEndpointManager. Unsubscribing finds the member again and removes the handler. Each
 * hook_ delegate receives the orig_ delegate for the same member, the instance and any original
 * arguments, so a handler decides whether and when the original runs.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
	/// <summary>
	/// Hook points for the Horror tram world event.
	/// </summary>
	public static class WE_HorTram {

		public static event hook_ctor ctor {
			add {
				// An empty Type array selects the parameterless constructor. A hook on it sees the
				// instance before or after the original constructor body, depending on where it
				// calls orig.
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_HorTram).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_HorTram).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}

		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_HorTram).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_HorTram).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}

		/// <summary>
		/// SetDrawOnTop is the only hooked member here that takes a bool, and the lookup needs
		/// exactly that signature.
		/// </summary>
		public static event hook_SetDrawOnTop SetDrawOnTop {
			add {
				HookEndpointManager.Add<hook_SetDrawOnTop>(typeof(global::RenneVel.WE_HorTram).GetMethod("SetDrawOnTop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
			}
			remove {
				// Removal must pass the same delegate instance that was added through the add
				// accessor.
				HookEndpointManager.Remove<hook_SetDrawOnTop>(typeof(global::RenneVel.WE_HorTram).GetMethod("SetDrawOnTop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), value);
			}
		}

		public static event hook_customUpdate customUpdate {
			add {
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_HorTram).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_HorTram).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// customDraw hooks receive the SpriteBatch argument unchanged and may draw before or after
		/// calling orig.
		/// </summary>
		public static event hook_customDraw customDraw {
			add {
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_HorTram).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_HorTram).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_HorTram self);

		/// <summary>
		/// The drawOnTop flag reaches orig only if the handler passes it on, so a handler can
		/// override the value the original method receives.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetDrawOnTop(orig_SetDrawOnTop orig, global::RenneVel.WE_HorTram self, bool drawOnTop);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_HorTram self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_HorTram self, SpriteBatch spriteBatch);

		/// <summary>
		/// elapsedTimeMilliseconds is an int, so both the hook and orig work in whole milliseconds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_HorTram self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.WE_HorTram self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetDrawOnTop(global::RenneVel.WE_HorTram self, bool drawOnTop);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.WE_HorTram self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.WE_HorTram self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.WE_HorTram self, int elapsedTimeMilliseconds);
	}
}
