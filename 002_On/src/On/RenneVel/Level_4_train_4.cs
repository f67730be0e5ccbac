/*
 * Attaches and detaches MonoMod detours on the instance methods and parameterless constructors of
 * three RenneVel level types through static events. Subscribing with += resolves the target member
 * by reflection and hands the handler to HookEndpointManager.Add. Unsubscribing with -= resolves
 * the member again and calls Remove with the handler. Each hookable member has a pair of
 * delegates: an orig_ type that matches the target's signature with the instance as an explicit
 * first parameter, and a hook_ type that receives that orig delegate plus the same arguments. This
 * lets a handler decide whether, when and with what arguments the original body runs. Nothing is
 * stored in these classes; HookEndpointManager keeps every registration.
 */
using System;
using MonoMod.RuntimeDetour;
using System.Collections.Generic;
using System.Xml.Serialization;
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel
{
    /// <summary>
    /// Mirrors the hookable members of RenneVel.Level_4_train_4: Reset, SpecialAction, the
    /// parameterless constructor, customUpdate and populateLevel. Inside namespace On.RenneVel, an
    /// unqualified RenneVel would resolve to this namespace rather than the game's, so every
    /// reference to the target type is written with global::.
    /// </summary>
    public static class Level_4_train_4
    {
        /// <summary>
        /// A handler added here runs in place of Reset for every instance of the type, not for one
        /// object; the instance being reset arrives as self.
        /// </summary>
        public static event global::On.RenneVel.Level_4_train_4.hook_Reset Reset
        {
            // The event has no backing field, so += goes straight to HookEndpointManager and the
            // handler stays registered until the matching -= runs.
            add
            {
                // Instance together with Public and NonPublic finds Reset whatever its access
                // modifier but excludes static methods, and the empty Type array limits the match
                // to the overload that takes no arguments.
                HookEndpointManager.Add<global::On.RenneVel.Level_4_train_4.hook_Reset>(typeof(global::RenneVel.Level_4_train_4).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                // The MethodInfo is looked up again here rather than cached, so the flags and
                // parameter types must stay identical to the add accessor. The caller has to pass
                // the delegate instance that was added, usually kept in a field for this purpose.
                HookEndpointManager.Remove<global::On.RenneVel.Level_4_train_4.hook_Reset>(typeof(global::RenneVel.Level_4_train_4).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// Only Level_4_train_4 exposes SpecialAction here; the two lab classes below have no such
        /// event, so code that hooks it can target only this type.
        /// </summary>
        public static event global::On.RenneVel.Level_4_train_4.hook_SpecialAction SpecialAction
        {
            add
            {
                // Takes the same lookup path as Reset: a parameterless instance method of any
                // access level.
                HookEndpointManager.Add<global::On.RenneVel.Level_4_train_4.hook_SpecialAction>(typeof(global::RenneVel.Level_4_train_4).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_4_train_4.hook_SpecialAction>(typeof(global::RenneVel.Level_4_train_4).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// Hooks the no-argument constructor. The handler gets an already allocated instance whose
        /// constructor body has not run yet, so fields set by that body are only ready after the
        /// handler calls orig(self).
        /// </summary>
        public static event global::On.RenneVel.Level_4_train_4.hook_ctor ctor
        {
            add
            {
                // GetConstructor takes no name, so the empty Type array alone picks the
                // no-argument constructor, and the Instance flag keeps the static type initializer
                // out of the match.
                HookEndpointManager.Add<global::On.RenneVel.Level_4_train_4.hook_ctor>(typeof(global::RenneVel.Level_4_train_4).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_4_train_4.hook_ctor>(typeof(global::RenneVel.Level_4_train_4).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// The handler receives the elapsed milliseconds and can change them before forwarding. For
        /// example, calling orig(self, 0) when 16 arrives means the original never sees the 16.
        /// </summary>
        public static event global::On.RenneVel.Level_4_train_4.hook_customUpdate customUpdate
        {
            add
            {
                // The Type array holding only typeof(int) selects the customUpdate overload with
                // exactly one int parameter. An overload taking a long, or two ints, would not
                // match.
                HookEndpointManager.Add<global::On.RenneVel.Level_4_train_4.hook_customUpdate>(typeof(global::RenneVel.Level_4_train_4).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                // The parameter array is repeated so that Remove resolves the same overload that
                // Add hooked. If the two lookups differed, the handler would be looked for on
                // another method.
                HookEndpointManager.Remove<global::On.RenneVel.Level_4_train_4.hook_customUpdate>(typeof(global::RenneVel.Level_4_train_4).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        /// <summary>
        /// Lets a handler run code before or after the level's population step, or replace that
        /// step by not calling orig.
        /// </summary>
        public static event global::On.RenneVel.Level_4_train_4.hook_populateLevel populateLevel
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_4_train_4.hook_populateLevel>(typeof(global::RenneVel.Level_4_train_4).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_4_train_4.hook_populateLevel>(typeof(global::RenneVel.Level_4_train_4).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// The original Reset seen as a plain call: the instance is passed explicitly as self. A
        /// handler invokes this to continue into the original body or the next hook in the chain.
        /// EditorBrowsable(Never) only hides the type from IDE completion and has no effect at run
        /// time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// Handler shape for Reset. Returning without calling orig skips the original body for that
        /// call; calling it twice runs it twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.Level_4_train_4.orig_Reset orig, global::RenneVel.Level_4_train_4 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SpecialAction(global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// Any handler must match this exact parameter list, or it cannot be subscribed to the
        /// SpecialAction event.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SpecialAction(global::On.RenneVel.Level_4_train_4.orig_SpecialAction orig, global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// The constructor is modelled as a void instance call on an existing object, which is why
        /// it takes self and returns nothing instead of producing a new instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// Handler for the constructor hook; work placed before orig(self) sees the object before
        /// its constructor body has run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.Level_4_train_4.orig_ctor orig, global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// The int here is the same value the hook received unless the handler substitutes another
        /// one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_4_train_4 self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Parameter order is orig, then self, then the original arguments; the event accessor
        /// above only accepts delegates of this shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.Level_4_train_4.orig_customUpdate orig, global::RenneVel.Level_4_train_4 self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_4_train_4 self);

        /// <summary>
        /// Handler for populateLevel, with the same skip-or-wrap choice as the other hooks.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(global::On.RenneVel.Level_4_train_4.orig_populateLevel orig, global::RenneVel.Level_4_train_4 self);
    }
    /// <summary>
    /// Same pattern for RenneVel.Level_5_lab_1, but with four events: Reset, the constructor,
    /// customUpdate and populateLevel. There is no SpecialAction event.
    /// </summary>
    public static class Level_5_lab_1
    {
        public static event global::On.RenneVel.Level_5_lab_1.hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_1.hook_Reset>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_1.hook_Reset>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// Hooks only the no-argument constructor of Level_5_lab_1; a constructor with parameters
        /// would not be found by the empty Type array.
        /// </summary>
        public static event global::On.RenneVel.Level_5_lab_1.hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_1.hook_ctor>(typeof(global::RenneVel.Level_5_lab_1).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_1.hook_ctor>(typeof(global::RenneVel.Level_5_lab_1).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        public static event global::On.RenneVel.Level_5_lab_1.hook_customUpdate customUpdate
        {
            add
            {
                // Matches the one-int customUpdate overload, resolved by the same rules as in
                // Level_4_train_4.
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_1.hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_1.hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        public static event global::On.RenneVel.Level_5_lab_1.hook_populateLevel populateLevel
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_1.hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_1.hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_1).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        /// <summary>
        /// These delegate types belong to this class and cannot be swapped with the identically
        /// named ones in Level_4_train_4, because self is typed to Level_5_lab_1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_5_lab_1 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.Level_5_lab_1.orig_Reset orig, global::RenneVel.Level_5_lab_1 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_5_lab_1 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.Level_5_lab_1.orig_ctor orig, global::RenneVel.Level_5_lab_1 self);

        /// <summary>
        /// Forwarding elapsedTimeMilliseconds unchanged through this delegate keeps the original's
        /// behaviour as if no hook were present.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_5_lab_1 self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.Level_5_lab_1.orig_customUpdate orig, global::RenneVel.Level_5_lab_1 self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_5_lab_1 self);

        /// <summary>
        /// Handler for Level_5_lab_1.populateLevel. Not calling orig leaves that population step
        /// undone for the instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(global::On.RenneVel.Level_5_lab_1.orig_populateLevel orig, global::RenneVel.Level_5_lab_1 self);
    }
    /// <summary>
    /// Same four events for RenneVel.Level_5_lab_2. Each lookup is bound to this type through
    /// typeof, so hooking a member here does not affect the like-named member of Level_5_lab_1.
    /// </summary>
    public static class Level_5_lab_2
    {
        public static event global::On.RenneVel.Level_5_lab_2.hook_Reset Reset
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_2.hook_Reset>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_2.hook_Reset>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        public static event global::On.RenneVel.Level_5_lab_2.hook_ctor ctor
        {
            add
            {
                // Resolves the no-argument constructor of Level_5_lab_2 on every subscription.
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_2.hook_ctor>(typeof(global::RenneVel.Level_5_lab_2).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_2.hook_ctor>(typeof(global::RenneVel.Level_5_lab_2).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        public static event global::On.RenneVel.Level_5_lab_2.hook_customUpdate customUpdate
        {
            add
            {
                // Picks the customUpdate overload with a single int parameter on Level_5_lab_2.
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_2.hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_2.hook_customUpdate>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
                {
                    typeof(int)
                }, null), value);
            }
        }

        public static event global::On.RenneVel.Level_5_lab_2.hook_populateLevel populateLevel
        {
            add
            {
                HookEndpointManager.Add<global::On.RenneVel.Level_5_lab_2.hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
            remove
            {
                // Must be called with the delegate that was passed to the add accessor for
                // populateLevel on this type.
                HookEndpointManager.Remove<global::On.RenneVel.Level_5_lab_2.hook_populateLevel>(typeof(global::RenneVel.Level_5_lab_2).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_5_lab_2 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(global::On.RenneVel.Level_5_lab_2.orig_Reset orig, global::RenneVel.Level_5_lab_2 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_5_lab_2 self);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(global::On.RenneVel.Level_5_lab_2.orig_ctor orig, global::RenneVel.Level_5_lab_2 self);

        /// <summary>
        /// The original customUpdate of Level_5_lab_2, taking the instance explicitly followed by
        /// the elapsed milliseconds.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_5_lab_2 self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(global::On.RenneVel.Level_5_lab_2.orig_customUpdate orig, global::RenneVel.Level_5_lab_2 self, int elapsedTimeMilliseconds);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_5_lab_2 self);

        /// <summary>
        /// Handler shape for Level_5_lab_2.populateLevel: the orig delegate first, then the
        /// instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(global::On.RenneVel.Level_5_lab_2.orig_populateLevel orig, global::RenneVel.Level_5_lab_2 self);
    }
}
