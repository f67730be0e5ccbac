/*
 * Exposes chosen methods of three level classes as static events: the parameterless Reset,
 * constructor and populateLevel methods, and customUpdate taking an int. It also exposes
 * SpecialAction, EnterTunnel and ExitTunnel of the second class. Adding a handler looks the target
 * up by reflection and passes that method and the handler to MonoMod's HookEndpointManager.Add,
 * which patches the method at run time. Removing a handler repeats the same lookup and passes the
 * pair to Remove. Each hook_ delegate gets the matching orig_ delegate first, so the handler
 * decides whether and when the original body runs. No state is kept here, and every add or remove
 * redoes the reflection lookup.
 */
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace On
{
    namespace RenneVel
    {
        /// <summary>
        /// Provides access to events that are raised when methods in Level_4_train_1 are called.
        /// </summary>
        public static class Level_4_train_1
        {
            /// <summary>
            /// Handler shape for Reset: calling orig(self) runs the Reset that was in place before
            /// this handler, and returning without calling it leaves that body unrun for this call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_4_train_1 self);
            /// <summary>
            /// The event has no backing field: subscribing installs a hook and unsubscribing takes
            /// it off, so there is no invocation list here and nothing in this class raises it.
            /// </summary>
            public static event hook_Reset Reset
            {
                add
                {
                    // The empty Type array limits the lookup to the overload with no parameters.
                    // Public | NonPublic | Instance finds it whether it is public or private, but
                    // never a static method of that name.
                    HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_4_train_1).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    // Removal repeats the add lookup exactly, with the same name, flags and type
                    // array. If only one side were edited, a handler could be taken off a
                    // different method than the one it was attached to.
                    HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_4_train_1).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// For the constructor hook, self is already allocated when the handler runs, and
            /// orig(self) runs the parameterless constructor body on it. Values that body assigns
            /// are not in place until orig returns.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_4_train_1 self);
            public static event hook_ctor ctor
            {
                add
                {
                    // GetConstructor with an empty Type array picks the parameterless instance
                    // constructor only. A constructor that takes arguments is not reached through
                    // this event.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_4_train_1).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_4_train_1).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// The handler gets elapsedTimeMilliseconds and may forward it, change it or skip orig
            /// entirely. For example, calling orig(self, elapsedTimeMilliseconds * 2) turns a 16 ms
            /// step into a 32 ms step for the original code.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_4_train_1 self, int elapsedTimeMilliseconds);
            public static event hook_customUpdate customUpdate
            {
                add
                {
                    // The one-element array { typeof(int) } selects the overload taking exactly
                    // one int. That matches the extra int parameter in hook_customUpdate and
                    // orig_customUpdate.
                    HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_1).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_1).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            /// <summary>
            /// Same shape as the Reset hook; self is the instance whose populateLevel was called.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_4_train_1 self);
            public static event hook_populateLevel populateLevel
            {
                add
                {
                    // Found with the same parameterless instance lookup used for Reset, so an
                    // overload of populateLevel with parameters is not the one hooked.
                    HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_1).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_1).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Each orig_ delegate puts the instance first, followed by the method's own
            /// parameters. That is why it has one parameter more than the method it stands for.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Reset(global::RenneVel.Level_4_train_1 self);

            /// <summary>
            /// Passed to constructor handlers; calling it is what runs the constructor body on
            /// self.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::RenneVel.Level_4_train_1 self);

            /// <summary>
            /// The int given here is what the original customUpdate receives, whatever value the
            /// handler was called with.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_customUpdate(global::RenneVel.Level_4_train_1 self, int elapsedTimeMilliseconds);

            /// <summary>
            /// Invoking this delegate runs the hooked populateLevel without passing back through
            /// the handler that received it.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_populateLevel(global::RenneVel.Level_4_train_1 self);

        }
    }
}

namespace On
{
    namespace RenneVel
    {
        /// <summary>
        /// Provides access to events that are raised when methods in Level_4_train_2 are called.
        /// </summary>
        public static class Level_4_train_2
        {
            /// <summary>
            /// Same add/remove pattern as the first class, bound through typeof to
            /// Level_4_train_2's own Reset.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_Reset Reset
            {
                add
                {
                    // The global:: prefix is needed because a static class of the same name exists
                    // in On.RenneVel. Without it, the name would resolve to that class instead of
                    // the level type.
                    HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_4_train_2).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_4_train_2).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Constructor handler for Level_4_train_2; as with the first class, self exists before
            /// orig runs the constructor body.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_ctor ctor
            {
                add
                {
                    // Only the parameterless constructor is bound, with the same flags as the
                    // other lookups.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_4_train_2).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_4_train_2).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// The int is passed to the handler unchanged, and whatever the handler forwards to
            /// orig is what the original method sees.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_4_train_2 self, int elapsedTimeMilliseconds);
            public static event hook_customUpdate customUpdate
            {
                add
                {
                    // The lookup requires exactly one int parameter; an overload with any other
                    // parameter list is not matched.
                    HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_2).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_2).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            /// <summary>
            /// Handler shape for populateLevel on Level_4_train_2, with the same orig-first
            /// convention as the other hooks.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_populateLevel populateLevel
            {
                add
                {
                    HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// SpecialAction exists only in this class, so Level_4_train_1 and Level_4_train_3
            /// offer no event for it.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_SpecialAction SpecialAction
            {
                add
                {
                    // SpecialAction is looked up as a parameterless instance method, public or
                    // private.
                    HookEndpointManager.Add<hook_SpecialAction>(typeof(global::RenneVel.Level_4_train_2).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_SpecialAction>(typeof(global::RenneVel.Level_4_train_2).GetMethod("SpecialAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// EnterTunnel and ExitTunnel are separate methods with separate events. Hooking one
            /// does not intercept the other, so code tracking tunnel state needs handlers on both.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_EnterTunnel(orig_EnterTunnel orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_EnterTunnel EnterTunnel
            {
                add
                {
                    // Parameterless instance lookup of EnterTunnel, matching the single self
                    // parameter of orig_EnterTunnel.
                    HookEndpointManager.Add<hook_EnterTunnel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("EnterTunnel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_EnterTunnel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("EnterTunnel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Handler shape for ExitTunnel; skipping orig(self) leaves the original exit body
            /// unrun for that call.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ExitTunnel(orig_ExitTunnel orig, global::RenneVel.Level_4_train_2 self);
            public static event hook_ExitTunnel ExitTunnel
            {
                add
                {
                    // The lookup flags match those of EnterTunnel, so both tunnel methods are
                    // found whether they are public or private.
                    HookEndpointManager.Add<hook_ExitTunnel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("ExitTunnel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ExitTunnel>(typeof(global::RenneVel.Level_4_train_2).GetMethod("ExitTunnel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// The orig_ delegates here are declared in a different order from the events. Order
            /// has no effect, since each hook_ delegate names its orig_ type directly.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_EnterTunnel(global::RenneVel.Level_4_train_2 self);

            /// <summary>
            /// Passed to ExitTunnel handlers as their first argument.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ExitTunnel(global::RenneVel.Level_4_train_2 self);

            /// <summary>
            /// Passed to Reset handlers; it takes only the instance because Reset has no parameters
            /// of its own.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Reset(global::RenneVel.Level_4_train_2 self);

            /// <summary>
            /// Passed to SpecialAction handlers; invoking it runs the hooked SpecialAction on self.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_SpecialAction(global::RenneVel.Level_4_train_2 self);

            /// <summary>
            /// Passed to constructor handlers of Level_4_train_2; calling it runs the constructor
            /// body.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::RenneVel.Level_4_train_2 self);

            /// <summary>
            /// Passed to customUpdate handlers, with the instance first and then the int.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_customUpdate(global::RenneVel.Level_4_train_2 self, int elapsedTimeMilliseconds);

            /// <summary>
            /// Passed to populateLevel handlers of Level_4_train_2.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_populateLevel(global::RenneVel.Level_4_train_2 self);

        }
    }
}

namespace On
{
    namespace RenneVel
    {
        /// <summary>
        /// Provides access to events that are raised when methods in Level_4_train_3 are called.
        /// </summary>
        public static class Level_4_train_3
        {
            /// <summary>
            /// Third class, with the same four events as Level_4_train_1 and nothing for tunnels or
            /// SpecialAction.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_4_train_3 self);
            public static event hook_Reset Reset
            {
                add
                {
                    // Reset is found on Level_4_train_3 with the same flags and empty type array
                    // as in the classes above.
                    HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_4_train_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_4_train_3).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Constructor handler for Level_4_train_3.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_4_train_3 self);
            public static event hook_ctor ctor
            {
                add
                {
                    // Binds the parameterless instance constructor of Level_4_train_3.
                    HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_4_train_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_4_train_3).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Same contract as the other customUpdate hooks: the handler chooses the int the
            /// original receives.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_4_train_3 self, int elapsedTimeMilliseconds);
            public static event hook_customUpdate customUpdate
            {
                add
                {
                    // Selects the customUpdate overload taking one int.
                    HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_4_train_3).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
                }
            }

            /// <summary>
            /// populateLevel handler shape for Level_4_train_3.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_4_train_3 self);
            public static event hook_populateLevel populateLevel
            {
                add
                {
                    // Parameterless instance lookup, kept identical to the matching removal below.
                    HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
                remove
                {
                    HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_4_train_3).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
                }
            }

            /// <summary>
            /// Takes only the instance because Reset has no parameters.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_Reset(global::RenneVel.Level_4_train_3 self);

            /// <summary>
            /// Runs the parameterless constructor body on an instance that already exists.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_ctor(global::RenneVel.Level_4_train_3 self);

            /// <summary>
            /// Instance first, then the elapsed time in milliseconds.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_customUpdate(global::RenneVel.Level_4_train_3 self, int elapsedTimeMilliseconds);

            /// <summary>
            /// Invoking it runs populateLevel as it stood before the current handler.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public delegate void orig_populateLevel(global::RenneVel.Level_4_train_3 self);

        }
    }
}
