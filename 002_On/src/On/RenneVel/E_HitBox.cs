/*
 * Exposes runtime detours on the game's RenneVel.E_HitBox type: construction, both SetParameters
 * overloads, customUpdate, customDraw, hitbox positioning, and the two damage methods. Subscribing
 * to one of the events looks up the matching E_HitBox member by reflection and hands the handler
 * to MonoMod's HookEndpointManager, which attaches it as a detour. Unsubscribing repeats the same
 * lookup and asks the manager to detach that handler. Each handler receives an orig callback plus
 * the E_HitBox instance and the original arguments, so it can run code before or after the real
 * method, change the arguments, or skip the method entirely.
 */
namespace On.RenneVel
{
	/// <summary>
	/// Static and stateless: registered detours are tracked by HookEndpointManager, not here, so
	/// nothing needs to be created or initialised before the events are used.
	/// </summary>
	public static class E_HitBox
	{
		/// <summary>
		/// Detours the parameterless E_HitBox constructor; the handler runs whenever an instance is
		/// constructed through it.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_ctor ctor
		{
			add
			{
				// An empty Type array makes GetConstructor select only the zero-argument instance
				// constructor, public or not; the null binder and null modifiers fall back to
				// default reflection matching.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_ctor>(typeof(global::RenneVel.E_HitBox).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				// The lookup is identical to the add accessor's, so removal targets the same
				// constructor; pass the same delegate instance that was subscribed, or nothing is
				// detached.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_ctor>(typeof(global::RenneVel.E_HitBox).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { }, null), value);
			}
		}

		/// <summary>
		/// Targets the three-argument SetParameters(Enemy, int, int) overload only; the
		/// five-argument overload has its own event below.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int SetParameters_Enemy_int_int
		{
			add
			{
				// The explicit parameter-type array is what picks an overload here; looking up
				// "SetParameters" by name alone would be ambiguous because E_HitBox has at least
				// two methods with that name.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int>(typeof(global::RenneVel.E_HitBox).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Enemy), typeof(int), typeof(int) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int>(typeof(global::RenneVel.E_HitBox).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Enemy), typeof(int), typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// Targets SetParameters(Enemy, int, int, bool, int), the overload that also takes
		/// invincible and damage; hooking it leaves the three-argument overload untouched.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int_bool_int SetParameters_Enemy_int_int_bool_int
		{
			add
			{
				// The exact sequence Enemy, int, int, bool, int must match the declared parameters
				// in order; reordering or dropping a type would select no method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int_bool_int>(typeof(global::RenneVel.E_HitBox).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Enemy), typeof(int), typeof(int), typeof(bool), typeof(int) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_SetParameters_Enemy_int_int_bool_int>(typeof(global::RenneVel.E_HitBox).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::RenneVel.Enemy), typeof(int), typeof(int), typeof(bool), typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// Detours customUpdate(int); the int is the elapsed time in milliseconds passed by
		/// whatever drives the hitbox's update loop.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_customUpdate customUpdate
		{
			add
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_customUpdate>(typeof(global::RenneVel.E_HitBox).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_customUpdate>(typeof(global::RenneVel.E_HitBox).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// Detours customDraw, which receives the XNA SpriteBatch used for drawing; a handler that
		/// skips orig suppresses the hitbox's own drawing for that call.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_customDraw customDraw
		{
			add
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_customDraw>(typeof(global::RenneVel.E_HitBox).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_customDraw>(typeof(global::RenneVel.E_HitBox).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}

		/// <summary>
		/// Detours PositionHitbox_RelativeToParentCenter, matched by its four parameters: a Vector2
		/// offset, a float rotation and two flip flags.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_PositionHitbox_RelativeToParentCenter PositionHitbox_RelativeToParentCenter
		{
			add
			{
				// Each add or remove repeats this reflection lookup rather than caching the
				// MethodInfo, so subscribing often in a hot path pays the lookup cost every time.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_PositionHitbox_RelativeToParentCenter>(typeof(global::RenneVel.E_HitBox).GetMethod("PositionHitbox_RelativeToParentCenter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(bool), typeof(bool) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_PositionHitbox_RelativeToParentCenter>(typeof(global::RenneVel.E_HitBox).GetMethod("PositionHitbox_RelativeToParentCenter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(bool), typeof(bool) }, null), value);
			}
		}

		/// <summary>
		/// Detours TakeDamage(int, bool), which receives a damage amount and whether the hit causes
		/// flinching.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_TakeDamage TakeDamage
		{
			add
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_TakeDamage>(typeof(global::RenneVel.E_HitBox).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_TakeDamage>(typeof(global::RenneVel.E_HitBox).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
			}
		}

		/// <summary>
		/// TakeDamage_RemainVulnerable has the same (int, bool) parameters as TakeDamage and is
		/// told apart only by name, so hooking one event does not intercept calls to the other.
		/// </summary>
		public static event global::On.RenneVel.E_HitBox.hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable
		{
			add
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.E_HitBox.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_HitBox).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.E_HitBox.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_HitBox).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(int), typeof(bool) }, null), value);
			}
		}

		/// <summary>
		/// Handler shape for the positioning detour: orig comes first, then the instance, then the
		/// original arguments in order; calling orig(self, offset, rotation, flippedHorizontally,
		/// flippedVertically) runs the real method or the next detour in the chain.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_PositionHitbox_RelativeToParentCenter(global::On.RenneVel.E_HitBox.orig_PositionHitbox_RelativeToParentCenter orig, global::RenneVel.E_HitBox self, global::Microsoft.Xna.Framework.Vector2 offset, float rotation, bool flippedHorizontally, bool flippedVertically);

		/// <summary>
		/// The handler may pass different width or height values to orig, for example orig(self,
		/// parent, width * 2, height) to double the width the original receives.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters_Enemy_int_int(global::On.RenneVel.E_HitBox.orig_SetParameters_Enemy_int_int orig, global::RenneVel.E_HitBox self, global::RenneVel.Enemy parent, int width, int height);

		/// <summary>
		/// Same layout as the shorter overload with invincible and damage appended; the orig handed
		/// in is typed for this overload, so it cannot call the three-argument version.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetParameters_Enemy_int_int_bool_int(global::On.RenneVel.E_HitBox.orig_SetParameters_Enemy_int_int_bool_int orig, global::RenneVel.E_HitBox self, global::RenneVel.Enemy parent, int width, int height, bool invincible, int damage);

		/// <summary>
		/// A handler can clamp or scale damageAmount before forwarding, for example passing 0 to
		/// orig to take the hit without losing health, or return without calling orig to ignore it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(global::On.RenneVel.E_HitBox.orig_TakeDamage orig, global::RenneVel.E_HitBox self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage_RemainVulnerable(global::On.RenneVel.E_HitBox.orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_HitBox self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// The instance already exists when this handler runs; calling orig(self) executes the
		/// constructor body, so fields it sets are only reliable after that call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(global::On.RenneVel.E_HitBox.orig_ctor orig, global::RenneVel.E_HitBox self);

		/// <summary>
		/// spriteBatch is forwarded unchanged unless the handler substitutes another; any drawing
		/// the handler adds should happen before or after orig according to the desired layering.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(global::On.RenneVel.E_HitBox.orig_customDraw orig, global::RenneVel.E_HitBox self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// elapsedTimeMilliseconds can be altered before calling orig, for instance halved to slow
		/// only this hitbox's update.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(global::On.RenneVel.E_HitBox.orig_customUpdate orig, global::RenneVel.E_HitBox self, int elapsedTimeMilliseconds);

		/// <summary>
		/// The orig delegates mirror each hook signature minus the leading callback; self is passed
		/// explicitly because the target is an instance method.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_PositionHitbox_RelativeToParentCenter(global::RenneVel.E_HitBox self, global::Microsoft.Xna.Framework.Vector2 offset, float rotation, bool flippedHorizontally, bool flippedVertically);

		/// <summary>
		/// Invoking this runs the three-argument SetParameters (or the remaining detours) on the
		/// given instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters_Enemy_int_int(global::RenneVel.E_HitBox self, global::RenneVel.Enemy parent, int width, int height);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetParameters_Enemy_int_int_bool_int(global::RenneVel.E_HitBox self, global::RenneVel.Enemy parent, int width, int height, bool invincible, int damage);

		/// <summary>
		/// Calling orig_TakeDamage applies damage through the original TakeDamage path, including
		/// any later detours.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_HitBox self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_HitBox self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// Runs the parameterless constructor body on an already allocated instance rather than
		/// creating a new one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_HitBox self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_HitBox self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// Invoking this forwards the elapsed milliseconds into the original customUpdate for the
		/// given instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_HitBox self, int elapsedTimeMilliseconds);
	}
}
