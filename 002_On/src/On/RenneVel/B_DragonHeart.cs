/*
 * Lets other code intercept methods of two game types, the dragon-heart boss and the bouncy ball,
 * by subscribing to static events. Each event's add accessor looks up the target constructor or
 * instance method by reflection, with an exact parameter-type list, and hands the method and the
 * subscribed delegate to HookEndpointManager.Add; the remove accessor repeats the same lookup and
 * calls Remove. Each target has a pair of delegates: a hook_ delegate is the handler shape, and
 * its first argument is an orig_ delegate that runs the original behaviour. Handlers decide
 * whether and when to call orig, so they can wrap, alter or skip the original call.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
	/// <summary>
	/// Holds one event and one orig/hook delegate pair for each hooked member of the boss type; the
	/// class keeps no state, and every registration goes through HookEndpointManager.
	/// </summary>
	public static class B_DragonHeart
	{
		/// <summary>
		/// Subscribing attaches a handler to the parameterless instance constructor, so it runs
		/// whenever an instance is built through that constructor.
		/// </summary>
		public static event B_DragonHeart.hook_ctor ctor
		{
			add
			{
				// Type.EmptyTypes restricts the lookup to the constructor with no parameters, and
				// the flags admit public and non-public instance constructors but not a static
				// one.
				HookEndpointManager.Add<B_DragonHeart.hook_ctor>(typeof(global::RenneVel.B_DragonHeart).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				// Removal does its own reflection lookup rather than caching the member, so it
				// targets the same constructor only because the binding flags and type list match
				// the add accessor exactly.
				HookEndpointManager.Remove<B_DragonHeart.hook_ctor>(typeof(global::RenneVel.B_DragonHeart).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		/// <summary>
		/// EditorBrowsableState.Never hides the delegate from IntelliSense, though code can still
		/// name it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.B_DragonHeart self);

		/// <summary>
		/// A handler receives orig and the instance; the constructor body runs only if the handler
		/// invokes orig(self).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(B_DragonHeart.orig_ctor orig, global::RenneVel.B_DragonHeart self);

		/// <summary>
		/// Hooks the parameterless instance method named "Reset"; the string must match the
		/// target's method name exactly, because the lookup is by name.
		/// </summary>
		public static event B_DragonHeart.hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<B_DragonHeart.hook_Reset>(typeof(global::RenneVel.B_DragonHeart).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_Reset>(typeof(global::RenneVel.B_DragonHeart).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.B_DragonHeart self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(B_DragonHeart.orig_Reset orig, global::RenneVel.B_DragonHeart self);

		/// <summary>
		/// Hooks SetHelpers, which takes two spiked walls and a conveyor tongue.
		/// </summary>
		public static event B_DragonHeart.hook_SetHelpers SetHelpers
		{
			add
			{
				// The type array is ordered (E_SpikedWall, E_SpikedWall, WE_ConveyorTongue), so
				// only an overload with exactly that parameter order is selected; reordering the
				// array would look for a different signature.
				HookEndpointManager.Add<B_DragonHeart.hook_SetHelpers>(typeof(global::RenneVel.B_DragonHeart).GetMethod("SetHelpers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.E_SpikedWall), typeof(global::RenneVel.E_SpikedWall), typeof(global::RenneVel.WE_ConveyorTongue) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_SetHelpers>(typeof(global::RenneVel.B_DragonHeart).GetMethod("SetHelpers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.E_SpikedWall), typeof(global::RenneVel.E_SpikedWall), typeof(global::RenneVel.WE_ConveyorTongue) }, null), value);
			}
		}

		/// <summary>
		/// Parameter names mirror the target: the first wall is the left one and the second the
		/// right, so a handler that swaps them before calling orig swaps the helpers the boss
		/// receives.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetHelpers(global::RenneVel.B_DragonHeart self, global::RenneVel.E_SpikedWall spikedWall_L, global::RenneVel.E_SpikedWall spikedWall_R, global::RenneVel.WE_ConveyorTongue conveyorTongue);

		/// <summary>
		/// The handler sees the same three helper arguments and may replace any of them before
		/// passing them on to orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetHelpers(B_DragonHeart.orig_SetHelpers orig, global::RenneVel.B_DragonHeart self, global::RenneVel.E_SpikedWall spikedWall_L, global::RenneVel.E_SpikedWall spikedWall_R, global::RenneVel.WE_ConveyorTongue conveyorTongue);

		/// <summary>
		/// Hooks the per-frame update, which takes a single int.
		/// </summary>
		public static event B_DragonHeart.hook_customUpdate customUpdate
		{
			add
			{
				HookEndpointManager.Add<B_DragonHeart.hook_customUpdate>(typeof(global::RenneVel.B_DragonHeart).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_customUpdate>(typeof(global::RenneVel.B_DragonHeart).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}

		/// <summary>
		/// elapsedTimeMilliseconds is the time step passed to the update; a handler that scales it
		/// before calling orig, for example passing 8 instead of 16, changes how far that frame
		/// advances the boss.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.B_DragonHeart self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(B_DragonHeart.orig_customUpdate orig, global::RenneVel.B_DragonHeart self, int elapsedTimeMilliseconds);

		/// <summary>
		/// Hooks TakeDamage(int, bool); the two-entry type array distinguishes it from any overload
		/// with another parameter list.
		/// </summary>
		public static event B_DragonHeart.hook_TakeDamage TakeDamage
		{
			add
			{
				// The order int then bool matches damageAmount followed by causesFlinching.
				HookEndpointManager.Add<B_DragonHeart.hook_TakeDamage>(typeof(global::RenneVel.B_DragonHeart).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_TakeDamage>(typeof(global::RenneVel.B_DragonHeart).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int), typeof(bool) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.B_DragonHeart self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// A handler can change damageAmount, clear causesFlinching, or skip orig so the hit has no
		/// effect on the boss.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(B_DragonHeart.orig_TakeDamage orig, global::RenneVel.B_DragonHeart self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// Hooks the parameterless Die method; a handler that never calls orig keeps the original
		/// death logic from running.
		/// </summary>
		public static event B_DragonHeart.hook_Die Die
		{
			add
			{
				HookEndpointManager.Add<B_DragonHeart.hook_Die>(typeof(global::RenneVel.B_DragonHeart).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_Die>(typeof(global::RenneVel.B_DragonHeart).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.B_DragonHeart self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(B_DragonHeart.orig_Die orig, global::RenneVel.B_DragonHeart self);

		/// <summary>
		/// Hooks the draw call, which takes the MonoGame/XNA SpriteBatch used for rendering.
		/// </summary>
		public static event B_DragonHeart.hook_customDraw customDraw
		{
			add
			{
				HookEndpointManager.Add<B_DragonHeart.hook_customDraw>(typeof(global::RenneVel.B_DragonHeart).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<B_DragonHeart.hook_customDraw>(typeof(global::RenneVel.B_DragonHeart).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
		}

		/// <summary>
		/// The spriteBatch argument is the batch passed to the draw call, so a handler can draw
		/// before or after orig within that same batch.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.B_DragonHeart self, SpriteBatch spriteBatch);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(B_DragonHeart.orig_customDraw orig, global::RenneVel.B_DragonHeart self, SpriteBatch spriteBatch);
	}

	/// <summary>
	/// Holds the same add/remove pattern for the bouncy ball, with events for its constructor,
	/// reset, update, relevance test, collision, death and draw.
	/// </summary>
	public static class E_BouncyBall
	{
		/// <summary>
		/// Attaches to the parameterless instance constructor of the ball type.
		/// </summary>
		public static event E_BouncyBall.hook_ctor ctor
		{
			add
			{
				// Looks up the constructor again on every subscription; the flags include
				// non-public constructors.
				HookEndpointManager.Add<E_BouncyBall.hook_ctor>(typeof(global::RenneVel.E_BouncyBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_ctor>(typeof(global::RenneVel.E_BouncyBall).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_BouncyBall self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(E_BouncyBall.orig_ctor orig, global::RenneVel.E_BouncyBall self);

		/// <summary>
		/// Hooks the ball's parameterless Reset method, looked up by name.
		/// </summary>
		public static event E_BouncyBall.hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<E_BouncyBall.hook_Reset>(typeof(global::RenneVel.E_BouncyBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_Reset>(typeof(global::RenneVel.E_BouncyBall).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_BouncyBall self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(E_BouncyBall.orig_Reset orig, global::RenneVel.E_BouncyBall self);

		/// <summary>
		/// Hooks the ball's update, which takes the elapsed milliseconds as its only parameter.
		/// </summary>
		public static event E_BouncyBall.hook_customUpdate customUpdate
		{
			add
			{
				HookEndpointManager.Add<E_BouncyBall.hook_customUpdate>(typeof(global::RenneVel.E_BouncyBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_customUpdate>(typeof(global::RenneVel.E_BouncyBall).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_BouncyBall self, int elapsedTimeMilliseconds);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(E_BouncyBall.orig_customUpdate orig, global::RenneVel.E_BouncyBall self, int elapsedTimeMilliseconds);

		/// <summary>
		/// Hooks isRelevant, the only target in this group with a return value.
		/// </summary>
		public static event E_BouncyBall.hook_isRelevant isRelevant
		{
			add
			{
				// The lookup needs a single parameter of exactly the Entity type.
				HookEndpointManager.Add<E_BouncyBall.hook_isRelevant>(typeof(global::RenneVel.E_BouncyBall).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_isRelevant>(typeof(global::RenneVel.E_BouncyBall).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_isRelevant(global::RenneVel.E_BouncyBall self, global::RenneVel.Entity entity);

		/// <summary>
		/// Because the delegate returns bool, the handler's return value becomes the call's result:
		/// it can return orig(self, entity), negate it, or return a fixed value without calling
		/// orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_isRelevant(E_BouncyBall.orig_isRelevant orig, global::RenneVel.E_BouncyBall self, global::RenneVel.Entity entity);

		/// <summary>
		/// Hooks onCollision, which receives the other entity and a Vector2.
		/// </summary>
		public static event E_BouncyBall.hook_onCollision onCollision
		{
			add
			{
				// Parameter types must be (Entity, Vector2) in that order for the method to be
				// found.
				HookEndpointManager.Add<E_BouncyBall.hook_onCollision>(typeof(global::RenneVel.E_BouncyBall).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_onCollision>(typeof(global::RenneVel.E_BouncyBall).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Vector2) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_onCollision(global::RenneVel.E_BouncyBall self, global::RenneVel.Entity other, Vector2 adjVector);

		/// <summary>
		/// adjVector is passed through as a Vector2 value, so a handler can substitute a different
		/// vector when it calls orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_onCollision(E_BouncyBall.orig_onCollision orig, global::RenneVel.E_BouncyBall self, global::RenneVel.Entity other, Vector2 adjVector);

		/// <summary>
		/// Hooks the ball's parameterless Die method.
		/// </summary>
		public static event E_BouncyBall.hook_Die Die
		{
			add
			{
				HookEndpointManager.Add<E_BouncyBall.hook_Die>(typeof(global::RenneVel.E_BouncyBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_Die>(typeof(global::RenneVel.E_BouncyBall).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_BouncyBall self);

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(E_BouncyBall.orig_Die orig, global::RenneVel.E_BouncyBall self);

		/// <summary>
		/// Hooks the ball's draw method, selected by its single SpriteBatch parameter.
		/// </summary>
		public static event E_BouncyBall.hook_customDraw customDraw
		{
			add
			{
				HookEndpointManager.Add<E_BouncyBall.hook_customDraw>(typeof(global::RenneVel.E_BouncyBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<E_BouncyBall.hook_customDraw>(typeof(global::RenneVel.E_BouncyBall).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);
			}
		}

		/// <summary>
		/// The orig delegate takes the instance first, then the sprite batch, matching an instance
		/// method with its target as an explicit argument.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_BouncyBall self, SpriteBatch spriteBatch);

		/// <summary>
		/// A handler that omits the orig call stops the ball's own drawing for that call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(E_BouncyBall.orig_customDraw orig, global::RenneVel.E_BouncyBall self, SpriteBatch spriteBatch);
	}
}
