#pragma warning disable CS1591
namespace On.RenneVel
{
    using global::RenneVel;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// Hook points for RenneVel.Level_7_final_4. This static class has the same name as its target
    /// inside the On.RenneVel namespace, so every signature writes global:: to reach the game type
    /// rather than this class.
    /// </summary>
    public static class Level_7_final_4
    {
        /// <summary>
        /// Calling this delegate with self runs the Reset that was in place before the hook, so a
        /// handler that never calls it skips that body entirely.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_4 self);
        /// <summary>
        /// Handler shape: orig first, then the instance. EditorBrowsable Never hides these delegate
        /// types from IntelliSense listings but leaves them fully usable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_4 self);
        /// <summary>
        /// Subscribing with += wraps Reset with the handler, and -= unwraps it.
        /// </summary>
        public static event hook_Reset Reset
        {
            // Searches public and non-public instance members, so Reset is found whatever its
            // access level; the empty Type array matches only the parameterless overload.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_4).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            // Repeats the same lookup so removal targets the same method; pass the same delegate
            // instance that was added.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_4).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        /// <summary>
        /// self is already allocated when a constructor hook runs, and calling orig executes the
        /// constructor body on that object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_4 self);
        /// <summary>
        /// Named ctor because a constructor has no ordinary method name, which is also why the
        /// accessors call GetConstructor instead of GetMethod.
        /// </summary>
        public static event hook_ctor ctor
        {
            // The empty Type array restricts the match to the parameterless instance constructor.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_4).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_4).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        /// <summary>
        /// The hook may change elapsedTimeMilliseconds before calling orig; for example, a handler
        /// calling orig(self, ms * 2) with ms = 16 makes customUpdate run as if 32 milliseconds had
        /// passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_4 self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_4 self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            // new Type[]{typeof(int)} selects the customUpdate overload taking exactly one int,
            // matching the orig_customUpdate signature.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_4).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_4).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
        }

        /// <summary>
        /// Code a handler places after the orig call sees whatever populateLevel has already set up
        /// on the instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_4 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_4 self);
        public static event hook_populateLevel populateLevel
        {
            // Uses the same flags as the other lookups, so a private populateLevel is still found.
            add => HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_4).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_4).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

    }
}
namespace On.RenneVel
{
    using global::RenneVel;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// The same four hook points aimed at Level_7_final_5, with every member resolved from typeof
    /// Level_7_final_5.
    /// </summary>
    public static class Level_7_final_5
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_5 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_5 self);
        public static event hook_Reset Reset
        {
            // Parameterless Reset, public or non-public, as for the previous type.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_5).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_5).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_5 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_5 self);
        public static event hook_ctor ctor
        {
            // Only the parameterless constructor matches; a hook here runs for objects built
            // through that constructor.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_5).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_5).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_5 self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_5 self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            // The int in the lookup must stay in step with orig_customUpdate; if customUpdate's
            // parameter list differs, GetMethod finds no match.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_5).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_5).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_5 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_5 self);
        public static event hook_populateLevel populateLevel
        {
            // Same populateLevel lookup as for Level_7_final_4, here on the Level_7_final_5 type.
            add => HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_5).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_5).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

    }
}
namespace On.RenneVel
{
    using global::RenneVel;
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;

    /// <summary>
    /// Hook points for Level_7_final_8, built the same way as for the two types above.
    /// </summary>
    public static class Level_7_final_8
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Level_7_final_8 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_7_final_8 self);
        public static event hook_Reset Reset
        {
            // Matches the parameterless Reset of Level_7_final_8 among public and non-public
            // instance methods.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.Level_7_final_8).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.Level_7_final_8).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Level_7_final_8 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_7_final_8 self);
        public static event hook_ctor ctor
        {
            // Parameterless instance constructor of Level_7_final_8; calling orig from the hook
            // runs its body on self.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Level_7_final_8).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Level_7_final_8).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.Level_7_final_8 self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_7_final_8 self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            // Selects the one-int customUpdate overload, whose argument reaches the hook as
            // elapsedTimeMilliseconds.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_8).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.Level_7_final_8).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_populateLevel(global::RenneVel.Level_7_final_8 self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_7_final_8 self);
        public static event hook_populateLevel populateLevel
        {
            // Registers the handler for the parameterless populateLevel of Level_7_final_8;
            // removal in the next accessor needs the same delegate.
            add => HookEndpointManager.Add<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_8).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
            remove => HookEndpointManager.Remove<hook_populateLevel>(typeof(global::RenneVel.Level_7_final_8).GetMethod("populateLevel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null), value);
        }

    }
}
