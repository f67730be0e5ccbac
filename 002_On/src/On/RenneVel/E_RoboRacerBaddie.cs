/*
 * Lets other code wrap the parameterless constructor and several instance methods of the game's
 * E_RoboRacerBaddie class at run time, through MonoMod's HookEndpointManager. Each wrapped member
 * has two delegate types: an orig_ type that matches the member's own signature with the instance
 * as its first argument, and a hook_ type that takes that orig_ delegate followed by the same
 * arguments. Adding a handler to one of the static events finds the target member by reflection
 * and registers the handler with HookEndpointManager. Removing it repeats the same lookup and
 * unregisters it. No state is kept in this class; the registrations live in HookEndpointManager.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using RenneVel;

namespace On.RenneVel {
	///<summary>
	/// Represents a manipulator for the <see cref="global::RenneVel.E_RoboRacerBaddie" /> class.
	///</summary>
	public static class E_RoboRacerBaddie {
		/// <summary>
		/// The orig_ delegates stand for the wrapped member, including any hooks registered
		/// earlier. A handler receives one and decides whether to call it, when, and with which
		/// arguments. Like every delegate here, it is hidden from editor completion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_RoboRacerBaddie self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_RoboRacerBaddie self);
		/// <summary>
		/// Matches SetParameters(bool), so a hook can pass a different rocketLauncher value on to
		/// the wrapped call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.E_RoboRacerBaddie self, bool rocketLauncher);
		/// <summary>
		/// Mirrors customUpdate(int); the elapsed milliseconds reach the wrapped method only in the
		/// form the hook passes them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_RoboRacerBaddie self, int elapsedTimeMilliseconds);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_RoboRacerBaddie self);
		/// <summary>
		/// Returns bool, so hook_isRelevant must also return one. Callers of isRelevant receive
		/// whatever the hook returns, whether or not it calls orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool orig_isRelevant(global::RenneVel.E_RoboRacerBaddie self, global::RenneVel.Entity entity);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_onCollision(global::RenneVel.E_RoboRacerBaddie self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
		/// <summary>
		/// For example, a hook that calls orig(self, damageAmount / 2, causesFlinching) turns 10
		/// damage into 5. Integer division turns 5 into 2.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_RoboRacerBaddie self, int damageAmount, bool causesFlinching);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_RoboRacerBaddie self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// The hook_ delegates take the orig_ delegate first and then the wrapped member's
		/// arguments. A hook that never calls orig skips the member's own body entirely.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboRacerBaddie self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboRacerBaddie self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_RoboRacerBaddie self, bool rocketLauncher);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboRacerBaddie self, int elapsedTimeMilliseconds);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboRacerBaddie self);
		/// <summary>
		/// Unlike the other hook types, this one must produce a bool result itself, either from
		/// orig or from its own logic.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_RoboRacerBaddie self, global::RenneVel.Entity entity);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_RoboRacerBaddie self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboRacerBaddie self, int damageAmount, bool causesFlinching);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboRacerBaddie self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie" /> constructor.
		///</summary>
		/// <see cref="hook_ctor" />
		public static event hook_ctor ctor {
			// Public and NonPublic flags find the constructor whatever its access level. The empty
			// Type array limits the match to the parameterless instance constructor.
			add {
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_RoboRacerBaddie).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
			// Remove repeats the exact lookup used by add, so it targets the same member. The
			// delegate passed must be the one that was added.
			remove {
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboRacerBaddie).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.Reset" /> method.
		///</summary>
		/// <see cref="hook_Reset" />
		public static event hook_Reset Reset {
			add {
				// An empty Type array selects only the parameterless Reset; an overload with
				// parameters is not the one hooked.
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.SetParameters" /> method.
		///</summary>
		/// <see cref="hook_SetParameters" />
		public static event hook_SetParameters SetParameters {
			add {
				// A Type array holding only bool picks SetParameters(bool). These types must line
				// up with the orig_SetParameters and hook_SetParameters signatures.
				HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(bool) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(bool) }, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.customUpdate" /> method.
		///</summary>
		/// <see cref="hook_customUpdate" />
		public static event hook_customUpdate customUpdate {
			add {
				// The method is found by its name as a string, so if the game's customUpdate is
				// renamed or its parameter changes, this lookup finds nothing and no compile error
				// points to it.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.Die" /> method.
		///</summary>
		/// <see cref="hook_Die" />
		public static event hook_Die Die {
			add {
				// Die is looked up with no parameters, matching orig_Die, which takes only the
				// instance.
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.isRelevant" /> method.
		///</summary>
		/// <see cref="hook_isRelevant" />
		public static event hook_isRelevant isRelevant {
			add {
				// The single parameter is typed as Entity, the same type that hook_isRelevant
				// receives and may pass on to orig.
				HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity) }, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.onCollision" /> method.
		///</summary>
		/// <see cref="hook_onCollision" />
		public static event hook_onCollision onCollision {
			add {
				// Parameter types are listed in declaration order, Entity then Vector2. Reversing
				// them would describe a different signature and miss onCollision.
				HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
			}
			remove {
				HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.TakeDamage" /> method.
		///</summary>
		/// <see cref="hook_TakeDamage" />
		public static event hook_TakeDamage TakeDamage {
			add {
				// The order int then bool matches TakeDamage(damageAmount, causesFlinching). A
				// hook may, for example, pass false to orig to suppress flinching.
				HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null), value);
			}
			remove {
				// Uses the same signature as add, so unsubscribing removes the registration for
				// this exact TakeDamage overload.
				HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null), value);
			}
		}

		///<summary>
		/// This will manipulate the <see cref="global::RenneVel.E_RoboRacerBaddie.customDraw" /> method.
		///</summary>
		/// <see cref="hook_customDraw" />
		public static event hook_customDraw customDraw {
			add {
				// Selects customDraw(SpriteBatch). A hook can issue its own draw calls on the same
				// SpriteBatch before or after calling orig.
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
			remove {
				// Mirrors the add lookup; once the handler is removed, customDraw no longer passes
				// through it.
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboRacerBaddie).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
			}
		}
	}
}
