/*
 * Lets mod code wrap eight methods of RenneVel.MiniGameState_LevelClear at runtime through
 * MonoMod's HookEndpointManager. Each target method gets two delegate types. The orig delegate has
 * the target's own signature, with an explicit self argument added for instance methods. The hook
 * delegate receives that orig delegate first, then the same arguments. Subscribing to one of the
 * static events finds the target method by reflection and registers the handler with the manager,
 * and unsubscribing finds the same method again and removes it. Nothing is stored here; all hook
 * bookkeeping lives in the manager.
 */
namespace On.RenneVel
{
	/// <summary>
	/// A static class holds no instances and all its members are static, so hooks are attached as
	/// On.RenneVel.MiniGameState_LevelClear.Reset += handler.
	/// </summary>
	public static class MiniGameState_LevelClear
	{
		/// <summary>
		/// The handler calls this to run the next hook or the real GetInstance. It takes no
		/// arguments because the target is looked up with BindingFlags.Static, so there is no
		/// instance to pass. EditorBrowsable Never only hides the type from IntelliSense listings;
		/// it stays public and usable.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::RenneVel.MiniGameState_LevelClear orig_GetInstance();

		/// <summary>
		/// A GetInstance handler gets orig and must return a MiniGameState_LevelClear: either what
		/// orig returns or a substitute. If it never calls orig, the original body does not run.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::RenneVel.MiniGameState_LevelClear hook_GetInstance(orig_GetInstance orig);

		/// <summary>
		/// Custom add and remove accessors replace the default event storage, so there is no
		/// backing delegate field and every += or -= goes straight to the manager.
		/// </summary>
		public static event hook_GetInstance GetInstance
		{
			add
			{
				// GetMethod matches by name, the Static flag and Public or NonPublic visibility.
				// The empty parameter type array selects the overload with no arguments, and the
				// two nulls mean the default binder and no parameter modifiers.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				// Uses the same lookup arguments as add, so the removal applies to the same
				// MethodBase the handler was registered on.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		/// <summary>
		/// customLoadContent is an instance method, so self, the MiniGameState_LevelClear being
		/// called, is the first parameter of orig.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_LevelClear self);

		/// <summary>
		/// The handler gets orig and self. Calling orig(self) runs the next hook or the original
		/// body, and the handler can run its own code before or after that call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState_LevelClear self);

		public static event hook_customLoadContent customLoadContent
		{
			add
			{
				// Uses BindingFlags.Instance rather than the Static flag used for GetInstance. An
				// instance flag is needed here because a static lookup would not find this method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		/// <summary>
		/// Reset takes a GameState named parent in addition to self, and orig keeps it in the same
		/// position.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.MiniGameState_LevelClear self, global::RenneVel.GameState parent);

		/// <summary>
		/// A Reset handler receives parent and decides what GameState to hand to orig, usually the
		/// same one it was given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState_LevelClear self, global::RenneVel.GameState parent);

		public static event hook_Reset Reset
		{
			add
			{
				// The type array holds typeof(GameState), so only a Reset overload with exactly
				// one GameState parameter is matched. A Reset with a different parameter list is
				// not hooked.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::RenneVel.GameState) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::RenneVel.GameState) }, null), value);
			}
		}

		/// <summary>
		/// updateBackground receives an XNA GameTime, which orig forwards along with self.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_updateBackground(global::RenneVel.MiniGameState_LevelClear self, global::Microsoft.Xna.Framework.GameTime gameTime);

		/// <summary>
		/// A handler can read gameTime, for example its elapsed time, before or after calling orig,
		/// or pass orig a different GameTime.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState_LevelClear self, global::Microsoft.Xna.Framework.GameTime gameTime);

		public static event hook_updateBackground updateBackground
		{
			add
			{
				// The lookup uses typeof(Microsoft.Xna.Framework.GameTime), so the parameter type
				// must match exactly for the method to be found.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_updateBackground>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("updateBackground", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_updateBackground>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("updateBackground", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
			}
		}

		/// <summary>
		/// mouseClicked, pressOK, pressCancel and pressStart all have this shape: an instance
		/// method whose only argument is self.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_mouseClicked(global::RenneVel.MiniGameState_LevelClear self);

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_mouseClicked(orig_mouseClicked orig, global::RenneVel.MiniGameState_LevelClear self);

		/// <summary>
		/// Same accessor pattern as the other events. The name string passed to GetMethod must
		/// match the target method's name exactly, since nothing here checks it at compile time.
		/// </summary>
		public static event hook_mouseClicked mouseClicked
		{
			add
			{
				// The empty type array picks the parameterless mouseClicked overload.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mouseClicked>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("mouseClicked", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mouseClicked>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("mouseClicked", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_pressOK(global::RenneVel.MiniGameState_LevelClear self);

		/// <summary>
		/// A pressOK handler decides whether the original OK handling runs by calling or skipping
		/// orig(self).
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_pressOK(orig_pressOK orig, global::RenneVel.MiniGameState_LevelClear self);

		public static event hook_pressOK pressOK
		{
			add
			{
				// Looks up pressOK as an instance method with no parameters, Public or NonPublic.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressOK>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressOK", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressOK>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressOK", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_pressCancel(global::RenneVel.MiniGameState_LevelClear self);

		/// <summary>
		/// A pressCancel handler follows the same pattern: call orig(self) to keep the original
		/// cancel behaviour, or leave the call out to replace it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_pressCancel(orig_pressCancel orig, global::RenneVel.MiniGameState_LevelClear self);

		public static event hook_pressCancel pressCancel
		{
			add
			{
				// The instance lookup with an empty parameter list selects pressCancel.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressCancel>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressCancel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressCancel>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressCancel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_pressStart(global::RenneVel.MiniGameState_LevelClear self);

		/// <summary>
		/// A pressStart handler wraps the original pressStart; what runs depends on whether and
		/// when it calls orig.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_pressStart(orig_pressStart orig, global::RenneVel.MiniGameState_LevelClear self);

		public static event hook_pressStart pressStart
		{
			add
			{
				// Finds the parameterless instance overload of pressStart.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressStart>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressStart", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
			remove
			{
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressStart>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("pressStart", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { }, null), value);
			}
		}

		/// <summary>
		/// customDraw receives the XNA SpriteBatch used for drawing. Forwarding it to orig lets the
		/// original drawing still take place.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.MiniGameState_LevelClear self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// A handler can draw with spriteBatch before calling orig, which puts its sprites beneath
		/// the original ones in the same batch, or after it, which puts them on top.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState_LevelClear self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		public static event hook_customDraw customDraw
		{
			add
			{
				// The lookup uses typeof(SpriteBatch) as the only parameter type, so it matches
				// the customDraw overload taking one SpriteBatch.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove
			{
				// Resolves the same customDraw overload as add, so a handler subscribed here is
				// removed from that same method.
				global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((global::System.Reflection.MethodBase)typeof(global::RenneVel.MiniGameState_LevelClear).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}
	}
}
