namespace On.RenneVel
{
	/// <summary>
	/// On-hooks for RenneVel.Health.
	/// </summary>
	public static class Health
	{
		/// <summary>Add a detour to be applied to RenneVel.Health.ctor when it is invoked.</summary>
		public static event hook_ctor ctor
		{
			// Public and NonPublic together let the lookup reach private and protected members as
			// well as public ones. The empty Type array selects the parameterless instance
			// constructor, and the Instance flag excludes the static constructor.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			// Remove must receive the same delegate that add received and resolve the same member.
			// Keep this lookup identical to the one above.
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.Reset when it is invoked.</summary>
		public static event hook_Reset Reset
		{
			// Reset takes no arguments, so the empty Type array is what separates it from any
			// Reset overload that has parameters.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.customUpdate when it is invoked.</summary>
		public static event hook_customUpdate customUpdate
		{
			// The int must stay the declared parameter type of customUpdate. A change to long,
			// float or any other type makes this lookup return null.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.Die when it is invoked.</summary>
		public static event hook_Die Die
		{
			// The detour applies to the method, not to one object, so it runs for every Health
			// instance that calls Die. Check self if only one instance matters.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.customDraw when it is invoked.</summary>
		public static event hook_customDraw customDraw
		{
			// Parameter types are matched exactly, so this SpriteBatch must be the type the
			// original customDraw declares.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.onTileCollision_Floor when it is invoked.</summary>
		public static event hook_onTileCollision_Floor onTileCollision_Floor
		{
			// All three onTileCollision lookups use a single int parameter, and only the name
			// string tells them apart. A misspelt or re-cased name makes the lookup return null.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.onTileCollision_LeftSide when it is invoked.</summary>
		public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
		{
			// Keep this name in step with hook_onTileCollision_LeftSide. The string and the
			// delegate are not linked, so renaming one does not update the other.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
		}

		/// <summary>Add a detour to be applied to RenneVel.Health.onTileCollision_RightSide when it is invoked.</summary>
		public static event hook_onTileCollision_RightSide onTileCollision_RightSide
		{
			// The side handlers take currentI while the floor handler takes currentJ. A hook
			// shared between them should not assume both ints mean the same thing.
			add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
			remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>((System.Reflection.MethodBase)typeof(global::RenneVel.Health).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
		}
		/// <summary>Called whenever RenneVel.Health.Die is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.Health self);
		/// <summary>Called whenever RenneVel.Health.Reset is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Health self);
		/// <summary>Called whenever RenneVel.Health.ctor is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Health self);
		/// <summary>Called whenever RenneVel.Health.customDraw is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		/// <param name="spriteBatch">The Microsoft.Xna.Framework.Graphics.SpriteBatch passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Health self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>Called whenever RenneVel.Health.customUpdate is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		/// <param name="elapsedTimeMilliseconds">The int passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Health self, int elapsedTimeMilliseconds);
		/// <summary>Called whenever RenneVel.Health.onTileCollision_Floor is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		/// <param name="currentJ">The int passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.Health self, int currentJ);
		/// <summary>Called whenever RenneVel.Health.onTileCollision_LeftSide is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		/// <param name="currentI">The int passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.Health self, int currentI);
		/// <summary>Called whenever RenneVel.Health.onTileCollision_RightSide is invoked.</summary>
		/// <param name="orig">The original method that can be invoked.</param>
		/// <param name="self">The <see cref="global::RenneVel.Health"/> instance that invoked the method.</param>
		/// <param name="currentI">The int passed to the method.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.Health self, int currentI);

		/// <summary>
		/// A hook_Die that never calls orig keeps the original Die body from running. orig
		/// delegates take the instance as an explicit first parameter, and a hook passes self
		/// through when it calls orig.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.Health self);
		/// <summary>
		/// Calling orig more than once from a hook runs the original Reset body that many times.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.Health self);
		/// <summary>
		/// Calling orig runs the original constructor body on the already allocated self. A hook
		/// that skips it leaves the fields that body would set at their default values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.Health self);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.Health self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// orig receives whatever elapsedTimeMilliseconds the hook passes. A hook can scale or
		/// clamp the value before the original sees it, for example passing 8 instead of 16 to
		/// halve the step.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.Health self, int elapsedTimeMilliseconds);
		/// <summary>
		/// Each orig delegate must list the original parameters in the same order, after self. This
		/// matches the hook delegate with orig removed.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_Floor(global::RenneVel.Health self, int currentJ);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Health self, int currentI);
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_RightSide(global::RenneVel.Health self, int currentI);
	}
}
