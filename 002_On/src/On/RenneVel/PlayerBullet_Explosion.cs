/*
 * Registers and removes MonoMod detours on methods of two RenneVel bullet types, with one static
 * event for each method that can be hooked. Each event's add accessor finds the target instance
 * method by reflection, matching its name and exact parameter types across public and non-public
 * members. It then passes that method and the subscriber delegate to HookEndpointManager.Add; the
 * remove accessor repeats the lookup and calls Remove. A subscriber is a hook_ delegate that
 * receives an orig_ delegate plus the instance and arguments, so the hook decides whether and when
 * the wrapped code runs by calling orig. The classes hold no state of their own; active
 * registrations are kept inside HookEndpointManager.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel {

	/// <summary>
	/// Hook entry points for RenneVel.PlayerBullet_Explosion, covering SetDamageAndSize,
	/// SetParameters, the parameterless constructor, customUpdate, customDraw and onCollision.
	/// </summary>
	public static class PlayerBullet_Explosion {
		/// <summary>
		/// Each orig_ delegate has its target method's parameters with the instance moved to the
		/// front as self. A hook invokes it to run the next hook in the chain or, at the end of the
		/// chain, the method itself. If the hook never calls it, that method body does not run for
		/// that call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetDamageAndSize(global::RenneVel.PlayerBullet_Explosion self, global::System.Int32 damage, global::System.Int32 size, global::System.Boolean remainVulnerable);
		/// <summary>
		/// Calling orig with a different direction vector than the hook received makes the bullet's
		/// SetParameters work with the substituted vector.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Explosion self, global::Microsoft.Xna.Framework.Vector2 direction);
		/// <summary>
		/// Takes only self, because the object is already allocated when the hooked constructor
		/// body runs; code after the orig call sees the fields the constructor assigned.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.PlayerBullet_Explosion self);
		/// <summary>
		/// Takes the SpriteBatch that customDraw was called with, so drawing done in a hook goes to
		/// the same batch as the bullet's own drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Explosion self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// The elapsed time is a whole number of milliseconds, so a hook that scales or clamps it
		/// must pass an Int32 back to orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Explosion self, global::System.Int32 elapsedTimeMilliseconds);
		/// <summary>
		/// Receives the other Entity and the adjVector that customDraw's sibling onCollision was
		/// called with; a hook can inspect or replace either before forwarding.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Explosion self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

		/// <summary>
		/// A hook receives orig first, then the same arguments the caller passed. It can alter
		/// damage, size or remainVulnerable before forwarding them, or adjust self after orig
		/// returns.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetDamageAndSize(orig_SetDamageAndSize orig, global::RenneVel.PlayerBullet_Explosion self, global::System.Int32 damage, global::System.Int32 size, global::System.Boolean remainVulnerable);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Explosion self, global::Microsoft.Xna.Framework.Vector2 direction);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Explosion self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Explosion self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Explosion self, global::System.Int32 elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Explosion self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

		/// <summary>
		/// Subscribing attaches the hook at once. The overload is chosen by its exact parameter
		/// list (int, int, bool), so if that signature changes GetMethod returns null and no
		/// matching method is found.
		/// </summary>
		public static event hook_SetDamageAndSize SetDamageAndSize {
			add => HookEndpointManager.Add<hook_SetDamageAndSize>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("SetDamageAndSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32), typeof(global::System.Int32), typeof(global::System.Boolean)}, null), value);
			// Removal repeats the reflection lookup and must be given the same delegate instance
			// that was added; a new lambda with an identical body is a different instance and will
			// not match.
			remove => HookEndpointManager.Remove<hook_SetDamageAndSize>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("SetDamageAndSize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32), typeof(global::System.Int32), typeof(global::System.Boolean)}, null), value);
		}
		/// <summary>
		/// Resolves the SetParameters overload that takes a single Vector2.
		/// </summary>
		public static event hook_SetParameters SetParameters {
			add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
		}
		public static event hook_ctor ctor {
			// An empty Type array selects the parameterless constructor. BindingFlags.Instance
			// keeps a static constructor out of the lookup.
			add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PlayerBullet_Explosion).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
			remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PlayerBullet_Explosion).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
		}
		/// <summary>
		/// Matched by the single Int32 parameter; a customUpdate overload with other parameters
		/// would not be chosen.
		/// </summary>
		public static event hook_customUpdate customUpdate {
			add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32)}, null), value);
			remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32)}, null), value);
		}
		/// <summary>
		/// A hook that returns without calling orig leaves this method's own drawing undone for
		/// that frame.
		/// </summary>
		public static event hook_customDraw customDraw {
			add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}
		/// <summary>
		/// Matched by the exact pair (Entity, Vector2). The hook therefore sees every call that
		/// reaches this overload, whichever entity type is passed as other.
		/// </summary>
		public static event hook_onCollision onCollision {
			add => HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			remove => HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Explosion).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
		}
	}
	/// <summary>
	/// Hook entry points for RenneVel.PlayerBullet_Flamethrower. This type offers no
	/// SetDamageAndSize event, but it adds one for Die.
	/// </summary>
	public static class PlayerBullet_Flamethrower {
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Flamethrower self, global::Microsoft.Xna.Framework.Vector2 direction);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.PlayerBullet_Flamethrower self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Flamethrower self, global::System.Int32 elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Flamethrower self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
		/// <summary>
		/// Die takes no arguments besides self, so the only choice a hook makes is whether and when
		/// to call orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.PlayerBullet_Flamethrower self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Flamethrower self, global::Microsoft.Xna.Framework.Vector2 direction);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Flamethrower self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Flamethrower self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Flamethrower self, global::System.Int32 elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Flamethrower self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
		/// <summary>
		/// A hook can run code just before or after Die's body, or keep the body from running by
		/// not calling orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet_Flamethrower self);

		/// <summary>
		/// The lookup does not use BindingFlags.DeclaredOnly, so base classes are searched as well.
		/// If this type inherits SetParameters instead of declaring it, the hook can land on the
		/// base class method and then apply to every type that shares it. The same holds for the
		/// other events here and in PlayerBullet_Explosion.
		/// </summary>
		public static event hook_SetParameters SetParameters {
			add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("SetParameters", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
		}
		/// <summary>
		/// Targets PlayerBullet_Flamethrower's own parameterless constructor, which is a separate
		/// MethodBase from the explosion bullet's constructor hooked above.
		/// </summary>
		public static event hook_ctor ctor {
			add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
			remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
		}
		public static event hook_customUpdate customUpdate {
			add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32)}, null), value);
			remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::System.Int32)}, null), value);
		}
		public static event hook_customDraw customDraw {
			add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}
		/// <summary>
		/// Uses the same (Entity, Vector2) signature as the explosion bullet's onCollision, but the
		/// lookup is on PlayerBullet_Flamethrower.
		/// </summary>
		public static event hook_onCollision onCollision {
			add => HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
			remove => HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
		}
		/// <summary>
		/// The empty Type array matches only a Die overload with no parameters.
		/// </summary>
		public static event hook_Die Die {
			add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
			// As with every remove accessor here, detaching needs the exact delegate instance that
			// was subscribed, so keep a reference to it when adding.
			remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.PlayerBullet_Flamethrower).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
		}
	}
}
