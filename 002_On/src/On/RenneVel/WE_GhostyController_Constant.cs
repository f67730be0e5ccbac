/*
 * Lets mods attach handlers to the constructor, Reset and customUpdate(int) of the global
 * RenneVel.WE_GhostyController_Constant class by subscribing to these static events. Each add or
 * remove accessor finds the target member by reflection and passes it, with the handler, to
 * HookEndpointManager, which installs or drops the detour. Handlers follow the hook_ delegate
 * shapes. Each one receives the matching orig_ delegate plus the instance, so it can run the
 * original code before, after or instead of its own.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
	/// <summary>
	/// Hook points for the Constant almond water level world event
	/// </summary>
	public static class WE_GhostyController_Constant {

		/// <summary>
		/// The Type array is empty, so this selects the parameterless instance constructor, whether
		/// public or not.
		/// </summary>
		public static event hook_ctor ctor {
			add {
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_GhostyController_Constant).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				// Removal looks up the same constructor again and must be given the same delegate
				// instance that was passed to add.
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_GhostyController_Constant).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}

		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_GhostyController_Constant).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_GhostyController_Constant).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}

		public static event hook_customUpdate customUpdate {
			add {
				// The lookup requires exactly one int parameter, which matches the
				// elapsedTimeMilliseconds argument the hook delegate forwards.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_GhostyController_Constant).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_GhostyController_Constant).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// EditorBrowsable(Never) keeps these delegate types out of IntelliSense listings, but they
		/// stay public and usable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_GhostyController_Constant self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_GhostyController_Constant self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_GhostyController_Constant self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.WE_GhostyController_Constant self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.WE_GhostyController_Constant self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.WE_GhostyController_Constant self, int elapsedTimeMilliseconds);
	}
}
