/*
 * Exposes detour hooks on instance members of RenneVel.Player as static C# events that a mod
 * subscribes to with += and unsubscribes from with -=. Each event's add accessor finds its target
 * by reflection, using the member name and an exact array of parameter types, and passes that
 * target and the subscriber's delegate to MonoMod's HookEndpointManager.Add. The matching remove
 * accessor repeats the same lookup and calls HookEndpointManager.Remove. For each target, an orig_
 * delegate mirrors the original signature with the instance moved into a leading self parameter,
 * and a hook_ delegate adds a leading orig parameter so a handler can call through to the original
 * or skip it. The class keeps no state of its own: registrations live in the manager, so -= must
 * pass the same delegate instance that += added. The assembly attribute sets this assembly's
 * version to 0.0.0.0.
 */
[assembly: global::System.Reflection.AssemblyVersionAttribute("0.0.0.0")]
namespace On.RenneVel
{
    /// <summary>
    /// Static because a detour patches the method for every RenneVel.Player object at once, and the
    /// object a hooked call targets arrives in each handler's self parameter. References to the
    /// hooked class are written as global::RenneVel.Player because, inside namespace On.RenneVel, a
    /// bare RenneVel.Player would resolve through the enclosing On namespace to this class instead
    /// of the game class.
    /// </summary>
    public static class Player
    {
        /// <summary>
        /// Hooks the parameterless instance constructor, so a handler runs for every
        /// RenneVel.Player that is built. Inside the handler, self is the object under
        /// construction: field initializers and the constructor body both run inside orig(self), so
        /// before that call every field still holds its default value.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_ctor ctor
        {
            add
            {
                // GetConstructor with an empty Type array matches only a constructor taking no
                // arguments. The Instance flag keeps a static constructor out of the match, and
                // Public | NonPublic lets a private or internal constructor match as well. The
                // found ConstructorInfo and the handler in value are what the manager pairs up.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_ctor>(typeof(global::RenneVel.Player).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }

            remove
            {
                // The lookup is repeated here rather than cached, so add and remove reach the same
                // ConstructorInfo only while their flags and type arrays stay identical; any edit
                // to one accessor must be copied to the other.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_ctor>(typeof(global::RenneVel.Player).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// The shape of the call a handler receives as orig: invoking orig(self) runs the original
        /// constructor on self. EditorBrowsableState.Never only hides the delegate from code
        /// completion in other assemblies; it stays fully usable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for the ctor event. A handler that never calls orig leaves the constructor
        /// unrun for that object, so its fields stay at their defaults. Code placed after
        /// orig(self) sees the finished object; code placed before it sees the blank one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(On.RenneVel.Player.orig_ctor orig, global::RenneVel.Player self);

        /// <summary>
        /// Targets the GetWeaponName overload taking one RenneVel.WeaponType. Because the original
        /// returns a string, every handler returns one too, and whatever the outermost handler
        /// returns is what the caller of GetWeaponName receives.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_GetWeaponName GetWeaponName
        {
            add
            {
                // The type array must match the parameter list exactly; if GetWeaponName's
                // parameters change in RenneVel.Player, this lookup stops finding it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_GetWeaponName>(typeof(global::RenneVel.Player).GetMethod("GetWeaponName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.WeaponType) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_GetWeaponName>(typeof(global::RenneVel.Player).GetMethod("GetWeaponName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.WeaponType) }, null), value);
            }
        }

        /// <summary>
        /// Calling this with the same self and type yields the original's string, which a handler
        /// may return as is or alter first; for example, returning orig(self, type) + "!" makes
        /// every caller see the original name with one character appended.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string orig_GetWeaponName(global::RenneVel.Player self, global::RenneVel.WeaponType type);
        /// <summary>
        /// When several handlers subscribe, the orig a handler receives leads to the next handler
        /// in the chain and finally to the original method, so a handler that returns without
        /// calling orig also bypasses every handler further down.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate string hook_GetWeaponName(On.RenneVel.Player.orig_GetWeaponName orig, global::RenneVel.Player self, global::RenneVel.WeaponType type);

        /// <summary>
        /// Hooks the SaveMoney overload with no parameters; a handler runs in place of that call on
        /// the object passed as self, and the original runs only if the handler calls orig(self).
        /// </summary>
        public static event global::On.RenneVel.Player.hook_SaveMoney SaveMoney
        {
            add
            {
                // The empty Type array restricts the match to a SaveMoney that takes no arguments;
                // a SaveMoney with parameters would not be matched by this lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_SaveMoney>(typeof(global::RenneVel.Player).GetMethod("SaveMoney", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_SaveMoney>(typeof(global::RenneVel.Player).GetMethod("SaveMoney", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Signature of the original SaveMoney with its instance made explicit as self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SaveMoney(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for SaveMoney; work placed before orig(self) happens before the original's
        /// own work, work after it happens afterwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SaveMoney(On.RenneVel.Player.orig_SaveMoney orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks AddStat_Money(int). A handler sees the incoming moneyAmount and may forward a
        /// different one: calling orig(self, moneyAmount * 2) turns a call with 50 into the
        /// original seeing 100. Integer arithmetic is unchecked unless the project enables
        /// checking, so doubling a value above int.MaxValue / 2 wraps to a negative number.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_AddStat_Money AddStat_Money
        {
            add
            {
                // typeof(int) selects the single-int overload; a long or other numeric parameter
                // would not match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_AddStat_Money>(typeof(global::RenneVel.Player).GetMethod("AddStat_Money", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_AddStat_Money>(typeof(global::RenneVel.Player).GetMethod("AddStat_Money", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original AddStat_Money with its instance first; the int it is given is exactly what the
        /// handler passes, not necessarily what the caller passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_AddStat_Money(global::RenneVel.Player self, int moneyAmount);
        /// <summary>
        /// Handler type for AddStat_Money; passing 0 to orig still runs the original, while not
        /// calling orig skips it altogether.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_AddStat_Money(On.RenneVel.Player.orig_AddStat_Money orig, global::RenneVel.Player self, int moneyAmount);

        /// <summary>
        /// Hooks the parameterless BeginArcadeMode on the instance self.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_BeginArcadeMode BeginArcadeMode
        {
            add
            {
                // Same lookup shape as SaveMoney: name plus an empty parameter list, instance
                // methods only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_BeginArcadeMode>(typeof(global::RenneVel.Player).GetMethod("BeginArcadeMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_BeginArcadeMode>(typeof(global::RenneVel.Player).GetMethod("BeginArcadeMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original BeginArcadeMode, taking only its instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_BeginArcadeMode(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for BeginArcadeMode; returning without calling orig means the original
        /// never runs for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_BeginArcadeMode(On.RenneVel.Player.orig_BeginArcadeMode orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks ArcadeModeClearedLevel(int, int). Both parameters are int, so the compiler cannot
        /// catch them being swapped: orig(self, levelNumber, pointsToAdd) compiles yet hands the
        /// level number to the points parameter, e.g. a call with 500 and 3 reaches the original as
        /// 3 and 500.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_ArcadeModeClearedLevel ArcadeModeClearedLevel
        {
            add
            {
                // The two typeof(int) entries must stay in the same order and count as the
                // original's parameters for the lookup to succeed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_ArcadeModeClearedLevel>(typeof(global::RenneVel.Player).GetMethod("ArcadeModeClearedLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_ArcadeModeClearedLevel>(typeof(global::RenneVel.Player).GetMethod("ArcadeModeClearedLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original ArcadeModeClearedLevel; the parameter order here, pointsToAdd then levelNumber,
        /// is the order orig expects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ArcadeModeClearedLevel(global::RenneVel.Player self, int pointsToAdd, int levelNumber);
        /// <summary>
        /// Handler type for ArcadeModeClearedLevel; a handler may change either value before
        /// passing it on, e.g. forwarding pointsToAdd + 100 turns 500 into 600.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ArcadeModeClearedLevel(On.RenneVel.Player.orig_ArcadeModeClearedLevel orig, global::RenneVel.Player self, int pointsToAdd, int levelNumber);

        /// <summary>
        /// Hooks SaveArcadeModeScore(bool). A handler can force either branch of the original by
        /// passing a constant, e.g. orig(self, true) whatever gameOver arrived as.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_SaveArcadeModeScore SaveArcadeModeScore
        {
            add
            {
                // typeof(bool) in the array picks the overload whose single parameter is a bool.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_SaveArcadeModeScore>(typeof(global::RenneVel.Player).GetMethod("SaveArcadeModeScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(bool) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_SaveArcadeModeScore>(typeof(global::RenneVel.Player).GetMethod("SaveArcadeModeScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(bool) }, null), value);
            }
        }

        /// <summary>
        /// Original SaveArcadeModeScore; gameOver is whatever the handler forwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SaveArcadeModeScore(global::RenneVel.Player self, bool gameOver);
        /// <summary>
        /// Handler type for SaveArcadeModeScore; no return value, so skipping orig simply drops the
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SaveArcadeModeScore(On.RenneVel.Player.orig_SaveArcadeModeScore orig, global::RenneVel.Player self, bool gameOver);

        /// <summary>
        /// Hooks the parameterless ClearLevelStats on self.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_ClearLevelStats ClearLevelStats
        {
            add
            {
                // Empty parameter list again: only a ClearLevelStats without arguments is matched.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_ClearLevelStats>(typeof(global::RenneVel.Player).GetMethod("ClearLevelStats", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_ClearLevelStats>(typeof(global::RenneVel.Player).GetMethod("ClearLevelStats", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original ClearLevelStats, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ClearLevelStats(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for ClearLevelStats; state a handler reads after orig(self) is whatever the
        /// original left behind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ClearLevelStats(On.RenneVel.Player.orig_ClearLevelStats orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks the parameterless customLoadContent. Code in a handler after orig(self) runs once
        /// the original has done its work for that instance.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_customLoadContent customLoadContent
        {
            add
            {
                // The lowercase name is passed to GetMethod exactly as written; the lookup is
                // case-sensitive, so the string must match the method's spelling.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_customLoadContent>(typeof(global::RenneVel.Player).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_customLoadContent>(typeof(global::RenneVel.Player).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original customLoadContent, taking only its instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for customLoadContent.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(On.RenneVel.Player.orig_customLoadContent orig, global::RenneVel.Player self);

        /// <summary>
        /// The event name carries the parameter types because customUpdate is looked up here with
        /// two different parameter lists and two events cannot share one name; this one targets
        /// customUpdate(int).
        /// </summary>
        public static event global::On.RenneVel.Player.hook_customUpdate_int customUpdate_int
        {
            add
            {
                // With only typeof(int) in the array, this lookup cannot pick up the
                // three-parameter customUpdate; each overload must be hooked through its own
                // event.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_customUpdate_int>(typeof(global::RenneVel.Player).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_customUpdate_int>(typeof(global::RenneVel.Player).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original single-argument customUpdate; elapsedTimeMilliseconds is forwarded as the
        /// handler passes it, so a handler passing elapsedTimeMilliseconds * 2 makes the original
        /// see 32 for a 16 ms frame.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate_int(global::RenneVel.Player self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handler type for customUpdate(int); hooking it does not touch the overload with
        /// GamePadState parameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate_int(On.RenneVel.Player.orig_customUpdate_int orig, global::RenneVel.Player self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Targets customUpdate(int, GamePadState, GamePadState). A handler on the single-int event
        /// above does not run for calls to this overload, and the reverse holds too.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_customUpdate_int_GamePadState_GamePadState customUpdate_int_GamePadState_GamePadState
        {
            add
            {
                // The array lists int and then two Microsoft.Xna.Framework.Input.GamePadState
                // entries, matching the three parameters in order.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_customUpdate_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_customUpdate_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }
        }

        /// <summary>
        /// Original three-argument customUpdate. GamePadState is a struct, so gps and pgps are
        /// copies: a handler changing its locals affects the original only through the values it
        /// passes to orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate_int_GamePadState_GamePadState(global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);
        /// <summary>
        /// Handler type for this overload; a handler may forward a different GamePadState in place
        /// of gps or pgps, and the original sees only what is forwarded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate_int_GamePadState_GamePadState(On.RenneVel.Player.orig_customUpdate_int_GamePadState_GamePadState orig, global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);

        /// <summary>
        /// Hooks customDraw(SpriteBatch). Draw calls a handler makes before orig are queued before
        /// the original's and those made after are queued after it; which ends up on top depends on
        /// how the batch was begun, which this code does not set.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_customDraw customDraw
        {
            add
            {
                // The single typeof(SpriteBatch) entry selects the overload drawing through one
                // Microsoft.Xna.Framework.Graphics.SpriteBatch.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_customDraw>(typeof(global::RenneVel.Player).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_customDraw>(typeof(global::RenneVel.Player).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Original customDraw; the spriteBatch passed on is the one the handler forwards, normally
        /// the same object it received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Handler type for customDraw; skipping orig leaves out everything the original would draw
        /// for that instance on that frame.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(On.RenneVel.Player.orig_customDraw orig, global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hooks drawBackArm(SpriteBatch), a separate target from customDraw; hooking one does not
        /// hook the other.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_drawBackArm drawBackArm
        {
            add
            {
                // Same lookup pattern as customDraw, differing only in the method name string.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_drawBackArm>(typeof(global::RenneVel.Player).GetMethod("drawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_drawBackArm>(typeof(global::RenneVel.Player).GetMethod("drawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Original drawBackArm, taking the instance and the batch to draw into.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_drawBackArm(global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Handler type for drawBackArm; the ordering rule described for customDraw applies here
        /// too.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_drawBackArm(On.RenneVel.Player.orig_drawBackArm orig, global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hooks drawFrontArm(SpriteBatch), matched separately from drawBackArm by name.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_drawFrontArm drawFrontArm
        {
            add
            {
                // The name string is the only difference from the drawBackArm lookup, so a typo
                // here would silently target nothing of the intended method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_drawFrontArm>(typeof(global::RenneVel.Player).GetMethod("drawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_drawFrontArm>(typeof(global::RenneVel.Player).GetMethod("drawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Original drawFrontArm with its instance as self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_drawFrontArm(global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Handler type for drawFrontArm.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_drawFrontArm(On.RenneVel.Player.orig_drawFrontArm orig, global::RenneVel.Player self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hooks the parameterless switchWeapons; a handler that does not call orig(self) prevents
        /// the original from running for that call.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_switchWeapons switchWeapons
        {
            add
            {
                // Empty parameter list: only a switchWeapons without arguments matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_switchWeapons>(typeof(global::RenneVel.Player).GetMethod("switchWeapons", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_switchWeapons>(typeof(global::RenneVel.Player).GetMethod("switchWeapons", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original switchWeapons, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_switchWeapons(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for switchWeapons.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_switchWeapons(On.RenneVel.Player.orig_switchWeapons orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks fireWeapon(Vector2). Vector2 is a struct passed by value, so a handler can forward
        /// a changed copy: orig(self, shotVector * 2f) turns (3, 4) into (6, 8) for the original,
        /// while the caller's own vector is untouched.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_fireWeapon fireWeapon
        {
            add
            {
                // typeof(Microsoft.Xna.Framework.Vector2) must match the parameter type exactly; a
                // different vector type would not be found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_fireWeapon>(typeof(global::RenneVel.Player).GetMethod("fireWeapon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_fireWeapon>(typeof(global::RenneVel.Player).GetMethod("fireWeapon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Original fireWeapon; it receives the shotVector the handler forwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_fireWeapon(global::RenneVel.Player self, global::Microsoft.Xna.Framework.Vector2 shotVector);
        /// <summary>
        /// Handler type for fireWeapon; one call to the hooked method produces as many original
        /// calls as the handler makes to orig, e.g. calling orig twice runs the original twice.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_fireWeapon(On.RenneVel.Player.orig_fireWeapon orig, global::RenneVel.Player self, global::Microsoft.Xna.Framework.Vector2 shotVector);

        /// <summary>
        /// Targets incrementCooldownTimer(int); as with customUpdate, the suffix in the event name
        /// separates it from the GamePadState overload.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_incrementCooldownTimer_int incrementCooldownTimer_int
        {
            add
            {
                // Only typeof(int) is listed, so only the one-argument incrementCooldownTimer
                // matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_incrementCooldownTimer_int>(typeof(global::RenneVel.Player).GetMethod("incrementCooldownTimer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_incrementCooldownTimer_int>(typeof(global::RenneVel.Player).GetMethod("incrementCooldownTimer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original incrementCooldownTimer(int); a handler forwarding 0 as elapsedTimeMilliseconds
        /// still runs the original, but with no elapsed time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_incrementCooldownTimer_int(global::RenneVel.Player self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handler type for the int overload of incrementCooldownTimer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_incrementCooldownTimer_int(On.RenneVel.Player.orig_incrementCooldownTimer_int orig, global::RenneVel.Player self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Targets incrementCooldownTimer(int, GamePadState, GamePadState); calls to this overload
        /// bypass handlers on the single-int event.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_incrementCooldownTimer_int_GamePadState_GamePadState incrementCooldownTimer_int_GamePadState_GamePadState
        {
            add
            {
                // Three-entry type array, in the same order as the original's parameters.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_incrementCooldownTimer_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("incrementCooldownTimer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_incrementCooldownTimer_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("incrementCooldownTimer", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }
        }

        /// <summary>
        /// Original three-argument incrementCooldownTimer; gps and pgps arrive as struct copies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_incrementCooldownTimer_int_GamePadState_GamePadState(global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);
        /// <summary>
        /// Handler type for this overload; what reaches the original is only what the handler
        /// forwards.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_incrementCooldownTimer_int_GamePadState_GamePadState(On.RenneVel.Player.orig_incrementCooldownTimer_int_GamePadState_GamePadState orig, global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);

        /// <summary>
        /// Hooks addEnergy_roboWrynOnly(int); the name is matched literally, including its
        /// underscores and casing.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_addEnergy_roboWrynOnly addEnergy_roboWrynOnly
        {
            add
            {
                // typeof(int) selects the overload whose single parameter is named action.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_addEnergy_roboWrynOnly>(typeof(global::RenneVel.Player).GetMethod("addEnergy_roboWrynOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_addEnergy_roboWrynOnly>(typeof(global::RenneVel.Player).GetMethod("addEnergy_roboWrynOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original addEnergy_roboWrynOnly; action is passed through as the handler forwards it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_addEnergy_roboWrynOnly(global::RenneVel.Player self, int action);
        /// <summary>
        /// Handler type for addEnergy_roboWrynOnly; not calling orig discards the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_addEnergy_roboWrynOnly(On.RenneVel.Player.orig_addEnergy_roboWrynOnly orig, global::RenneVel.Player self, int action);

        /// <summary>
        /// Hooks dodge_initiate(Vector2). A handler may forward a changed direction, e.g.
        /// -direction turns (1, 0) into (-1, 0) for the original.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_dodge_initiate dodge_initiate
        {
            add
            {
                // Same single-Vector2 lookup as fireWeapon, under a different method name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_dodge_initiate>(typeof(global::RenneVel.Player).GetMethod("dodge_initiate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_dodge_initiate>(typeof(global::RenneVel.Player).GetMethod("dodge_initiate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Original dodge_initiate, taking the instance and a direction copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_initiate(global::RenneVel.Player self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// Handler type for dodge_initiate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_initiate(On.RenneVel.Player.orig_dodge_initiate orig, global::RenneVel.Player self, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Targets dodge_persist(int); the int_GamePadState_GamePadState event below is needed for
        /// the other overload.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_dodge_persist_int dodge_persist_int
        {
            add
            {
                // Only the one-argument dodge_persist matches this array.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_dodge_persist_int>(typeof(global::RenneVel.Player).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_dodge_persist_int>(typeof(global::RenneVel.Player).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original dodge_persist(int) with the instance first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_persist_int(global::RenneVel.Player self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Handler type for the int overload of dodge_persist.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_persist_int(On.RenneVel.Player.orig_dodge_persist_int orig, global::RenneVel.Player self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Targets dodge_persist(int, GamePadState, GamePadState); hooks on the single-int event do
        /// not run for this overload.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_dodge_persist_int_GamePadState_GamePadState dodge_persist_int_GamePadState_GamePadState
        {
            add
            {
                // Three-entry type array in parameter order: int, then two GamePadState values.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_dodge_persist_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_dodge_persist_int_GamePadState_GamePadState>(typeof(global::RenneVel.Player).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(global::Microsoft.Xna.Framework.Input.GamePadState), typeof(global::Microsoft.Xna.Framework.Input.GamePadState) }, null), value);
            }
        }

        /// <summary>
        /// Original three-argument dodge_persist; both GamePadState values are copies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_persist_int_GamePadState_GamePadState(global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);
        /// <summary>
        /// Handler type for this overload of dodge_persist.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_persist_int_GamePadState_GamePadState(On.RenneVel.Player.orig_dodge_persist_int_GamePadState_GamePadState orig, global::RenneVel.Player self, int elapsedTimeMilliseconds, global::Microsoft.Xna.Framework.Input.GamePadState gps, global::Microsoft.Xna.Framework.Input.GamePadState pgps);

        /// <summary>
        /// Hooks the parameterless dodge_trailFX.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_dodge_trailFX dodge_trailFX
        {
            add
            {
                // Empty parameter list; only a dodge_trailFX with no arguments matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_dodge_trailFX>(typeof(global::RenneVel.Player).GetMethod("dodge_trailFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_dodge_trailFX>(typeof(global::RenneVel.Player).GetMethod("dodge_trailFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original dodge_trailFX, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_trailFX(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for dodge_trailFX; skipping orig means the original never runs for that
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_trailFX(On.RenneVel.Player.orig_dodge_trailFX orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks the parameterless dodge_initiateFX, a separate target from dodge_initiate.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_dodge_initiateFX dodge_initiateFX
        {
            add
            {
                // Matched by its exact name and an empty parameter list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_dodge_initiateFX>(typeof(global::RenneVel.Player).GetMethod("dodge_initiateFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_dodge_initiateFX>(typeof(global::RenneVel.Player).GetMethod("dodge_initiateFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original dodge_initiateFX, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_initiateFX(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for dodge_initiateFX.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_initiateFX(On.RenneVel.Player.orig_dodge_initiateFX orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks the parameterless InstantKill; a handler that returns without calling orig(self)
        /// stops the original from running for that call.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_InstantKill InstantKill
        {
            add
            {
                // Empty parameter list, instance methods only.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_InstantKill>(typeof(global::RenneVel.Player).GetMethod("InstantKill", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_InstantKill>(typeof(global::RenneVel.Player).GetMethod("InstantKill", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original InstantKill with its instance as self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_InstantKill(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for InstantKill.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_InstantKill(On.RenneVel.Player.orig_InstantKill orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks the parameterless COOP_ONLY_THIS_IS_PLAYER_TWO, looked up by that exact name.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_COOP_ONLY_THIS_IS_PLAYER_TWO COOP_ONLY_THIS_IS_PLAYER_TWO
        {
            add
            {
                // The all-caps name string must match the method's spelling exactly for GetMethod
                // to find it.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_COOP_ONLY_THIS_IS_PLAYER_TWO>(typeof(global::RenneVel.Player).GetMethod("COOP_ONLY_THIS_IS_PLAYER_TWO", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_COOP_ONLY_THIS_IS_PLAYER_TWO>(typeof(global::RenneVel.Player).GetMethod("COOP_ONLY_THIS_IS_PLAYER_TWO", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original COOP_ONLY_THIS_IS_PLAYER_TWO, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_COOP_ONLY_THIS_IS_PLAYER_TWO(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for COOP_ONLY_THIS_IS_PLAYER_TWO.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_COOP_ONLY_THIS_IS_PLAYER_TWO(On.RenneVel.Player.orig_COOP_ONLY_THIS_IS_PLAYER_TWO orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks the parameterless damageFX, a separate target from TakeDamage; hooking one does
        /// not intercept the other.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_damageFX damageFX
        {
            add
            {
                // Empty parameter list, so only a damageFX without arguments matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_damageFX>(typeof(global::RenneVel.Player).GetMethod("damageFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_damageFX>(typeof(global::RenneVel.Player).GetMethod("damageFX", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original damageFX, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_damageFX(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for damageFX.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_damageFX(On.RenneVel.Player.orig_damageFX orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks TakeDamage(int, int). A handler can scale what the original receives: orig(self,
        /// damageAmount / 2, knockback) turns 7 into 3 because integer division truncates toward
        /// zero, and turns -7 into -3.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_TakeDamage TakeDamage
        {
            add
            {
                // Two int entries, matching damageAmount and knockback in that order.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_TakeDamage>(typeof(global::RenneVel.Player).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_TakeDamage>(typeof(global::RenneVel.Player).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original TakeDamage; like ArcadeModeClearedLevel, its two int parameters can be swapped
        /// without a compile error, so keep damageAmount first.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.Player self, int damageAmount, int knockback);
        /// <summary>
        /// Handler type for TakeDamage; not calling orig drops the whole call, damage and knockback
        /// alike.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(On.RenneVel.Player.orig_TakeDamage orig, global::RenneVel.Player self, int damageAmount, int knockback);

        /// <summary>
        /// Hooks the parameterless Reset on self.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_Reset Reset
        {
            add
            {
                // Only a Reset with no arguments and on an instance matches this lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_Reset>(typeof(global::RenneVel.Player).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_Reset>(typeof(global::RenneVel.Player).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Original Reset, instance only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.Player self);
        /// <summary>
        /// Handler type for Reset; state a handler sets before orig(self) may be overwritten by the
        /// original, state set after it is not.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(On.RenneVel.Player.orig_Reset orig, global::RenneVel.Player self);

        /// <summary>
        /// Hooks isRelevant(Entity), which returns a bool; every handler returns one, and returning
        /// a constant without calling orig fixes the answer for every entity.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_isRelevant isRelevant
        {
            add
            {
                // typeof(RenneVel.Entity) is qualified with global:: for the same
                // namespace-resolution reason as RenneVel.Player.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_isRelevant>(typeof(global::RenneVel.Player).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_isRelevant>(typeof(global::RenneVel.Player).GetMethod("isRelevant", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// Original isRelevant; its bool result is what a handler gets back from orig(self,
        /// entity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.Player self, global::RenneVel.Entity entity);
        /// <summary>
        /// Handler type for isRelevant; e.g. returning orig(self, entity) &amp;&amp; extraCondition
        /// can only narrow the original's true results, never add new ones.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(On.RenneVel.Player.orig_isRelevant orig, global::RenneVel.Player self, global::RenneVel.Entity entity);

        /// <summary>
        /// Hooks onCollision(Entity, Vector2). The Entity argument is a reference, so a handler
        /// holds the same object the original receives, while adjVector is a struct copy.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_onCollision onCollision
        {
            add
            {
                // The array lists RenneVel.Entity then Vector2, matching the original's parameter
                // order.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_onCollision>(typeof(global::RenneVel.Player).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_onCollision>(typeof(global::RenneVel.Player).GetMethod("onCollision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Original onCollision, taking the instance, the other entity and adjVector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.Player self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// Handler type for onCollision; forwarding Vector2.Zero instead of adjVector hands the
        /// original a zero vector while still running it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(On.RenneVel.Player.orig_onCollision orig, global::RenneVel.Player self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Hooks onTileCollision_Ceiling(int); it and the three tile-collision events below are
        /// separate methods, each matched by its own name.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {
            add
            {
                // Single typeof(int) entry for currentJ.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original onTileCollision_Ceiling, receiving currentJ as forwarded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.Player self, int currentJ);
        /// <summary>
        /// Handler type for onTileCollision_Ceiling.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(On.RenneVel.Player.orig_onTileCollision_Ceiling orig, global::RenneVel.Player self, int currentJ);

        /// <summary>
        /// Hooks onTileCollision_Floor(int), matched separately from the ceiling method.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_onTileCollision_Floor onTileCollision_Floor
        {
            add
            {
                // Same single-int lookup under a different name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_onTileCollision_Floor>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_onTileCollision_Floor>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original onTileCollision_Floor with currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.Player self, int currentJ);
        /// <summary>
        /// Handler type for onTileCollision_Floor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(On.RenneVel.Player.orig_onTileCollision_Floor orig, global::RenneVel.Player self, int currentJ);

        /// <summary>
        /// Hooks onTileCollision_LeftSide(int); its parameter is named currentI rather than
        /// currentJ, but the lookup depends only on the type.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {
            add
            {
                // typeof(int) matches currentI; parameter names play no part in GetMethod's match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original onTileCollision_LeftSide with currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Player self, int currentI);
        /// <summary>
        /// Handler type for onTileCollision_LeftSide.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(On.RenneVel.Player.orig_onTileCollision_LeftSide orig, global::RenneVel.Player self, int currentI);

        /// <summary>
        /// Hooks onTileCollision_RightSide(int), the last of the four tile-collision targets.
        /// </summary>
        public static event global::On.RenneVel.Player.hook_onTileCollision_RightSide onTileCollision_RightSide
        {
            add
            {
                // Single-int lookup for currentI under the RightSide name.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<global::On.RenneVel.Player.hook_onTileCollision_RightSide>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }

            remove
            {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<global::On.RenneVel.Player.hook_onTileCollision_RightSide>(typeof(global::RenneVel.Player).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Original onTileCollision_RightSide with currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.Player self, int currentI);
        /// <summary>
        /// Handler type for onTileCollision_RightSide; like every other hook here, it must be
        /// removed with the same delegate instance that was added.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(On.RenneVel.Player.orig_onTileCollision_RightSide orig, global::RenneVel.Player self, int currentI);
    }
}
