/*
 * Lets outside code intercept methods and constructors of two level types, and of a type nested in
 * the second, by subscribing to static events. Each event's add and remove accessors find one
 * target member by reflection, by name and exact parameter types, including non-public members.
 * They then hand the subscriber's delegate to MonoMod's HookEndpointManager, which attaches or
 * detaches it. Every hook_ delegate receives an orig_ delegate for the intercepted member,
 * followed by the instance and that member's own arguments. A hook can then run code before or
 * after orig, change the arguments it passes, or not call orig at all.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel
{
	/// <summary>
	/// Holds hook events for five members of RenneVel.Level_5_lab_3: the constructor, customUpdate,
	/// Reset, populateLevel and SpecialAction; no state is kept here.
	/// </summary>
	public static class Level_5_lab_3
	{
        /// <summary>
        /// Stands for the intercepted parameterless constructor; calling it with the instance runs
        /// the constructor body on that instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.Level_5_lab_3 self);
        /// <summary>
        /// A subscriber with this signature decides whether and when the constructor body runs, by
        /// calling or skipping orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_5_lab_3 self);
        /// <summary>
        /// Subscribing with += attaches the hook and -= detaches it; to detach, pass the same
        /// delegate instance that was attached.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Type.EmptyTypes limits the lookup to the instance constructor with no
                // parameters, whether public or not.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_5_lab_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                // Repeats the exact lookup from add, so removal targets the same constructor that
                // add hooked.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_5_lab_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

		/// <summary>
		/// The int carries the elapsed milliseconds, so a hook can read it or pass a different
		/// value when it calls orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.Level_5_lab_3 self, int elapsedTimeMilliseconds);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_5_lab_3 self, int elapsedTimeMilliseconds);
		public static event hook_customUpdate customUpdate
		{
			add
			{
				// The lookup matches only an instance method named customUpdate that takes exactly
				// one int; an overload with other parameters is not picked.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.Level_5_lab_3 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_5_lab_3 self);
		/// <summary>
		/// Reset, populateLevel and SpecialAction below follow the same pattern; Type.EmptyTypes
		/// selects only each method's parameterless overload.
		/// </summary>
		public static event hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_populateLevel(global::RenneVel.Level_5_lab_3 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_5_lab_3 self);
		/// <summary>
		/// populateLevel takes only the instance, so a hook can act before or after orig, or
		/// replace orig's work by not calling it.
		/// </summary>
		public static event hook_populateLevel populateLevel
		{
			add
			{
				HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SpecialAction(global::RenneVel.Level_5_lab_3 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_5_lab_3 self);
		/// <summary>
		/// A hook that never calls orig stops SpecialAction's own body from running for that call.
		/// </summary>
		public static event hook_SpecialAction SpecialAction
		{
			add
			{
				HookEndpointManager.Add<hook_SpecialAction>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				// The remove lookup must match the add lookup; if either is changed alone, removal
				// no longer targets the member that was hooked.
				HookEndpointManager.Remove<hook_SpecialAction>(typeof(global::RenneVel.Level_5_lab_3).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}
	}

	/// <summary>
	/// Uses the same event pattern for RenneVel.Level_5_lab_4, plus a SetTimer hook and a nested
	/// class for the constructors of energyBallSpawnInfo.
	/// </summary>
	public static class Level_5_lab_4
	{
        [EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.Level_5_lab_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_5_lab_4 self);
        /// <summary>
        /// Hooks the parameterless instance constructor of Level_5_lab_4, found the same way as the
        /// Level_5_lab_3 one.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_5_lab_4).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_5_lab_4).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            }
        }

		/// <summary>
		/// orig_SetTimer passes the int through, so a hook may change the value before calling
		/// orig.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetTimer(global::RenneVel.Level_5_lab_4 self, int value);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetTimer(orig_SetTimer orig, global::RenneVel.Level_5_lab_4 self, int value);
		public static event hook_SetTimer SetTimer
		{
			add
			{
				// Matches SetTimer only with a single int parameter, on instance methods of any
				// visibility.
				HookEndpointManager.Add<hook_SetTimer>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("SetTimer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_SetTimer>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("SetTimer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.Level_5_lab_4 self, int elapsedTimeMilliseconds);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_5_lab_4 self, int elapsedTimeMilliseconds);
		/// <summary>
		/// customUpdate here targets Level_5_lab_4's own method and is separate from the
		/// Level_5_lab_3 event of the same name.
		/// </summary>
		public static event hook_customUpdate customUpdate
		{
			add
			{
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, new Type[] { typeof(int) }, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.Level_5_lab_4 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_5_lab_4 self);
		/// <summary>
		/// Reset, populateLevel and SpecialAction repeat the parameterless lookup and signatures
		/// used for Level_5_lab_3, but on Level_5_lab_4.
		/// </summary>
		public static event hook_Reset Reset
		{
			add
			{
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_populateLevel(global::RenneVel.Level_5_lab_4 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_5_lab_4 self);
		public static event hook_populateLevel populateLevel
		{
			add
			{
				HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SpecialAction(global::RenneVel.Level_5_lab_4 self);
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_5_lab_4 self);
		public static event hook_SpecialAction SpecialAction
		{
			add
			{
				HookEndpointManager.Add<hook_SpecialAction>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_SpecialAction>(typeof(global::RenneVel.Level_5_lab_4).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, CallingConventions.Any, Type.EmptyTypes, null), value);
			}
		}

		/// <summary>
		/// Nested to mirror RenneVel.Level_5_lab_4.energyBallSpawnInfo; it exposes one event for
		/// each of its two constructor overloads.
		/// </summary>
		public static class energyBallSpawnInfo
		{
            /// <summary>
            /// self is typed as object rather than energyBallSpawnInfo, so a hook must cast it to
            /// reach the instance's members.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ctor_int_int(object self, int spawnDelay, int spawnY);
            [EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_ctor_int_int(orig_ctor_int_int orig, object self, int spawnDelay, int spawnY);
            /// <summary>
            /// The _int_int suffix tells this event apart from the three-int overload below; both
            /// hook constructors of the same type.
            /// </summary>
            public static event hook_ctor_int_int ctor_int_int
            {
                add
                {
                    // The array {int, int} selects the two-argument constructor, taking spawnDelay
                    // then spawnY, and never the three-argument one.
                    HookEndpointManager.Add<hook_ctor_int_int>(typeof(global::RenneVel.Level_5_lab_4.energyBallSpawnInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int),typeof(int)}, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor_int_int>(typeof(global::RenneVel.Level_5_lab_4.energyBallSpawnInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int),typeof(int)}, null), value);
                }
            }

            /// <summary>
            /// Adds speed as the third argument; a hook receives all three ints and may alter any
            /// of them before calling orig.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void orig_ctor_int_int_int(object self, int spawnDelay, int spawnY, int speed);
            [EditorBrowsable(EditorBrowsableState.Never)]
			public delegate void hook_ctor_int_int_int(orig_ctor_int_int_int orig, object self, int spawnDelay, int spawnY, int speed);
            public static event hook_ctor_int_int_int ctor_int_int_int
            {
                add
                {
                    // Selects only the constructor with exactly three int parameters, in the order
                    // spawnDelay, spawnY, speed.
                    HookEndpointManager.Add<hook_ctor_int_int_int>(typeof(global::RenneVel.Level_5_lab_4.energyBallSpawnInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int),typeof(int),typeof(int)}, null), value);
                }
                remove
                {
                    // Uses the same three-int lookup as add, so removal detaches from the same
                    // constructor overload.
                    HookEndpointManager.Remove<hook_ctor_int_int_int>(typeof(global::RenneVel.Level_5_lab_4.energyBallSpawnInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int),typeof(int),typeof(int)}, null), value);
                }
            }
		}
	}
}
