/*
 * Lets other code intercept instance methods and the parameterless constructor of RenneVel.E_Cell
 * and RenneVel.E_Floater by subscribing to static events. Each event accessor looks up its target
 * by reflection and passes it, with the subscriber's delegate, to MonoMod's HookEndpointManager,
 * which installs or removes the detour. The subscriber's hook then runs in place of the target. It
 * receives an orig delegate plus the instance and arguments; calling orig runs the target's own
 * body, and not calling it skips that body. The two static classes mirror each other and differ
 * only in the target type and in SetMoneyWorth versus SetParameters.
 */
using System;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
	/// <summary>
	/// Holds the hook events and delegate types for RenneVel.E_Cell. It has no state of its own, so
	/// every registration made through it is held by HookEndpointManager.
	/// </summary>
	public static class E_Cell {
		/// <summary>
		/// Subscribing with += detours E_Cell.Die for every instance, not just one; the hook learns
		/// which instance is dying through its self argument.
		/// </summary>
		public static event hook_Die Die {
			add {
				// The lookup runs again on each add and remove rather than being cached. The flags
				// accept public or non-public instance methods, and the null binder uses default
				// matching. The empty type array limits the match to a Die overload with no
				// parameters; if none exists, GetMethod returns null.
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Cell).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				// Removal matches by delegate, so -= must pass the same delegate instance that was
				// added. A new lambda with an identical body would not match.
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Cell).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		/// <summary>
		/// Hooks E_Cell.Reset; as with Die, only the parameterless overload is targeted.
		/// </summary>
		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Cell).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Cell).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		public static event hook_SetMoneyWorth SetMoneyWorth {
			add {
				// The single typeof(int) entry picks the overload taking exactly one int. Example:
				// with a hook (orig, self, moneyWorth) => orig(self, moneyWorth * 2), a call with
				// 5 runs the original body with 10.
				HookEndpointManager.Add<hook_SetMoneyWorth>(typeof(global::RenneVel.E_Cell).GetMethod("SetMoneyWorth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_SetMoneyWorth>(typeof(global::RenneVel.E_Cell).GetMethod("SetMoneyWorth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
		}
		/// <summary>
		/// Targets a constructor instead of a named method, so the hook wraps object construction.
		/// Code placed before the call to orig runs on self before the constructor body does.
		/// </summary>
		public static event hook_ctor ctor {
			add {
				// GetConstructor with an empty type array selects only the parameterless instance
				// constructor; constructors taking arguments cannot be reached through this event.
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Cell).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Cell).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		public static event hook_customDraw customDraw {
			add {
				// The type list names the XNA SpriteBatch type, so only the customDraw overload
				// taking exactly one SpriteBatch matches.
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Cell).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Cell).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			}
		}
		public static event hook_customUpdate customUpdate {
			add {
				// Targets customUpdate(int). The hook receives the int the caller passed, named
				// elapsedTimeMilliseconds in the delegates below, and may change it before
				// forwarding it to orig.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Cell).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Cell).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
		}
		/// <summary>
		/// Each orig delegate copies its target's parameter list and adds the instance as an
		/// explicit first self parameter. The attribute only hides these types from editor
		/// completion lists; they stay usable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetMoneyWorth(global::RenneVel.E_Cell self, int moneyWorth);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_Cell self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_Cell self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Each hook delegate takes the matching orig delegate first, then the same self and
		/// arguments. All six targets here return void, so their hooks return void as well.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetMoneyWorth(orig_SetMoneyWorth orig, global::RenneVel.E_Cell self, int moneyWorth);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Cell self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Cell self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Cell self, int elapsedTimeMilliseconds);
	}
	/// <summary>
	/// Has the same structure as E_Cell but targets RenneVel.E_Floater. Its delegate types are
	/// nested separately, so E_Cell.hook_Die and E_Floater.hook_Die are distinct types and cannot
	/// be swapped.
	/// </summary>
	public static class E_Floater {
		public static event hook_Die Die {
			add {
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Floater).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			// As with E_Cell, the exact delegate instance that was added must be passed here for
			// the detour to be removed.
			remove {
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Floater).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Floater).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Floater).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		/// <summary>
		/// Takes the place of E_Cell's SetMoneyWorth event and is keyed to a SetParameters overload
		/// taking one XNA Vector2.
		/// </summary>
		public static event hook_SetParameters SetParameters {
			add {
				HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_Floater).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_Floater).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			}
		}
		/// <summary>
		/// Detours the parameterless E_Floater constructor, matched the same way as for E_Cell.
		/// </summary>
		public static event hook_ctor ctor {
			add {
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Floater).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Floater).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
			}
		}
		/// <summary>
		/// Matches only the customDraw overload taking one SpriteBatch; a hook that skips orig
		/// suppresses the original drawing for that call.
		/// </summary>
		public static event hook_customDraw customDraw {
			add {
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Floater).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Floater).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			}
		}
		/// <summary>
		/// If a hook never calls orig, the original update body does not run for that frame's call.
		/// Hooks usually forward elapsedTimeMilliseconds unchanged.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			add {
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Floater).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Floater).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int)}, null), value);
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_Floater self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_Floater self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.E_Floater self, global::Microsoft.Xna.Framework.Vector2 startPosition);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_Floater self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_Floater self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_Floater self, int elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Floater self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Floater self);
		/// <summary>
		/// A SetParameters hook may pass a different startPosition to orig, such as startPosition
		/// plus an offset Vector2. The original body then uses that substituted value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_Floater self, global::Microsoft.Xna.Framework.Vector2 startPosition);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Floater self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Floater self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// Like every hook delegate here, it takes orig first; invoking orig with the same self and
		/// argument gives the unhooked behaviour.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Floater self, int elapsedTimeMilliseconds);
	}
}
