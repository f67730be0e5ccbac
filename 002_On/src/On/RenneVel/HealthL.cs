namespace On.RenneVel
{
	/// <summary>
	/// On-hooks for RenneVel.HealthL.
	/// </summary>
	public static class HealthL
	{
		/// <summary>Add a detour to be applied to RenneVel.HealthL.ctor when it is invoked.</summary>
		public static event hook_ctor ctor
		{
			// GetConstructor never returns a base type's constructor, so this registration is
			// separate from one made on any other type's constructor.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthL).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			// Keep this lookup identical to the one in add, so removal resolves the same HealthL
			// constructor.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthL).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.HealthL.customDraw when it is invoked.</summary>
		public static event hook_customDraw customDraw
		{
			// Without DeclaredOnly, the lookup also considers public and protected customDraw
			// methods inherited from base types if HealthL declares none of its own.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthL).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			// Removal must name the same method and pass the same delegate that was added.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.HealthL).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}
		/// <summary>Called whenever RenneVel.HealthL.ctor is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.HealthL"/> instance that invoked the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.HealthL self);
		/// <summary>Called whenever RenneVel.HealthL.customDraw is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.HealthL"/> instance that invoked the method.</param>
		/// <param name="spriteBatch">The Microsoft.Xna.Framework.Graphics.SpriteBatch passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.HealthL self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// Calling orig runs the HealthL constructor body on self. A hook that skips it leaves
		/// HealthL's fields at their defaults.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.HealthL self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.HealthL self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
	}
}
