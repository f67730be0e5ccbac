/*
 * Lets other code attach and detach detours on instance methods and the parameterless constructor
 * of two RenneVel types by subscribing to static events. Each event accessor finds the target
 * member through reflection, by name and exact parameter types. On += it hands the subscriber's
 * delegate to MonoMod's HookEndpointManager.Add, and on -= to HookEndpointManager.Remove. Each
 * hooked member has two delegate types. The orig_ type matches the member's own signature plus the
 * instance. The hook_ type receives that orig_ delegate first, so the subscriber decides whether
 * and when the wrapped code runs. These classes hold no fields; the registrations are kept by
 * HookEndpointManager.
 */
using System;
using System.Reflection;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Hook generator for RenneVel.EB_RoboEnergyBall
    /// </summary>
    public static class EB_RoboEnergyBall {
		#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
		#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
		/// <summary>
		/// A Die hook is handed an orig_Die. Invoking it with the same self runs the hooked Die,
		/// while never invoking it leaves Die's own body unexecuted for that call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.EB_RoboEnergyBall self);
		/// <summary>
		/// A subscriber's method must take orig first and the instance second, because that is the
		/// order in which the hook is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_RoboEnergyBall self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.EB_RoboEnergyBall self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_RoboEnergyBall self);
		/// <summary>
		/// orig_ctor takes only self because a constructor hook runs on an object that already
		/// exists. Calling orig runs the parameterless constructor body on that instance, so
		/// whatever it initialises is only set after orig returns.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.EB_RoboEnergyBall self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_RoboEnergyBall self);
		/// <summary>
		/// The hook gets the same SpriteBatch the caller passed. It can draw before or after
		/// calling orig, or draw in place of customDraw by not calling orig at all.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.EB_RoboEnergyBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_RoboEnergyBall self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// The wrapped update receives whatever int the hook passes to orig. For example, a hook
		/// could pass 8 instead of an incoming 16 to halve the time the method sees.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.EB_RoboEnergyBall self, int elapsedTimeMilliseconds);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_RoboEnergyBall self, int elapsedTimeMilliseconds);
		#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
		#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
        
		/// <summary>
		/// To detach, -= must pass the same delegate instance that += added, because Remove is
		/// given only the method and that delegate to identify the registration.
		/// </summary>
		public static event hook_Die Die {
			add {
				// NonPublic in the flags lets a private or protected Die be found. Instance
				// without Static leaves static methods out. new Type[0] selects only the overload
				// with no parameters.
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				// The lookup is repeated on removal with identical arguments, so add and remove
				// resolve to the same Die method.
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// Affects every EB_RoboEnergyBall built through its parameterless constructor while a
		/// handler is subscribed. Objects constructed before subscribing are untouched.
		/// </summary>
		public static event hook_ctor ctor {
			add {
				// GetConstructor with an empty type array matches only the parameterless instance
				// constructor, so constructors that take arguments are not hooked by this event.
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_RoboEnergyBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_RoboEnergyBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// The type array selects the customDraw overload whose single parameter is the XNA
		/// SpriteBatch.
		/// </summary>
		public static event hook_customDraw customDraw {
			add {
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}

		/// <summary>
		/// typeof(int) selects the overload with one int parameter; a customUpdate taking a
		/// different parameter type is not picked by this lookup.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			add {
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_RoboEnergyBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}
    }
    /// <summary>
    /// Hook generator for RenneVel.E_RoboCell_Chaser
    /// </summary>
    public static class E_RoboCell_Chaser {
		#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
		#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
		/// <summary>
		/// Repeats the same pattern for E_RoboCell_Chaser, with TakeDamage added. Its delegates
		/// take E_RoboCell_Chaser as self, so a handler written for EB_RoboEnergyBall will not
		/// compile as a subscriber here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_RoboCell_Chaser self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboCell_Chaser self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_RoboCell_Chaser self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboCell_Chaser self);
		/// <summary>
		/// orig_TakeDamage carries damageAmount and causesFlinching through. A hook can change
		/// either before calling orig. For example, passing 5 for an incoming 10 halves the damage
		/// the wrapped method receives, and passing false suppresses the flinch flag it sees.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_RoboCell_Chaser self, int damageAmount, bool causesFlinching);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboCell_Chaser self, int damageAmount, bool causesFlinching);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_RoboCell_Chaser self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboCell_Chaser self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_RoboCell_Chaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboCell_Chaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_RoboCell_Chaser self, int elapsedTimeMilliseconds);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboCell_Chaser self, int elapsedTimeMilliseconds);
		#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
		#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
        
		/// <summary>
		/// Resolved and registered the same way as Die on the energy ball, but against
		/// E_RoboCell_Chaser's own Die.
		/// </summary>
		public static event hook_Die Die {
			add {
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		public static event hook_Reset Reset {
			add {
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// TakeDamage is the only member hooked here that the energy ball class does not expose.
		/// </summary>
		public static event hook_TakeDamage TakeDamage {
			add {
				// The type array order, int then bool, must match the declared parameter order. A
				// TakeDamage(bool, int) overload would not be selected.
				HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
			}
		}

		/// <summary>
		/// As with the energy ball, only the parameterless constructor is reached. A hook runs for
		/// each chaser created through it while subscribed.
		/// </summary>
		public static event hook_ctor ctor {
			add {
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboCell_Chaser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboCell_Chaser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
			}
		}

		/// <summary>
		/// The hook can draw around, or instead of, the chaser's own drawing by choosing when, or
		/// whether, to call orig with the same SpriteBatch.
		/// </summary>
		public static event hook_customDraw customDraw {
			add {
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}

		/// <summary>
		/// Each call to the chaser's customUpdate goes through the subscribed hook. Skipping orig
		/// skips that update step entirely for that call.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			add {
				// Like the other lookups, this one includes non-public instance methods and
				// requires exactly one int parameter.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboCell_Chaser).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}
    }
}
