/*
 * Exposes hook points on several methods and constructors of RenneVel.CHALLENGE_B_Battalion and
 * its nested LittleBlobInfo type, each as a static event. Subscribing to an event finds the target
 * member by reflection, by name and exact parameter types among public and non-public instance
 * members, and hands the handler to MonoMod's HookEndpointManager, which detours that member.
 * Unsubscribing repeats the same lookup and passes the same handler to Remove, so keep the
 * delegate instance you subscribed with. Each hook_ delegate receives an orig_ delegate plus the
 * original arguments, so the handler decides whether and when the original body runs by invoking
 * orig.
 */
using System;
using System.Collections.Generic;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;
using System.ComponentModel;

namespace On
{
	namespace RenneVel
	{
		/// <summary>
		/// Holds the hooks for the battalion class itself; the nested LittleBlobInfo class below
		/// holds the hooks for the nested type of the same name.
		/// </summary>
		public static class CHALLENGE_B_Battalion
		{
			/// <summary>
			/// Shape of the original Die. Inside a hook_Die handler, calling orig(self) runs the
			/// original method; a handler that never calls it leaves that body unrun.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_Die(global::RenneVel.CHALLENGE_B_Battalion self);
			/// <summary>
			/// Handler shape for Die: the first parameter is the original to call through, then the
			/// same instance the game called Die on.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_B_Battalion self);
			public static event hook_Die Die
			{
				add
				{
					// The empty Type[] limits the lookup to the overload of Die that takes no
					// parameters, so an overload with arguments is never picked up by this event.
					HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
				remove
				{
					// Repeats the add lookup exactly, so Remove targets the same method the
					// handler was attached to.
					HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_PlaceBlobs(global::RenneVel.CHALLENGE_B_Battalion self);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_PlaceBlobs(orig_PlaceBlobs orig, global::RenneVel.CHALLENGE_B_Battalion self);
			public static event hook_PlaceBlobs PlaceBlobs
			{
				add
				{
					HookEndpointManager.Add<hook_PlaceBlobs>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("PlaceBlobs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_PlaceBlobs>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("PlaceBlobs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_Battalion self);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_B_Battalion self);
			public static event hook_Reset Reset
			{
				add
				{
					HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
			}

			/// <summary>
			/// Besides calling orig, a handler can pass different damageAmount or causesFlinching
			/// values to it, for example orig(self, damageAmount / 2, false) to halve the damage
			/// and suppress flinching.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_TakeDamage(global::RenneVel.CHALLENGE_B_Battalion self, int damageAmount, bool causesFlinching);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.CHALLENGE_B_Battalion self, int damageAmount, bool causesFlinching);
			public static event hook_TakeDamage TakeDamage
			{
				add
				{
					// The type array int, bool must match the declared parameter order of
					// TakeDamage; if the game method's parameters change, this lookup no longer
					// finds it.
					HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int), typeof(bool) }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int), typeof(bool) }, null), value);
				}
			}

			/// <summary>
			/// The original here is the parameterless constructor body, and self is the instance
			/// being built, so its fields are only initialised after orig(self) returns.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_Battalion self);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_B_Battalion self);
			public static event hook_ctor ctor
			{
				add
				{
					// GetConstructor with an empty type array selects only the parameterless
					// instance constructor; a hook_ctor handler runs each time such an instance is
					// created.
					HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  }, null), value);
				}
			}

			/// <summary>
			/// The update step receives the elapsed time in milliseconds as an int, which a handler
			/// can change before passing it on to orig.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_Battalion self, int elapsedTimeMilliseconds);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_B_Battalion self, int elapsedTimeMilliseconds);
			public static event hook_customUpdate customUpdate
			{
				add
				{
					// Looks up customUpdate by its single int parameter, so it must keep exactly
					// that signature for the hook to attach.
					HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
				}
			}

			/// <summary>
			/// Drawing hooks receive the SpriteBatch the game passes in; a handler can draw extra
			/// content before or after calling orig with the same batch.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_Battalion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
			[EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_B_Battalion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
			public static event hook_customDraw customDraw
			{
				add
				{
					// The parameter type is given by its full XNA name, so the lookup matches
					// customDraw(SpriteBatch) and no other overload.
					HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
				}
				remove
				{
					HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.CHALLENGE_B_Battalion).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
				}
			}

			
			/// <summary>
			/// Hooks for the nested LittleBlobInfo type. Every delegate here types self as object,
			/// so handlers must cast it to the nested type before using its members.
			/// </summary>
			public static class LittleBlobInfo
			{
				/// <summary>
				/// Original Draw of a single blob, taking a batch, a colour and a byte alpha in
				/// that order.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void orig_Draw(object self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Color _color, byte alpha);
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void hook_Draw(orig_Draw orig, object self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Color _color, byte alpha);
				public static event hook_Draw Draw
				{
					add
					{
						// The three types in the array must appear in Draw's declared parameter
						// order for the lookup to match.
						HookEndpointManager.Add<hook_Draw>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("Draw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Color), typeof(byte) }, null), value);
					}
					remove
					{
						HookEndpointManager.Remove<hook_Draw>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("Draw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Color), typeof(byte) }, null), value);
					}
				}

				/// <summary>
				/// Per-blob update step, with the same millisecond argument as the parent's
				/// customUpdate.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void orig_Update(object self, int elapsedTimeMilliseconds);
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void hook_Update(orig_Update orig, object self, int elapsedTimeMilliseconds);
				public static event hook_Update Update
				{
					add
					{
						HookEndpointManager.Add<hook_Update>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("Update", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
					}
					remove
					{
						HookEndpointManager.Remove<hook_Update>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("Update", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
					}
				}

				/// <summary>
				/// The degrees argument is an int. A handler can replace it before calling orig,
				/// for example passing (degrees + 180) % 360 so that 90 becomes 270.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void orig__SetTargetPosition(object self, int degrees);
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void hook__SetTargetPosition(orig__SetTargetPosition orig, object self, int degrees);
				public static event hook__SetTargetPosition _SetTargetPosition
				{
					add
					{
						// Looks up _SetTargetPosition by its exact name, leading underscore
						// included, taking one int.
						HookEndpointManager.Add<hook__SetTargetPosition>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("_SetTargetPosition", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
					}
					remove
					{
						HookEndpointManager.Remove<hook__SetTargetPosition>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetMethod("_SetTargetPosition", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(int) }, null), value);
					}
				}

				/// <summary>
				/// The blob constructor takes its parent battalion, so a handler receives both the
				/// new blob as object and the parent instance.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void orig_ctor(object self, global::RenneVel.CHALLENGE_B_Battalion _parent);
				[EditorBrowsable(EditorBrowsableState.Never)]
				public delegate void hook_ctor(orig_ctor orig, object self, global::RenneVel.CHALLENGE_B_Battalion _parent);
				public static event hook_ctor ctor
				{
					add
					{
						// Selects only the constructor whose single parameter is a
						// CHALLENGE_B_Battalion; a handler that reads the blob's state should do
						// so after orig(self, _parent) returns.
						HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(global::RenneVel.CHALLENGE_B_Battalion) }, null), value);
					}
					remove
					{
						HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.CHALLENGE_B_Battalion.LittleBlobInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{  typeof(global::RenneVel.CHALLENGE_B_Battalion) }, null), value);
					}
				}
			}
		}
	}
}
