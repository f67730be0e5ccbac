/*
 * Exposes C# events that attach MonoMod runtime hooks to members of RenneVel.GameState and
 * RenneVel.MiniGameState_Level7Midpoint, and detach them again. Subscribing with += passes the
 * handler to HookEndpointManager.Add, together with the target method found by reflection from its
 * name, binding flags and exact parameter list. Unsubscribing with -= passes the same pair to
 * HookEndpointManager.Remove. Each target has a hook_ delegate for the handler to implement, which
 * gets an orig_ delegate as its first argument, and an orig_ delegate that calls through to the
 * hooked body. Instance targets receive the object as self, while the static GetInstance target
 * has none.
 */
namespace On.RenneVel{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using MonoMod.Utils;
	using MonoMod.RuntimeDetour;
	using MonoMod.RuntimeDetour.HookGen;
	using FNA = global::Microsoft.Xna.Framework;
	using FNA_Graphics= global::Microsoft.Xna.Framework.Graphics;
	using global::RenneVel;
	/// <summary>
	/// Groups the hook events for ten members of RenneVel.GameState. Each event does its reflection
	/// lookup again on every subscribe and unsubscribe.
	/// </summary>
	public static class GameState
	{
		/// <summary>
		/// Hooks the instance constructor that takes a Game1, including non-public constructors.
		/// The handler gets self already allocated, and the constructor body runs only if the
		/// handler calls orig(self, game).
		/// </summary>
		public static event hook_ctor ctor
		{
			// Add and remove must resolve the same ConstructorInfo so that Remove can find the
			// hook that Add registered. The flags and the one-element Type array are therefore
			// repeated exactly on both sides.
			add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.GameState).GetConstructor(
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, CallingConventions.Any, new Type[] { typeof( global::RenneVel.Game1)}, null
				), value);
			// Unsubscribe with the same delegate instance that was subscribed. A lambda written
			// again at another site is a different delegate.
			remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.GameState).GetConstructor(
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, CallingConventions.Any, new Type[] { typeof( global::RenneVel.Game1)}, null
				), value);
		}
		
		/// <summary>
		/// Handler shape: orig first, then the instance under construction, then the Game1
		/// argument, which the handler forwards to orig or replaces.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.GameState self, global::RenneVel.Game1 game);
		/// <summary>
		/// Invoking this runs the original constructor body, or the next hook in the chain, on self
		/// with the given game.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.GameState self, global::RenneVel.Game1 game);
	
		/// <summary>
		/// Hooks SetMiniState(MiniGameState). A handler can inspect or substitute newMiniState
		/// before passing it to orig, or skip orig so the original body does not run.
		/// </summary>
		public static event hook_SetMiniState SetMiniState
		{
			// The lookup covers public and non-public instance methods, so the hook still binds if
			// SetMiniState is private. The Type array picks the overload taking a MiniGameState.
			add => HookEndpointManager.Add<hook_SetMiniState>(typeof(global::RenneVel.GameState).GetMethod("SetMiniState", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( global::RenneVel.MiniGameState)}, null), value);
			// Must repeat the exact lookup used in add, or the removal targets a different method
			// and the hook stays attached.
			remove => HookEndpointManager.Remove<hook_SetMiniState>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("SetMiniState", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( global::RenneVel.MiniGameState)}, null), value);
		}
		
		/// <summary>
		/// The newMiniState that the handler passes to orig is the value the original body
		/// receives.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_SetMiniState(orig_SetMiniState orig, global::RenneVel.GameState self, global::RenneVel.MiniGameState newMiniState);
		/// <summary>
		/// Calls through to the original SetMiniState body, or to the next registered hook.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_SetMiniState(global::RenneVel.GameState self, global::RenneVel.MiniGameState newMiniState);
	
		/// <summary>
		/// Hooks customLoadContent. The empty Type array limits the lookup to an overload with no
		/// parameters.
		/// </summary>
		public static event hook_customLoadContent customLoadContent
		{
			// Name matching is case-sensitive because BindingFlags.IgnoreCase is absent. The
			// lowercase-initial spelling must therefore match the target exactly.
			add => HookEndpointManager.Add<hook_customLoadContent>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
			remove => HookEndpointManager.Remove<hook_customLoadContent>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
		}
		
		/// <summary>
		/// Besides orig, the handler receives only self, because the target takes no arguments.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.GameState self);
		/// <summary>
		/// Runs the original load body on self. Skipping it leaves that body unexecuted for this
		/// instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customLoadContent(global::RenneVel.GameState self);
	
		/// <summary>
		/// Hooks CustomUpdate(GameTime). The type comes from the FNA alias, so the target must take
		/// Microsoft.Xna.Framework.GameTime.
		/// </summary>
		public static event hook_CustomUpdate CustomUpdate
		{
			// The Type array holds that one GameTime entry, which separates this overload from any
			// CustomUpdate with a different parameter list.
			add => HookEndpointManager.Add<hook_CustomUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("CustomUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
			remove => HookEndpointManager.Remove<hook_CustomUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("CustomUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
		}
		
		/// <summary>
		/// Whatever gameTime the handler passes to orig is what the original CustomUpdate body
		/// sees.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_CustomUpdate(orig_CustomUpdate orig, global::RenneVel.GameState self, FNA.GameTime gameTime);
		/// <summary>
		/// Forwards self and gameTime to the original CustomUpdate body.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_CustomUpdate(global::RenneVel.GameState self, FNA.GameTime gameTime);
	
		/// <summary>
		/// Hooks backgroundUpdate(GameTime). It has the same signature as CustomUpdate but is a
		/// separate target, so hooking one leaves the other untouched.
		/// </summary>
		public static event hook_backgroundUpdate backgroundUpdate
		{
			// The lowercase-initial name must match the target exactly, because the lookup is
			// case-sensitive.
			add => HookEndpointManager.Add<hook_backgroundUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
			remove => HookEndpointManager.Remove<hook_backgroundUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("backgroundUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
		}
		
		/// <summary>
		/// Handler for backgroundUpdate. It receives orig, self and the frame's GameTime.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_backgroundUpdate(orig_backgroundUpdate orig, global::RenneVel.GameState self, FNA.GameTime gameTime);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_backgroundUpdate(global::RenneVel.GameState self, FNA.GameTime gameTime);
	
		/// <summary>
		/// Hooks mainUpdate(GameTime), which is looked up by its own name like the other update
		/// targets.
		/// </summary>
		public static event hook_mainUpdate mainUpdate
		{
			add => HookEndpointManager.Add<hook_mainUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
			remove => HookEndpointManager.Remove<hook_mainUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("mainUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
		}
		
		/// <summary>
		/// Not calling orig means the original mainUpdate body does not run for that call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_mainUpdate(orig_mainUpdate orig, global::RenneVel.GameState self, FNA.GameTime gameTime);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_mainUpdate(global::RenneVel.GameState self, FNA.GameTime gameTime);
	
		/// <summary>
		/// Hooks minimalUpdate(GameTime), the fourth GameTime target in this class.
		/// </summary>
		public static event hook_minimalUpdate minimalUpdate
		{
			add => HookEndpointManager.Add<hook_minimalUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("minimalUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
			remove => HookEndpointManager.Remove<hook_minimalUpdate>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("minimalUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
		}
		
		/// <summary>
		/// Same parameter pattern as the other update hooks, but typed to minimalUpdate's own orig
		/// delegate, so the delegates are not interchangeable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_minimalUpdate(orig_minimalUpdate orig, global::RenneVel.GameState self, FNA.GameTime gameTime);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_minimalUpdate(global::RenneVel.GameState self, FNA.GameTime gameTime);
	
		/// <summary>
		/// Hooks CustomDraw(SpriteBatch). A handler can draw extra content before or after calling
		/// orig with the same SpriteBatch.
		/// </summary>
		public static event hook_CustomDraw CustomDraw
		{
			// The Type array uses the FNA_Graphics alias, so the target parameter must be
			// Microsoft.Xna.Framework.Graphics.SpriteBatch.
			add => HookEndpointManager.Add<hook_CustomDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("CustomDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
			remove => HookEndpointManager.Remove<hook_CustomDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("CustomDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
		}
		
		/// <summary>
		/// The spriteBatch handed to orig is the one the original body draws with.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_CustomDraw(orig_CustomDraw orig, global::RenneVel.GameState self, FNA_Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_CustomDraw(global::RenneVel.GameState self, FNA_Graphics.SpriteBatch spriteBatch);
	
		/// <summary>
		/// Hooks mainDraw(SpriteBatch). Its signature matches CustomDraw, but it is found by its
		/// own lowercase-initial name.
		/// </summary>
		public static event hook_mainDraw mainDraw
		{
			add => HookEndpointManager.Add<hook_mainDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
			remove => HookEndpointManager.Remove<hook_mainDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.GameState).GetMethod("mainDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
		}
		
		/// <summary>
		/// Handler for mainDraw. It receives orig, self and the SpriteBatch.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_mainDraw(orig_mainDraw orig, global::RenneVel.GameState self, FNA_Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_mainDraw(global::RenneVel.GameState self, FNA_Graphics.SpriteBatch spriteBatch);
	
		/// <summary>
		/// Hooks the parameterless instance Reset of GameState. MiniGameState_Level7Midpoint below
		/// has its own Reset taking a GameState, with delegate types of the same names, so the
		/// enclosing class decides which one applies.
		/// </summary>
		public static event hook_Reset Reset
		{
			// Most lookups here cast to MethodInfo and this one does not. GetMethod already
			// returns MethodInfo, so both forms pass the same value.
			add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.GameState).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
			remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.GameState).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
		}
		
		/// <summary>
		/// Handler for GameState.Reset. It receives orig and self only.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.GameState self);
		/// <summary>
		/// Calls the original Reset body on self.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.GameState self);
	}
	
	
}
namespace On.RenneVel{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using MonoMod.Utils;
	using MonoMod.RuntimeDetour;
	using MonoMod.RuntimeDetour.HookGen;
	using FNA = global::Microsoft.Xna.Framework;
	using FNA_Graphics= global::Microsoft.Xna.Framework.Graphics;
	using global::RenneVel;
	/// <summary>
	/// Hooks for RenneVel.MiniGameState_Level7Midpoint, built the same way as the GameState class.
	/// The delegates take that type as self.
	/// </summary>
	public static class MiniGameState_Level7Midpoint
	{
		/// <summary>
		/// Hooks the static GetInstance. BindingFlags.Static replaces Instance in the lookup, and
		/// the delegates have no self parameter.
		/// </summary>
		public static event hook_GetInstance GetInstance
		{
			// The empty Type array selects the parameterless static overload.
			add => HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
			remove => HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("GetInstance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Static, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
		}
		
		/// <summary>
		/// The handler's return value becomes the result of GetInstance. It can return the instance
		/// from orig() or a different one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::RenneVel.MiniGameState_Level7Midpoint hook_GetInstance(orig_GetInstance orig);
		/// <summary>
		/// Runs the original static GetInstance body and returns its instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate global::RenneVel.MiniGameState_Level7Midpoint orig_GetInstance();
	
		/// <summary>
		/// Hooks updateBackground(GameTime) on MiniGameState_Level7Midpoint. The lookup runs
		/// against this type, not GameState.
		/// </summary>
		public static event hook_updateBackground updateBackground
		{
			add => HookEndpointManager.Add<hook_updateBackground>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("updateBackground", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
			remove => HookEndpointManager.Remove<hook_updateBackground>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("updateBackground", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA.GameTime)}, null), value);
		}
		
		/// <summary>
		/// The gameTime passed on to orig is what the original updateBackground body receives.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState_Level7Midpoint self, FNA.GameTime gameTime);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_updateBackground(global::RenneVel.MiniGameState_Level7Midpoint self, FNA.GameTime gameTime);
	
		/// <summary>
		/// Shares the name customLoadContent with the GameState event but resolves against
		/// MiniGameState_Level7Midpoint, so it targets this type's method.
		/// </summary>
		public static event hook_customLoadContent customLoadContent
		{
			add => HookEndpointManager.Add<hook_customLoadContent>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
			remove => HookEndpointManager.Remove<hook_customLoadContent>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] {  }, null), value);
		}
		
		/// <summary>
		/// Handler receives orig and self only, because the target takes no arguments.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState_Level7Midpoint self);
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_Level7Midpoint self);
	
		/// <summary>
		/// Hooks Reset(GameState) on this type. The Type array containing GameState picks the
		/// overload that takes a parent.
		/// </summary>
		public static event hook_Reset Reset
		{
			add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( global::RenneVel.GameState)}, null), value);
			remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( global::RenneVel.GameState)}, null), value);
		}
		
		/// <summary>
		/// parent is the GameState passed to Reset. A handler that calls orig should pass it along
		/// unless it deliberately substitutes another.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState_Level7Midpoint self, global::RenneVel.GameState parent);
		/// <summary>
		/// Forwards self and parent to the original Reset body.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.MiniGameState_Level7Midpoint self, global::RenneVel.GameState parent);
	
		/// <summary>
		/// Hooks customDraw(SpriteBatch), with a lowercase c, unlike GameState's CustomDraw. Names
		/// are matched case-sensitively, so the two do not collide.
		/// </summary>
		public static event hook_customDraw customDraw
		{
			add => HookEndpointManager.Add<hook_customDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
			remove => HookEndpointManager.Remove<hook_customDraw>((global::System.Reflection.MethodInfo)typeof(global::RenneVel.MiniGameState_Level7Midpoint).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null,
				global::System.Reflection.CallingConventions.Any,
				new global::System.Type[] { typeof( FNA_Graphics.SpriteBatch)}, null), value);
		}
		
		/// <summary>
		/// Handler for customDraw. It may draw before or after calling orig with the same
		/// SpriteBatch, or skip orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState_Level7Midpoint self, FNA_Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// Calls through to the original customDraw body on self with the given SpriteBatch.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.MiniGameState_Level7Midpoint self, FNA_Graphics.SpriteBatch spriteBatch);
	}
	
	
}
