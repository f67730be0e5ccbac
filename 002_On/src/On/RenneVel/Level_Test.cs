/*
 * Lets other code intercept the parameterless constructor and the Reset, customUpdate and
 * populateLevel instance methods of three RenneVel level types by subscribing to static events.
 * Each event's add accessor finds the target member through reflection and passes it, with the
 * subscriber's delegate, to MonoMod's HookEndpointManager, which detours the member so the
 * delegate runs in its place. The remove accessor repeats the same lookup and asks the manager to
 * undo that pairing. A subscriber gets an orig delegate and the instance, plus the elapsed
 * milliseconds for customUpdate, and decides whether and when to call orig to run the original
 * body. No state is kept here: every subscription and removal repeats the reflection lookup, and
 * the manager holds the hooks.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using RenneVel;
namespace On.RenneVel
{
    /// <summary>
    /// Helps you hook into Level_Test.
    /// </summary>
    public static class Level_Test
    {
        /// <param name="orig">The hooked constructor.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_Test self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_Test self);
        
        /// <summary>
        /// Add a hook onto the constructor of Level_Test.
        /// </summary>
        public static event hook_ctor ctor
        {
            // Inlining is only a JIT hint; the same constructor reaches HookEndpointManager
            // whether or not the accessor is inlined.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Instance with both visibility flags and an empty parameter array matches only a
                // parameterless instance constructor, public or not. The static type initializer
                // is excluded because Static is absent. A null binder and null modifiers give the
                // default exact match on parameter types.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_Test).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // The remove side mirrors the add side so that the same constructor is found again.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // The manager finds the hook to undo by the constructor and the delegate.
                // Unsubscribing therefore needs a delegate equal to the one added; a new delegate
                // built from the same method and target compares equal.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_Test).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_Test self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_Test self);
        
        /// <summary>
        /// Add a hook onto Level_Test::Reset().
        /// </summary>
        public static event hook_Reset Reset
        {
            // Same inlining hint as the other accessors; it does not change which method is
            // hooked.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // The lookup uses the name Reset and an empty parameter array, so only a Reset
                // that takes no arguments is hooked; an overload with parameters would not match.
                // Reflection runs again on every subscription, because nothing is cached.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_Test).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Removal must resolve to the same MethodInfo as add, or the manager is asked about a
            // method it never detoured.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Uses the same name, flags and empty signature as the add accessor above.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_Test).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_Test self, int elapsedTimeMilliseconds);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_Test self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// Add a hook onto Level_Test::customUpdate(System.Int32).
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            // Inlining hint only; the event still resolves customUpdate by reflection at the time
            // of the call.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // The Type[1] holding typeof(int) selects the customUpdate overload whose single
                // parameter is an int, which matches orig_customUpdate's extra argument. A hook
                // may change the value before forwarding it: calling orig(self,
                // elapsedTimeMilliseconds * 2) on a 16 ms frame makes the original body see 32.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_Test).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
            // The remove accessor has to rebuild the same one-int signature that was used when the
            // hook was added.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // If only one of the two Type arrays were changed, add and remove would target
                // different overloads and this removal would miss the hook.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_Test).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_Test self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_Test self);
        
        /// <summary>
        /// Add a hook onto Level_Test::populateLevel().
        /// </summary>
        public static event hook_populateLevel populateLevel
        {
            // Inlining hint; it has no effect on the populateLevel lookup that follows.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // populateLevel is looked up with no parameters. Its hook receives only orig and
                // the instance, and a hook that returns without calling orig leaves the original
                // body unrun for that call.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_Test).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Mirrors the add accessor so the same populateLevel method is resolved.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Detaches the populateLevel hook using the lookup that attached it.
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_Test).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// Helps you hook into Level_TestAnims.
    /// </summary>
    public static class Level_TestAnims
    {
        /// <param name="orig">The hooked constructor.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_TestAnims self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_TestAnims self);
        
        /// <summary>
        /// Add a hook onto the constructor of Level_TestAnims.
        /// </summary>
        public static event hook_ctor ctor
        {
            // The accessors of this class work the same way as those for Level_Test but target
            // RenneVel.Level_TestAnims.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Each nested class has its own delegate types, and their self parameter is that
                // class's level type. The constructor found here belongs to Level_TestAnims, so
                // this hook is tracked apart from the one on Level_Test's constructor.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_TestAnims).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Removal resolves the same parameterless constructor of Level_TestAnims.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // The handler must equal the one passed to add for the manager to find and undo
                // the detour.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_TestAnims).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_TestAnims self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_TestAnims self);
        
        /// <summary>
        /// Add a hook onto Level_TestAnims::Reset().
        /// </summary>
        public static event hook_Reset Reset
        {
            // Inlining hint; the target is still found by name.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Only a parameterless Reset on Level_TestAnims matches. Code placed before the
                // orig call in the hook runs before the original reset logic, and code placed
                // after it runs once that logic returns.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_TestAnims).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // The remove accessor looks up Reset exactly as add did.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Passes the same MethodInfo and delegate back to the manager to detach the Reset
                // hook.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_TestAnims).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_TestAnims self, int elapsedTimeMilliseconds);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_TestAnims self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// Add a hook onto Level_TestAnims::customUpdate(System.Int32).
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            // Inlining hint; it does not affect the reflection lookup.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // The int signature ties this hook to the one-argument customUpdate of
                // Level_TestAnims. The elapsed value is passed by value, so changing it inside the
                // hook affects only what this hook hands to orig.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_TestAnims).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
            // Removal rebuilds the same one-int signature as add.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Detaches the customUpdate hook of Level_TestAnims; hooks on the other level
                // types are keyed by their own methods and stay attached.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_TestAnims).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_TestAnims self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_TestAnims self);
        
        /// <summary>
        /// Add a hook onto Level_TestAnims::populateLevel().
        /// </summary>
        public static event hook_populateLevel populateLevel
        {
            // Inlining hint only.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Resolves the parameterless populateLevel of Level_TestAnims and hands it to the
                // manager along with the subscriber's delegate.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_TestAnims).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Mirrors the add accessor.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Same lookup as add, so the manager removes the pairing it created.
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_TestAnims).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
    }
    /// <summary>
    /// Helps you hook into Level_TestDistance.
    /// </summary>
    public static class Level_TestDistance
    {
        /// <param name="orig">The hooked constructor.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_TestDistance self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_TestDistance self);
        
        /// <summary>
        /// Add a hook onto the constructor of Level_TestDistance.
        /// </summary>
        public static event hook_ctor ctor
        {
            // Inlining hint; the constructor lookup is unchanged.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Hooks the parameterless instance constructor of Level_TestDistance. Overloads
                // that take parameters are not matched by the empty Type array.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_TestDistance).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // The remove accessor must resolve the same constructor again.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Undoes the constructor detour for the handler that equals the given delegate.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_TestDistance).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_TestDistance self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_TestDistance self);
        
        /// <summary>
        /// Add a hook onto Level_TestDistance::populateLevel().
        /// </summary>
        public static event hook_populateLevel populateLevel
        {
            // In this class populateLevel is declared before Reset. The order does not matter,
            // because each accessor resolves only its own member.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Looks up populateLevel of Level_TestDistance with no parameters and registers
                // the subscriber's handler for it.
                HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_TestDistance).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Same inlining hint as the add accessor.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Detaches using the same name, flags and signature as the add accessor.
                HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_TestDistance).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_TestDistance self);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_TestDistance self);
        
        /// <summary>
        /// Add a hook onto Level_TestDistance::Reset().
        /// </summary>
        public static event hook_Reset Reset
        {
            // Inlining hint only.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // Targets the parameterless Reset of Level_TestDistance; the instance passed to
                // the hook is the one on which Reset was called.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_TestDistance).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
            // Removal mirrors the add lookup.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // The delegate given here must equal the one passed to add for the Reset hook to
                // be found.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_TestDistance).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[0], null), value);
            }
        }
        
        /// <param name="orig">The hooked method.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_TestDistance self, int elapsedTimeMilliseconds);
        
        /// <param name="self">The <c>this</c> instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_TestDistance self, int elapsedTimeMilliseconds);
        
        /// <summary>
        /// Add a hook onto Level_TestDistance::customUpdate(System.Int32).
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            // Inlining hint; it does not change the overload chosen below.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add
            {
                // The one-int signature picks customUpdate on Level_TestDistance. The hook sees
                // the elapsed milliseconds before the original body does, and it can pass the
                // value on unchanged, altered, or not at all.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_TestDistance).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
            // The remove accessor repeats the single-int parameter lookup.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove
            {
                // Detaches the customUpdate hook of Level_TestDistance by the same MethodInfo and
                // delegate that were used to attach it.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_TestDistance).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[1] { typeof(int) }, null), value);
            }
        }
    }
}
