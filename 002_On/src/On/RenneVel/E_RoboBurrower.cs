/*
 * Lets other code intercept instance members of RenneVel.E_RoboBurrower at run time: its
 * parameterless constructor, its per-frame update and draw, damage and death, and its four
 * tile-collision callbacks. Every intercepted member gets two delegates. The orig_ delegate has
 * the target's signature with the instance moved to the first parameter. The hook_ delegate
 * receives that orig plus the same arguments. Subscribing to one of the static events finds the
 * target through reflection and passes the handler to HookEndpointManager.Add, and unsubscribing
 * does the same lookup and calls Remove. This class keeps no state of its own, because the manager
 * holds every registration.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MonoMod.RuntimeDetour;
using RenneVel;
namespace On.RenneVel {
	/// <summary>
	/// Static holder of hook events whose names match the target members. Subscribe with += and
	/// unsubscribe with -=. The reflection lookup runs again on every add and remove and is never
	/// cached, so subscribing in a hot loop pays that cost each time.
	/// </summary>
	public static class E_RoboBurrower {
		/// <summary>
		/// Hidden from editor completion because callers normally meet this type only as the first
		/// parameter of hook_ctor. It describes the original constructor as a callable delegate
		/// taking the instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_RoboBurrower self);
		/// <summary>
		/// A handler gets orig and the half-built instance. If it never invokes orig, the original
		/// constructor body does not run for that object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(global::On.RenneVel.E_RoboBurrower.orig_ctor orig, global::RenneVel.E_RoboBurrower self);
		/// <summary>
		/// The target is found with an empty Type array, so only the parameterless instance
		/// constructor matches, whether public or not.
		/// </summary>
		public static event hook_ctor ctor {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboBurrower).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
			// Removal repeats the exact lookup used by add. Pass the same delegate instance that
			// was subscribed so the manager can match and undo it.
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboBurrower).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
		}

		/// <summary>
		/// Signature of the original Reset as seen by a hook: only the instance, no other
		/// arguments.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_RoboBurrower self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(global::On.RenneVel.E_RoboBurrower.orig_Reset orig, global::RenneVel.E_RoboBurrower self);
		/// <summary>
		/// Matches an instance method named Reset with no parameters. The name string and the empty
		/// Type array must both agree with the target, or the lookup finds nothing.
		/// </summary>
		public static event hook_Reset Reset {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
		}

		/// <summary>
		/// The original per-frame update, taking the instance and the elapsed time in milliseconds
		/// as an int.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_RoboBurrower self, int elapsedTimeMilliseconds);
		/// <summary>
		/// A hook may forward a changed elapsedTimeMilliseconds to orig. For example, passing 8
		/// instead of 16 makes the original update see half the step.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(global::On.RenneVel.E_RoboBurrower.orig_customUpdate orig, global::RenneVel.E_RoboBurrower self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Lookup requires exactly one int parameter. An overload of customUpdate with other
		/// parameter types would not be chosen.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
		}

		/// <summary>
		/// The original draw call, taking the instance and the XNA SpriteBatch it draws with.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_RoboBurrower self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// A handler can draw before or after calling orig to layer output under or over the
		/// original sprite, or skip orig to suppress it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(global::On.RenneVel.E_RoboBurrower.orig_customDraw orig, global::RenneVel.E_RoboBurrower self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// Matches customDraw by its single Microsoft.Xna.Framework.Graphics.SpriteBatch parameter,
		/// public or non-public.
		/// </summary>
		public static event hook_customDraw customDraw {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
		}

		/// <summary>
		/// The original damage handler, taking the amount as an int and a bool named
		/// causesFlinching.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_RoboBurrower self, int damageAmount, bool causesFlinching);
		/// <summary>
		/// Because both arguments pass through the hook, a handler can scale damageAmount or flip
		/// causesFlinching before calling orig. For example, passing 0 and false forwards a hit
		/// with neither amount nor flinch.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(global::On.RenneVel.E_RoboBurrower.orig_TakeDamage orig, global::RenneVel.E_RoboBurrower self, int damageAmount, bool causesFlinching);
		/// <summary>
		/// The parameter order in the Type array, int then bool, must match the target's declared
		/// order for the lookup to succeed.
		/// </summary>
		public static event hook_TakeDamage TakeDamage {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value); }
		}

		/// <summary>
		/// The original Die method, taking only the instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_RoboBurrower self);
		/// <summary>
		/// A handler that does not invoke orig keeps the original Die body from running for that
		/// call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(global::On.RenneVel.E_RoboBurrower.orig_Die orig, global::RenneVel.E_RoboBurrower self);
		/// <summary>
		/// Resolves a parameterless instance method named Die, including non-public ones.
		/// </summary>
		public static event hook_Die Die {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value); }
		}

		/// <summary>
		/// The original ceiling-collision callback, receiving an int named currentJ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_RoboBurrower self, int currentJ);
		/// <summary>
		/// The hook gets currentJ unchanged and may pass a different value on to orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_Ceiling(global::On.RenneVel.E_RoboBurrower.orig_onTileCollision_Ceiling orig, global::RenneVel.E_RoboBurrower self, int currentJ);
		/// <summary>
		/// The four collision events share one shape, a single int parameter. Each is told apart
		/// only by the method name string in its lookup.
		/// </summary>
		public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
		}

		/// <summary>
		/// The original floor-collision callback, also receiving an int named currentJ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_Floor(global::RenneVel.E_RoboBurrower self, int currentJ);
		/// <summary>
		/// Same pattern as the ceiling hook: orig plus the instance and currentJ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_Floor(global::On.RenneVel.E_RoboBurrower.orig_onTileCollision_Floor orig, global::RenneVel.E_RoboBurrower self, int currentJ);
		/// <summary>
		/// Resolves onTileCollision_Floor(int) on the instance, public or not.
		/// </summary>
		public static event hook_onTileCollision_Floor onTileCollision_Floor {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
		}

		/// <summary>
		/// The original left-side collision callback, receiving an int named currentI rather than
		/// currentJ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_RoboBurrower self, int currentI);
		/// <summary>
		/// The handler receives currentI and chooses whether to forward it, or a changed value, to
		/// orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_LeftSide(global::On.RenneVel.E_RoboBurrower.orig_onTileCollision_LeftSide orig, global::RenneVel.E_RoboBurrower self, int currentI);
		/// <summary>
		/// Resolves onTileCollision_LeftSide with one int parameter.
		/// </summary>
		public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
		}

		/// <summary>
		/// The original right-side collision callback, receiving an int named currentI.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_RoboBurrower self, int currentI);
		/// <summary>
		/// The last hook shape in the class, mirroring the left-side one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_RightSide(global::On.RenneVel.E_RoboBurrower.orig_onTileCollision_RightSide orig, global::RenneVel.E_RoboBurrower self, int currentI);
		/// <summary>
		/// Resolves onTileCollision_RightSide(int). Add and remove use identical lookups, so a
		/// renamed target would affect both alike.
		/// </summary>
		public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
			add { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
			remove { global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RoboBurrower).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value); }
		}

	}
}
