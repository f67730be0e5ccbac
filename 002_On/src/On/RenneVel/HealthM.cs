namespace On.RenneVel
{
	/// <summary>
	/// On-hooks for RenneVel.HealthM.
	/// </summary>
	public static class HealthM
	{
		/// <summary>Add a detour to be applied to RenneVel.HealthM.ctor when it is invoked.</summary>
		public static event hook_ctor ctor
		{
			// This resolves only the parameterless instance constructor declared on HealthM. A
			// constructor with parameters would need a different Type array.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthM).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			// Keep this lookup identical to the one in add, so removal targets the same HealthM
			// constructor.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthM).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.HealthM.customDraw when it is invoked.</summary>
		public static event hook_customDraw customDraw
		{
			// Without DeclaredOnly, an inherited public or protected customDraw is also a
			// candidate when HealthM does not declare one itself.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthM).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			// Remove must resolve the same method and pass the same delegate instance that add
			// received.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthM).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}
		/// <summary>Called whenever RenneVel.HealthM.ctor is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.HealthM"/> instance that invoked the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.HealthM self);
		/// <summary>Called whenever RenneVel.HealthM.customDraw is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.HealthM"/> instance that invoked the method.</param>
		/// <param name="spriteBatch">The Microsoft.Xna.Framework.Graphics.SpriteBatch passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.HealthM self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// orig_ctor takes the allocated instance as self. Calling it runs the HealthM constructor
		/// body on that object, and skipping it leaves the fields at their defaults.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.HealthM self);
		/// <summary>
		/// A hook that does not call orig with the spriteBatch keeps the original customDraw from
		/// running for that call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.HealthM self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
	}
}
