/*
 * Lets other code hook into seven instance methods of RenneVel.E_RoboKitty_Grenade, its
 * constructor included, by subscribing to static events. Each event's add accessor finds the
 * target member by reflection and passes it, with the handler, to MonoMod's
 * HookEndpointManager.Add. Each remove accessor repeats the same lookup and calls Remove. A
 * handler has a hook_* delegate type: it receives an orig_* delegate for the hooked method, the
 * instance, and the method's arguments, so it decides whether and when the hooked code runs. No
 * state is kept here beyond what HookEndpointManager holds.
 */
namespace On.RenneVel
{
	/// <summary>
	/// Static holder whose event names match the target's method names. Subscribing with +=
	/// installs a hook and -= takes it out, so a hook stays active until it is explicitly removed.
	/// </summary>
	public static class E_RoboKitty_Grenade
	{
		/// <summary>
		/// The orig_* delegates share the hooked method's parameters, with the instance moved to
		/// the front as self. A handler invokes orig(self, ...) to run the hooked code, and
		/// skipping that call skips the hooked code for that invocation.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.E_RoboKitty_Grenade self, int direction);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_RoboKitty_Grenade self, int elapsedTimeMilliseconds);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_RoboKitty_Grenade self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_RoboKitty_Grenade self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// The hook_* delegates put the orig callback first and then repeat the orig_* parameters.
		/// That fixed order is the signature a handler method must have to be accepted by the
		/// matching event.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_RoboKitty_Grenade self, int direction);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboKitty_Grenade self, int elapsedTimeMilliseconds);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboKitty_Grenade self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboKitty_Grenade self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboKitty_Grenade self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// Subscribing here wraps construction of every new instance after the add, letting a
		/// handler act before or after the constructor body by where it calls orig.
		/// </summary>
		public static event hook_ctor ctor
		{
			add
			{
				// An empty Type array selects only the instance constructor with no parameters,
				// public or not. If the type had no such constructor, GetConstructor would return
				// null.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
			remove
			{
				// Removal looks the constructor up again in the same way. The handler should be
				// the same delegate instance that was added so the manager can identify which hook
				// to drop.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
		}

		public static event hook_Reset Reset
		{
			add
			{
				// "Reset" is matched with no parameters, so an overload of Reset that takes
				// arguments would not be the one hooked.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
		}

		public static event hook_SetParameters SetParameters
		{
			add
			{
				// The single int in the Type array selects SetParameters(int). If the method's
				// parameter list changed, GetMethod would return null instead of a method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null), value);
			}
		}

		public static event hook_customUpdate customUpdate
		{
			add
			{
				// customUpdate is found by name plus one int parameter, the elapsed milliseconds
				// that the handler receives and passes on to orig.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(int) }, null), value);
			}
		}

		public static event hook_TakeDamage TakeDamage
		{
			add
			{
				// The parameter types must appear in declared order, int then bool. A list given
				// as bool then int would not select this method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				// The same two-type lookup as in add, so add and remove resolve to the same
				// method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[2]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
		}

		public static event hook_Die Die
		{
			add
			{
				// Die is matched with no parameters. A handler that does not call orig leaves the
				// hooked Die body unrun for that call.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[0], null), value);
			}
		}

		public static event hook_customDraw customDraw
		{
			add
			{
				// customDraw is matched on one SpriteBatch parameter. The handler gets the same
				// SpriteBatch and should pass it to orig if the original drawing is still wanted.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboKitty_Grenade).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[1] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}
	}
}
