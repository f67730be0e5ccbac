/*
 * Lets callers attach and detach detours on methods of RenneVel.MiniGameState_LevelIntro, and on
 * the constructor of its nested IntroLine type, through static events. Each target has two
 * delegates. The orig delegate matches the target's own signature. The hook delegate takes that
 * orig delegate first, then the same arguments. Adding a handler finds the target by reflection,
 * using its name, binding flags and exact parameter types, and hands the result to MonoMod's
 * HookEndpointManager.Add. Removing a handler repeats the same lookup and calls Remove. No state
 * is kept here; HookEndpointManager owns the registered hooks.
 */
using System;	
using System.Collections.Generic;	
using System.Reflection;	
using System.ComponentModel;	
using Mono.Cecil;	
using Mono.Cecil.Cil;	
using MonoMod;	
using MonoMod.Cil;	
using MonoMod.Utils;	
using MonoMod.RuntimeDetour;	
using MonoMod.RuntimeDetour.HookGen;	
namespace On.RenneVel{	
/// <summary>
/// Each target method has one delegate pair and one event, and the event takes the target method's
/// name, so a handler names the method it changes.
/// </summary>
public static class MiniGameState_LevelIntro	
{	
/// <summary>
/// GetInstance is looked up as a static method, so its orig delegate takes no self argument and
/// only returns the instance.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate global::RenneVel.MiniGameState_LevelIntro orig_GetInstance();
/// <summary>
/// Whatever the hook returns is what callers of GetInstance receive. It can call orig to get the
/// usual instance and return that, or return something else.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate global::RenneVel.MiniGameState_LevelIntro hook_GetInstance(orig_GetInstance orig);
/// <summary>
/// Subscribing with += adds a detour and -= removes it. Both run the reflection lookup again rather
/// than caching the MethodInfo.
/// </summary>
public static event hook_GetInstance GetInstance
        {
            // BindingFlags.Static is used only for this target. The empty Type[] restricts the
            // lookup to the overload with no parameters.
            add => HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Removal is keyed by the delegate passed in, so it needs the same delegate instance
            // that was added, not an equivalent lambda.
            remove => HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// Instance targets take the object being called on as the first parameter, named self.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_LevelIntro self);
/// <summary>
/// If a hook never calls orig, the original customLoadContent body does not run for that call.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_customLoadContent customLoadContent
        {
            add => HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("customLoadContent", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// Reset receives the parent GameState and passes it on to orig.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_Reset(global::RenneVel.MiniGameState_LevelIntro self, global::RenneVel.GameState parent);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState_LevelIntro self, global::RenneVel.GameState parent);
public static event hook_Reset Reset
        {
            // The Type[] holding GameState picks the Reset overload whose only parameter is
            // exactly that type.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.GameState) }, null), value);
        }
/// <summary>
/// levelNumber reaches the original unchanged unless the hook passes a different value to orig. For
/// example, calling orig(self, 2) makes the original add the lines for level 2 whatever level was
/// requested.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_AddLinesForLevel(global::RenneVel.MiniGameState_LevelIntro self, int levelNumber);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_AddLinesForLevel(orig_AddLinesForLevel orig, global::RenneVel.MiniGameState_LevelIntro self, int levelNumber);
public static event hook_AddLinesForLevel AddLinesForLevel
        {
            // The single int in the Type[] selects the AddLinesForLevel overload taking one int.
            add => HookEndpointManager.Add<hook_AddLinesForLevel>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("AddLinesForLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_AddLinesForLevel>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("AddLinesForLevel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
/// <summary>
/// updateBackground takes an XNA GameTime, which the hook can read before deciding whether to call
/// orig.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_updateBackground(global::RenneVel.MiniGameState_LevelIntro self, Microsoft.Xna.Framework.GameTime gameTime);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState_LevelIntro self, Microsoft.Xna.Framework.GameTime gameTime);
public static event hook_updateBackground updateBackground
        {
            // GameTime is named with its full namespace in the parameter list, so the lookup needs
            // no extra using directive.
            add => HookEndpointManager.Add<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("updateBackground", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
            remove => HookEndpointManager.Remove<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("updateBackground", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value);
        }
/// <summary>
/// mouseClicked and the press handlers below all share the same shape: they take only self and
/// return nothing.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_mouseClicked(global::RenneVel.MiniGameState_LevelIntro self);
/// <summary>
/// A hook placed here sees every call to mouseClicked. Returning without calling orig suppresses
/// the original click handling.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_mouseClicked(orig_mouseClicked orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_mouseClicked mouseClicked
        {
            add => HookEndpointManager.Add<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("mouseClicked", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("mouseClicked", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// pressCancel uses the same parameterless instance lookup as mouseClicked.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_pressCancel(global::RenneVel.MiniGameState_LevelIntro self);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_pressCancel(orig_pressCancel orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_pressCancel pressCancel
        {
            add => HookEndpointManager.Add<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressCancel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressCancel", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// pressOK follows the same pattern. Code the hook runs before orig happens ahead of the original
/// confirm handling.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_pressOK(global::RenneVel.MiniGameState_LevelIntro self);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_pressOK(orig_pressOK orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_pressOK pressOK
        {
            add => HookEndpointManager.Add<hook_pressOK>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressOK", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_pressOK>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressOK", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// pressStart has the same void(self) signature, so one hook body shape fits all of these handlers.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_pressStart(global::RenneVel.MiniGameState_LevelIntro self);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_pressStart(orig_pressStart orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_pressStart pressStart
        {
            add => HookEndpointManager.Add<hook_pressStart>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressStart", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_pressStart>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressStart", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// pressOther completes the set of parameterless input handlers that can be detoured.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_pressOther(global::RenneVel.MiniGameState_LevelIntro self);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_pressOther(orig_pressOther orig, global::RenneVel.MiniGameState_LevelIntro self);
public static event hook_pressOther pressOther
        {
            add => HookEndpointManager.Add<hook_pressOther>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressOther", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            remove => HookEndpointManager.Remove<hook_pressOther>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("pressOther", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
/// <summary>
/// customDraw receives the SpriteBatch the original draws with. Draw calls the hook issues before
/// orig are submitted ahead of the original's own calls, and those issued after orig follow them.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_customDraw(global::RenneVel.MiniGameState_LevelIntro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState_LevelIntro self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
public static event hook_customDraw customDraw
        {
            // The Type[] holding SpriteBatch selects the customDraw overload that takes exactly
            // one SpriteBatch.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.MiniGameState_LevelIntro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
/// <summary>
/// This nested class mirrors the nested type RenneVel.MiniGameState_LevelIntro.IntroLine and holds
/// the hook for its constructor.
/// </summary>
public static class IntroLine	
{	
/// <summary>
/// In this delegate, self is typed as object rather than IntroLine, so a hook must cast it before
/// reaching any of its members.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void orig_ctor(object self, Microsoft.Xna.Framework.Graphics.SpriteFont font, string text, int yPos, int appearanceDelay);
/// <summary>
/// The hook gets the font, text, yPos and appearanceDelay before the original constructor runs. It
/// can change any of them by passing other values to orig.
/// </summary>
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
public delegate void hook_ctor(orig_ctor orig, object self, Microsoft.Xna.Framework.Graphics.SpriteFont font, string text, int yPos, int appearanceDelay);
/// <summary>
/// The event is named ctor because the target is a constructor, not a named method.
/// </summary>
public static event hook_ctor ctor
        {
            // GetConstructor is used instead of GetMethod. The four-entry Type[] (SpriteFont,
            // string, int, int) matches only the constructor with that exact parameter order.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.MiniGameState_LevelIntro.IntroLine).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteFont),typeof(string),typeof(int),typeof(int) }, null), value);
            // Removal repeats the same constructor lookup and needs the same hook delegate
            // instance that was added.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.MiniGameState_LevelIntro.IntroLine).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteFont),typeof(string),typeof(int),typeof(int) }, null), value);
        }
}
}}
