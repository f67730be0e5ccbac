/*
 * Lets outside code intercept methods of the RenneVel achievement and audio engine classes at run
 * time through MonoMod's HookEndpointManager. Each target method gets two delegate types and one
 * static event: orig_X has the target's own signature, with the instance passed explicitly as
 * self, and hook_X takes an orig_X first, followed by the same arguments. Subscribing a handler to
 * an event finds the target MethodInfo by reflection from its name, binding flags and exact
 * parameter types, then registers the handler with HookEndpointManager.Add. Unsubscribing repeats
 * the lookup and calls Remove. Neither static class holds state of its own; HookEndpointManager
 * keeps the registered handlers.
 */
namespace On.RenneVel {
/// <summary>
/// The global:: prefix on every target type is required here. Inside namespace On.RenneVel, an
/// unqualified RenneVel.MIRIZOAchievementEngine would resolve to this static class rather than to
/// the engine it hooks.
/// </summary>
public static class MIRIZOAchievementEngine {
    /// <summary>
    /// EditorBrowsableState.Never hides the delegate types from IDE completion lists. They stay
    /// public so that handler signatures can still name them.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Dispose(global::RenneVel.MIRIZOAchievementEngine self);
    /// <summary>
    /// A handler receives orig first. Calling orig(self) continues into the hooked Dispose; if the
    /// handler does not call it, that body does not run for this call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Dispose(orig_Dispose orig, global::RenneVel.MIRIZOAchievementEngine self);
    
    /// <summary>
    /// The event has no backing field, so += and -= go straight to the accessors below and nothing
    /// is stored in this class.
    /// </summary>
    public static event hook_Dispose Dispose
    {
        // Instance combined with both Public and NonPublic binds Dispose whatever its visibility.
        // The empty Type array limits the match to the parameterless overload, so a Dispose that
        // takes arguments would not be chosen.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Dispose>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("Dispose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
        // Removal redoes the reflection lookup on every call and hands the delegate to
        // HookEndpointManager.Remove. Detaching therefore needs a delegate equal to the one added,
        // and a second lambda with the same body does not qualify, so keep a reference to any
        // handler you plan to remove.
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Dispose>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("Dispose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
    }


    /// <summary>
    /// The target is static, so orig_GetInstance takes no parameters and no self.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MIRIZOAchievementEngine orig_GetInstance();
    /// <summary>
    /// Whatever the handler returns is what callers of GetInstance receive. For example, returning
    /// orig() unchanged keeps the original result, while returning another instance redirects every
    /// caller to it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MIRIZOAchievementEngine hook_GetInstance(orig_GetInstance orig);
    
    public static event hook_GetInstance GetInstance
    {
        // BindingFlags.Static takes the place of Instance here. With Instance, the static
        // GetInstance would not be found.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("GetInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
        // Removal uses the same Static lookup as add, so both accessors resolve the same method.
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("GetInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
    }


    /// <summary>
    /// orig_Reset carries only self, matching a parameterless instance Reset.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Reset(global::RenneVel.MIRIZOAchievementEngine self);
    /// <summary>
    /// Not calling orig(self) inside the handler means the hooked Reset body does not run for that
    /// call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MIRIZOAchievementEngine self);
    
    public static event hook_Reset Reset
    {
        // The empty Type array selects the overload of Reset that takes no arguments.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("Reset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("Reset", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
    }


    /// <summary>
    /// The achievement argument is typed global::RenneVel.EAchievements, and orig_UnlockAchievement
    /// forwards it unchanged to the target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_UnlockAchievement(global::RenneVel.MIRIZOAchievementEngine self, global::RenneVel.EAchievements achievement);
    /// <summary>
    /// A handler sees the achievement before the target does and can pass a different EAchievements
    /// value to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_UnlockAchievement(orig_UnlockAchievement orig, global::RenneVel.MIRIZOAchievementEngine self, global::RenneVel.EAchievements achievement);
    
    public static event hook_UnlockAchievement UnlockAchievement
    {
        // The lookup array { typeof(EAchievements) } must equal the target's parameter list
        // exactly. An overload taking an int instead would not match.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UnlockAchievement>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("UnlockAchievement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::RenneVel.EAchievements) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UnlockAchievement>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("UnlockAchievement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(global::RenneVel.EAchievements) }, null), value); }
    }


    /// <summary>
    /// score, time and difficulty are three ints, in that order. Because all three share a type, a
    /// handler that swaps two of them when forwarding to orig still compiles, but the target gets
    /// the values in the wrong slots.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_UploadScore(global::RenneVel.MIRIZOAchievementEngine self, int score, int time, int difficulty);
    /// <summary>
    /// For example, a handler called with (score 500, time 90, difficulty 2) reaches the target
    /// with the same three values only if it calls orig(self, score, time, difficulty) in that
    /// order.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_UploadScore(orig_UploadScore orig, global::RenneVel.MIRIZOAchievementEngine self, int score, int time, int difficulty);
    
    public static event hook_UploadScore UploadScore
    {
        // The three typeof(int) entries select the overload with exactly three int parameters. An
        // overload with two ints, or one that takes a long, is not matched.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_UploadScore>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("UploadScore", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(int) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_UploadScore>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("UploadScore", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(int), typeof(int), typeof(int) }, null), value); }
    }


    /// <summary>
    /// customUpdate takes an XNA GameTime, the object that carries elapsed and total game time, and
    /// orig passes it on to the target.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate(global::RenneVel.MIRIZOAchievementEngine self, Microsoft.Xna.Framework.GameTime gameTime);
    /// <summary>
    /// A handler that skips orig stops the target's customUpdate from running for that gameTime.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MIRIZOAchievementEngine self, Microsoft.Xna.Framework.GameTime gameTime);
    
    public static event hook_customUpdate customUpdate
    {
        // The Type array names Microsoft.Xna.Framework.GameTime in full, so the lookup depends on
        // that exact type and not on any similarly named one.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value); }
    }


    /// <summary>
    /// customDraw takes an XNA SpriteBatch, and a handler can use that same batch before or after
    /// calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customDraw(global::RenneVel.MIRIZOAchievementEngine self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// The handler runs with the caller's SpriteBatch as is; this hook neither begins nor ends the
    /// batch itself.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MIRIZOAchievementEngine self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    
    public static event hook_customDraw customDraw
    {
        // The lookup binds customDraw by its single SpriteBatch parameter.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("customDraw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.MIRIZOAchievementEngine).GetMethod("customDraw", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value); }
    }
    
}
/// <summary>
/// The audio engine follows the same pattern. Each event here resolves a MethodInfo on
/// global::RenneVel.MIRIZOAudioEngine, so its hooks are separate from the achievement engine's even
/// where the method names match, as with GetInstance and customUpdate.
/// </summary>
public static class MIRIZOAudioEngine {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MIRIZOAudioEngine orig_GetInstance();
    /// <summary>
    /// As with the achievement engine, the static GetInstance has no self, and the handler's return
    /// value becomes the caller's result.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MIRIZOAudioEngine hook_GetInstance(orig_GetInstance orig);
    
    public static event hook_GetInstance GetInstance
    {
        // Static, Public and NonPublic, with an empty Type array, find the static parameterless
        // GetInstance on the audio class.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("GetInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("GetInstance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, new System.Type[] { }, null), value); }
    }


    /// <summary>
    /// This customUpdate has the same GameTime shape as the achievement engine's, but the self type
    /// differs, so one handler delegate type cannot be attached to both events.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate(global::RenneVel.MIRIZOAudioEngine self, Microsoft.Xna.Framework.GameTime gameTime);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MIRIZOAudioEngine self, Microsoft.Xna.Framework.GameTime gameTime);
    
    public static event hook_customUpdate customUpdate
    {
        // The lookup matches the single-GameTime overload of customUpdate on the audio class.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("customUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(Microsoft.Xna.Framework.GameTime) }, null), value); }
    }


    /// <summary>
    /// HowManyActive takes a soundName string and returns an int.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int orig_HowManyActive(global::RenneVel.MIRIZOAudioEngine self, string soundName);
    /// <summary>
    /// The handler has to produce the int itself. Returning orig(self, soundName) keeps the
    /// original result, and any other value replaces it for the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int hook_HowManyActive(orig_HowManyActive orig, global::RenneVel.MIRIZOAudioEngine self, string soundName);
    
    public static event hook_HowManyActive HowManyActive
    {
        // typeof(string) in the array selects the one-string overload of HowManyActive.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_HowManyActive>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("HowManyActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_HowManyActive>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("HowManyActive", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
    }


    /// <summary>
    /// PlayMusic receives trackName, and a handler can forward it or a different string to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_PlayMusic(global::RenneVel.MIRIZOAudioEngine self, string trackName);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_PlayMusic(orig_PlayMusic orig, global::RenneVel.MIRIZOAudioEngine self, string trackName);
    
    public static event hook_PlayMusic PlayMusic
    {
        // The lookup binds PlayMusic by its single string parameter.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlayMusic>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlayMusic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlayMusic>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlayMusic", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
    }


    /// <summary>
    /// PlaySound returns a bool, so a handler must return one as well. For example, forwarding
    /// orig's bool keeps what callers see, while returning false without calling orig skips the
    /// target and reports false.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool orig_PlaySound(global::RenneVel.MIRIZOAudioEngine self, string soundName);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate bool hook_PlaySound(orig_PlaySound orig, global::RenneVel.MIRIZOAudioEngine self, string soundName);
    
    public static event hook_PlaySound PlaySound
    {
        // The string in the lookup array selects the overload of PlaySound that takes just
        // soundName.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlaySound>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlaySound", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlaySound>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlaySound", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
    }


    /// <summary>
    /// PlaySoundWithoutEffects takes the same string argument as PlaySound but returns void, so it
    /// has its own event, and hooking one leaves the other untouched.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_PlaySoundWithoutEffects(global::RenneVel.MIRIZOAudioEngine self, string soundName);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_PlaySoundWithoutEffects(orig_PlaySoundWithoutEffects orig, global::RenneVel.MIRIZOAudioEngine self, string soundName);
    
    public static event hook_PlaySoundWithoutEffects PlaySoundWithoutEffects
    {
        // The lookup is by exact name, so this binds PlaySoundWithoutEffects only and never
        // PlaySound.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlaySoundWithoutEffects>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlaySoundWithoutEffects", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlaySoundWithoutEffects>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("PlaySoundWithoutEffects", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(string) }, null), value); }
    }


    /// <summary>
    /// SetPitch takes one float. The handler sees the value before the target does and can pass a
    /// different one to orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SetPitch(global::RenneVel.MIRIZOAudioEngine self, float pitch);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SetPitch(orig_SetPitch orig, global::RenneVel.MIRIZOAudioEngine self, float pitch);
    
    public static event hook_SetPitch SetPitch
    {
        // typeof(float) selects the single-float overload; an overload taking a double would not
        // match.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetPitch>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetPitch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetPitch>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetPitch", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
    }


    /// <summary>
    /// SetMusicVolume and SetSFXVolume both take one float and return void, but each event resolves
    /// a different method name, so each needs its own handler.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SetMusicVolume(global::RenneVel.MIRIZOAudioEngine self, float volume);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SetMusicVolume(orig_SetMusicVolume orig, global::RenneVel.MIRIZOAudioEngine self, float volume);
    
    public static event hook_SetMusicVolume SetMusicVolume
    {
        // The lookup binds SetMusicVolume by name with a single float parameter.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetMusicVolume>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetMusicVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetMusicVolume>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetMusicVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
    }


    /// <summary>
    /// A handler on SetSFXVolume receives the volume float first and decides what value, if any,
    /// reaches the target through orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SetSFXVolume(global::RenneVel.MIRIZOAudioEngine self, float volume);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SetSFXVolume(orig_SetSFXVolume orig, global::RenneVel.MIRIZOAudioEngine self, float volume);
    
    public static event hook_SetSFXVolume SetSFXVolume
    {
        // As in every accessor here, add and remove resolve the same method by name, flags and
        // parameter types, so a handler is detached from the method it was attached to.
        add { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSFXVolume>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetSFXVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
        remove { MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSFXVolume>(typeof(global::RenneVel.MIRIZOAudioEngine).GetMethod("SetSFXVolume", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public, null, new System.Type[] { typeof(float) }, null), value); }
    }
}
}
