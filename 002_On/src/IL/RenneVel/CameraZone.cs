/*
 * Exposes four static events that attach IL manipulators to, or detach them from, methods of
 * RenneVel.CameraZone: its parameterless constructor, SetParameters, customUpdate and customDraw.
 * Each add accessor finds its target by reflection, searching public and non-public instance
 * members by exact parameter types, and passes the MethodBase and manipulator to
 * HookEndpointManager.Modify. Each remove accessor repeats the same lookup and calls Unmodify. No
 * state is kept here, so detaching depends on both accessors finding the same method and receiving
 * the same delegate.
 */
namespace IL.RenneVel
{
	/// <summary>
	/// Helper methods for IL hooking.
	/// </summary>
	public static class CameraZone
	{
		/// <summary>Add a manipulator to be applied to RenneVel.CameraZone.ctor when it is invoked.</summary>
		public static event MonoMod.Cil.ILContext.Manipulator ctor
		{
			// The empty Type array selects only the parameterless constructor; a constructor that
			// takes parameters would not match.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.CameraZone.hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			// Uses the same lookup as the add accessor so that Unmodify targets the constructor
			// the manipulator was attached to.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.CameraZone.hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a manipulator to be applied to RenneVel.CameraZone.SetParameters when it is invoked.</summary>
		public static event MonoMod.Cil.ILContext.Manipulator SetParameters
		{
			// The five types must match SetParameters exactly and in order, with the Vector2 and
			// the first float nullable; GetMethod with explicit types returns null if any of them
			// differs.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.CameraZone.hook_SetParameters>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Rectangle), typeof(System.Nullable<Microsoft.Xna.Framework.Vector2>), typeof(System.Nullable<float>), typeof(float), typeof(float)}, null), value);
			// Must keep the same type list as the add accessor; changing one without the other
			// would detach from a different or missing method.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.CameraZone.hook_SetParameters>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Rectangle), typeof(System.Nullable<Microsoft.Xna.Framework.Vector2>), typeof(System.Nullable<float>), typeof(float), typeof(float)}, null), value);
		}

		/// <summary>Add a manipulator to be applied to RenneVel.CameraZone.customUpdate when it is invoked.</summary>
		public static event MonoMod.Cil.ILContext.Manipulator customUpdate
		{
			// Selects the customUpdate overload that takes a single int.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.CameraZone.hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.CameraZone.hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
		}

		/// <summary>Add a manipulator to be applied to RenneVel.CameraZone.customDraw when it is invoked.</summary>
		public static event MonoMod.Cil.ILContext.Manipulator customDraw
		{
			// Selects the customDraw overload that takes one SpriteBatch; the type argument ties
			// the manipulator to the On hook delegate of the same name.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<On.RenneVel.CameraZone.hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			// Mirrors the add lookup for customDraw.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<On.RenneVel.CameraZone.hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.CameraZone).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}
	}
}
