#pragma warning disable CS0108
#pragma warning disable CS0169
#pragma warning disable CS0626

using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace On.RenneVel {
    /// <summary>
    /// The target type is always written as global::RenneVel.Level_3_security_3. Inside namespace
    /// On.RenneVel, an unqualified RenneVel resolves to On.RenneVel, so RenneVel.Level_3_security_3
    /// would name this static class rather than the game type. Each target member gets three parts:
    /// an orig_ delegate with the target's own parameters, a hook_ delegate that takes that orig
    /// first, and an event that attaches or detaches a hook.
    /// </summary>
    public static class Level_3_security_3 {
        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Level_3_security_3::.ctor, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ctor(global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Level_3_security_3::.ctor, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// The constructor is looked up again on every add and every remove. The flags Instance,
        /// Public and NonPublic, together with the empty type array, match only the parameterless
        /// instance constructor, whatever its access level; the static constructor is never
        /// matched. The remove half must repeat the add half's lookup exactly, or it would name a
        /// different member than the one the hook was attached to. Detach with the same delegate
        /// instance that was attached.
        /// </summary>
        public static event hook_ctor ctor { add { HookEndpointManager.Add<hook_ctor>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } remove { HookEndpointManager.Remove<hook_ctor>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Level_3_security_3::Reset, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_Reset(global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Level_3_security_3::Reset, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_Reset(orig_Reset orig, global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// Reset is matched as a parameterless instance method with any access level. An overload
        /// of Reset that takes parameters would not be matched by the empty type array.
        /// </summary>
        public static event hook_Reset Reset { add { HookEndpointManager.Add<hook_Reset>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } remove { HookEndpointManager.Remove<hook_Reset>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Level_3_security_3::SpecialAction, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_SpecialAction(global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Level_3_security_3::SpecialAction, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_SpecialAction(orig_SpecialAction orig, global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// SpecialAction is matched as a parameterless instance method. Several hooks may be
        /// attached to it; each one decides whether to call the orig it receives.
        /// </summary>
        public static event hook_SpecialAction SpecialAction { add { HookEndpointManager.Add<hook_SpecialAction>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } remove { HookEndpointManager.Remove<hook_SpecialAction>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("SpecialAction", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Level_3_security_3::populateLevel, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_populateLevel(global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Level_3_security_3::populateLevel, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_populateLevel(orig_populateLevel orig, global::RenneVel.Level_3_security_3 self);
        /// <summary>
        /// Method names are matched case-sensitively, because IgnoreCase is not among the binding
        /// flags. "populateLevel" with a lower-case p therefore matches, and "PopulateLevel" would
        /// not. The name string in the add and remove halves must stay identical to the target's
        /// declared name.
        /// </summary>
        public static event hook_populateLevel populateLevel { add { HookEndpointManager.Add<hook_populateLevel>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } remove { HookEndpointManager.Remove<hook_populateLevel>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("populateLevel", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Level_3_security_3::customUpdate, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="elapsedTimeMilliseconds"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.Level_3_security_3 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Level_3_security_3::customUpdate, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="elapsedTimeMilliseconds"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Level_3_security_3 self, int elapsedTimeMilliseconds);
        /// <summary>
        /// customUpdate is matched on exactly one int parameter. A hook receives
        /// elapsedTimeMilliseconds and may pass a different value to orig; the target sees only
        /// what the hook forwards. If the target's parameter becomes another numeric type,
        /// typeof(int) no longer matches and the lookup returns null.
        /// </summary>
        public static event hook_customUpdate customUpdate { add { HookEndpointManager.Add<hook_customUpdate>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(int), }, null), value); } remove { HookEndpointManager.Remove<hook_customUpdate>((MethodBase)typeof(global::RenneVel.Level_3_security_3).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(int), }, null), value); } }
    }
}
namespace On.RenneVel {
    /// <summary>
    /// This class mirrors RenneVel.Background under the On namespace. The target is written as
    /// global::RenneVel.Background for the same reason as above: inside On.RenneVel,
    /// RenneVel.Background would resolve to this static class.
    /// </summary>
    public static class Background {
        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::.ctor, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="assetName"></param>
        /// <param name="position"></param>
        /// <param name="scrollSpeed"></param>
        /// <param name="autoScrollSpeed"></param>
        /// <param name="bgTileSettings"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ctor_string_Vector2_int_Vector2_BGTileSettings(global::RenneVel.Background self, string assetName, global::Microsoft.Xna.Framework.Vector2 position, int scrollSpeed, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed, global::RenneVel.BGTileSettings bgTileSettings);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::.ctor, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="assetName"></param>
        /// <param name="position"></param>
        /// <param name="scrollSpeed"></param>
        /// <param name="autoScrollSpeed"></param>
        /// <param name="bgTileSettings"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ctor_string_Vector2_int_Vector2_BGTileSettings(orig_ctor_string_Vector2_int_Vector2_BGTileSettings orig, global::RenneVel.Background self, string assetName, global::Microsoft.Xna.Framework.Vector2 position, int scrollSpeed, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed, global::RenneVel.BGTileSettings bgTileSettings);
        /// <summary>
        /// Background has two constructors, so each event name spells out its parameter list. This
        /// event matches only (string, Vector2, int, Vector2, BGTileSettings). The overload with a
        /// trailing Color is a separate method and needs its own event. Both Vector2 slots have the
        /// same type, so swapping position and autoScrollSpeed in the target would leave this
        /// lookup unchanged. A hook that reads them by position would then get them the other way
        /// round.
        /// </summary>
        public static event hook_ctor_string_Vector2_int_Vector2_BGTileSettings ctor_string_Vector2_int_Vector2_BGTileSettings { add { HookEndpointManager.Add<hook_ctor_string_Vector2_int_Vector2_BGTileSettings>((MethodBase)typeof(global::RenneVel.Background).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.BGTileSettings), }, null), value); } remove { HookEndpointManager.Remove<hook_ctor_string_Vector2_int_Vector2_BGTileSettings>((MethodBase)typeof(global::RenneVel.Background).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.BGTileSettings), }, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::.ctor, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="assetName"></param>
        /// <param name="position"></param>
        /// <param name="scrollSpeed"></param>
        /// <param name="autoScrollSpeed"></param>
        /// <param name="bgTileSettings"></param>
        /// <param name="color"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ctor_string_Vector2_int_Vector2_BGTileSettings_Color(global::RenneVel.Background self, string assetName, global::Microsoft.Xna.Framework.Vector2 position, int scrollSpeed, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed, global::RenneVel.BGTileSettings bgTileSettings, global::Microsoft.Xna.Framework.Color color);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::.ctor, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="assetName"></param>
        /// <param name="position"></param>
        /// <param name="scrollSpeed"></param>
        /// <param name="autoScrollSpeed"></param>
        /// <param name="bgTileSettings"></param>
        /// <param name="color"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ctor_string_Vector2_int_Vector2_BGTileSettings_Color(orig_ctor_string_Vector2_int_Vector2_BGTileSettings_Color orig, global::RenneVel.Background self, string assetName, global::Microsoft.Xna.Framework.Vector2 position, int scrollSpeed, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed, global::RenneVel.BGTileSettings bgTileSettings, global::Microsoft.Xna.Framework.Color color);
        /// <summary>
        /// This matches only the six-parameter overload ending in Color. If the target's parameter
        /// count, order or types change, GetConstructor finds no match and returns null. The type
        /// array here and the parameter lists of both delegates above must therefore follow the
        /// target's declaration exactly.
        /// </summary>
        public static event hook_ctor_string_Vector2_int_Vector2_BGTileSettings_Color ctor_string_Vector2_int_Vector2_BGTileSettings_Color { add { HookEndpointManager.Add<hook_ctor_string_Vector2_int_Vector2_BGTileSettings_Color>((MethodBase)typeof(global::RenneVel.Background).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.BGTileSettings), typeof(global::Microsoft.Xna.Framework.Color), }, null), value); } remove { HookEndpointManager.Remove<hook_ctor_string_Vector2_int_Vector2_BGTileSettings_Color>((MethodBase)typeof(global::RenneVel.Background).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(string), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(int), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.BGTileSettings), typeof(global::Microsoft.Xna.Framework.Color), }, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::ResetOffsets, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ResetOffsets(global::RenneVel.Background self);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::ResetOffsets, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ResetOffsets(orig_ResetOffsets orig, global::RenneVel.Background self);
        /// <summary>
        /// ResetOffsets is matched as a parameterless instance method. A static method of the same
        /// name is excluded, because the Static flag is not given.
        /// </summary>
        public static event hook_ResetOffsets ResetOffsets { add { HookEndpointManager.Add<hook_ResetOffsets>((MethodBase)typeof(global::RenneVel.Background).GetMethod("ResetOffsets", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } remove { HookEndpointManager.Remove<hook_ResetOffsets>((MethodBase)typeof(global::RenneVel.Background).GetMethod("ResetOffsets", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{}, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::ChangeAutoScrollSpeed, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="autoScrollSpeed"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_ChangeAutoScrollSpeed(global::RenneVel.Background self, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::ChangeAutoScrollSpeed, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="autoScrollSpeed"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_ChangeAutoScrollSpeed(orig_ChangeAutoScrollSpeed orig, global::RenneVel.Background self, global::Microsoft.Xna.Framework.Vector2 autoScrollSpeed);
        /// <summary>
        /// This is matched on a single Vector2. A hook can substitute another vector before calling
        /// orig, and the target then uses the substituted value. Calling orig more than once
        /// applies the change more than once.
        /// </summary>
        public static event hook_ChangeAutoScrollSpeed ChangeAutoScrollSpeed { add { HookEndpointManager.Add<hook_ChangeAutoScrollSpeed>((MethodBase)typeof(global::RenneVel.Background).GetMethod("ChangeAutoScrollSpeed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2), }, null), value); } remove { HookEndpointManager.Remove<hook_ChangeAutoScrollSpeed>((MethodBase)typeof(global::RenneVel.Background).GetMethod("ChangeAutoScrollSpeed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Vector2), }, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::customUpdate, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="elapsedTimeMilliseconds"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_customUpdate(global::RenneVel.Background self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::customUpdate, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="elapsedTimeMilliseconds"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.Background self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The lookup omits DeclaredOnly. Reflection can therefore return a customUpdate(int) that
        /// Background inherits from a base type, as long as it is not private there. The hook then
        /// attaches to whichever method reflection returns. This event is unrelated to
        /// Level_3_security_3.customUpdate, and a hook on one is not a hook on the other.
        /// </summary>
        public static event hook_customUpdate customUpdate { add { HookEndpointManager.Add<hook_customUpdate>((MethodBase)typeof(global::RenneVel.Background).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(int), }, null), value); } remove { HookEndpointManager.Remove<hook_customUpdate>((MethodBase)typeof(global::RenneVel.Background).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(int), }, null), value); } }

        /// <summary>
        /// A detour which allows you to run code before or after RenneVel.Background::customDraw, or to replace the original method.
        /// </summary>
        /// <param name="orig">The original method, as a delegate.</param>
        /// <param name="self"></param>
        /// <param name="spriteBatch"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void orig_customDraw(global::RenneVel.Background self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A detour which allows you to run code before and/or after RenneVel.Background::customDraw, or prevent the original method from being called entirely.
        /// </summary>
        /// <param name="orig">The original method, as a delegate. If the detour does not call this delegate, the original method will not be called.</param>
        /// <param name="self"></param>
        /// <param name="spriteBatch"></param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)] public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.Background self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// This is matched on a single SpriteBatch parameter. The hook is handed the same
        /// SpriteBatch reference that it passes on to orig, so anything it draws goes through that
        /// batch, either before or after the target's own calls.
        /// </summary>
        public static event hook_customDraw customDraw { add { HookEndpointManager.Add<hook_customDraw>((MethodBase)typeof(global::RenneVel.Background).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null), value); } remove { HookEndpointManager.Remove<hook_customDraw>((MethodBase)typeof(global::RenneVel.Background).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new Type[]{ typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), }, null), value); } }
    }
}
