/*
 * Exposes runtime hooks on three RenneVel types (a rumble engine, a save-game engine and save
 * data) by forwarding event subscriptions to MonoMod's HookEndpointManager. Each On event pairs an
 * orig delegate, shaped like the target method, with a hook delegate that receives that orig as
 * its first argument, so a handler can run code around the call, change the arguments or skip the
 * call. Adding a handler finds the target method by reflection and registers it; removing a
 * handler repeats the same lookup and unregisters it. The IL events target the same methods but
 * take ILContext.Manipulator handlers, which go to Modify/Unmodify and rewrite the method's IL
 * instead of wrapping the call. These classes hold no fields; every registration lives in the
 * manager.
 */
#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    /// <summary>
    /// Static holder named after the hooked type, so handlers are written as
    /// On.RenneVel.MIRIZORumbleEngine.X; it only forwards subscriptions and keeps no state of its
    /// own.
    /// </summary>
    public static class MIRIZORumbleEngine {
        /// <summary>
        /// EditorBrowsableState.Never keeps this delegate type out of IDE completion lists but it
        /// still compiles and binds normally. There is no self parameter because GetInstance is
        /// looked up as a static method below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZORumbleEngine orig_GetInstance();
        /// <summary>
        /// A handler must return a MIRIZORumbleEngine. Calling orig() yields the target's own
        /// result, and whatever the handler returns is what callers of GetInstance receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZORumbleEngine hook_GetInstance(orig_GetInstance orig);
        public static event hook_GetInstance GetInstance {
            add {
                // Static | Public | NonPublic with an empty Type array matches only a
                // parameterless static GetInstance, whether public or private; the lookup runs
                // again on every add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                // Removal repeats the same reflection lookup, so it resolves to the same method
                // the handler was added to; the manager then needs the same delegate instance that
                // was added to find the registration.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <summary>
        /// Instance method shape: self is the engine being updated and gameTime is the value passed
        /// to customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.GameTime gameTime);
        /// <summary>
        /// If a handler never invokes orig, customUpdate's own body does not run for that call; to
        /// keep the normal per-update behaviour, call orig(self, gameTime).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.GameTime gameTime);
        public static event hook_customUpdate customUpdate {
            add {
                // Instance flags plus a one-element Type array holding GameTime select exactly the
                // customUpdate overload that takes a single GameTime.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
            remove {
                // Same lookup as in add, so the handler is detached from the same customUpdate
                // method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            }
        }
        /// <summary>
        /// Takes only self, matching the parameterless instance method StopAllRumbles.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_StopAllRumbles(global::RenneVel.MIRIZORumbleEngine self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_StopAllRumbles(orig_StopAllRumbles orig, global::RenneVel.MIRIZORumbleEngine self);
        /// <summary>
        /// A handler here can run code before or after the stop, or suppress it by not calling
        /// orig(self).
        /// </summary>
        public static event hook_StopAllRumbles StopAllRumbles {
            add {
                // An empty Type array with Instance flags matches only the parameterless instance
                // StopAllRumbles.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_StopAllRumbles>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("StopAllRumbles", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_StopAllRumbles>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("StopAllRumbles", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <summary>
        /// RumbleController has two overloads, so the event and delegate names carry the parameter
        /// types as a suffix to keep the two hooks apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_RumbleController_PlayerIndex_float_Vector2(global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.PlayerIndex pIndex, float rumbleTime, global::Microsoft.Xna.Framework.Vector2 rumbleAmount);
        /// <summary>
        /// Arguments are forwarded as received. For example, a call
        /// RumbleController(PlayerIndex.One, 0.5f, new Vector2(1, 1)) reaches the handler with
        /// pIndex = One, rumbleTime = 0.5 and rumbleAmount = (1, 1); the handler may pass different
        /// values to orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RumbleController_PlayerIndex_float_Vector2(orig_RumbleController_PlayerIndex_float_Vector2 orig, global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.PlayerIndex pIndex, float rumbleTime, global::Microsoft.Xna.Framework.Vector2 rumbleAmount);
        public static event hook_RumbleController_PlayerIndex_float_Vector2 RumbleController_PlayerIndex_float_Vector2 {
            add {
                // The three-element Type array (PlayerIndex, float, Vector2) makes GetMethod pick
                // the three-argument overload rather than the four-argument one.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RumbleController_PlayerIndex_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Removal must use the same three-type array so it resolves to the same overload
                // the handler was added to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RumbleController_PlayerIndex_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
        /// <summary>
        /// Adds a second float, rumbleDegrade, between rumbleTime and rumbleAmount; its order
        /// matches the Type array used in the lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_RumbleController_PlayerIndex_float_float_Vector2(global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.PlayerIndex pIndex, float rumbleTime, float rumbleDegrade, global::Microsoft.Xna.Framework.Vector2 rumbleAmount);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_RumbleController_PlayerIndex_float_float_Vector2(orig_RumbleController_PlayerIndex_float_float_Vector2 orig, global::RenneVel.MIRIZORumbleEngine self, global::Microsoft.Xna.Framework.PlayerIndex pIndex, float rumbleTime, float rumbleDegrade, global::Microsoft.Xna.Framework.Vector2 rumbleAmount);
        /// <summary>
        /// Hooking this event leaves the three-argument overload untouched; each overload is
        /// detoured separately.
        /// </summary>
        public static event hook_RumbleController_PlayerIndex_float_float_Vector2 RumbleController_PlayerIndex_float_float_Vector2 {
            add {
                // The four-element Type array (PlayerIndex, float, float, Vector2) selects this
                // overload; changing its order or length would select a different method or none.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_RumbleController_PlayerIndex_float_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_RumbleController_PlayerIndex_float_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
namespace IL.RenneVel {
    /// Class containing methods to manually manipulate the IL code of MIRIZORumbleEngine.
    public static class MIRIZORumbleEngine {
        /// <summary>
        /// IL events reuse the On hook delegate types as the generic argument, so the manager ties
        /// an IL manipulator to the same target method that the On hooks use.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator GetInstance {
            // Modify registers the manipulator so it edits GetInstance's IL body, in contrast to
            // Add in the On class, which wraps the call.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.MIRIZORumbleEngine.hook_GetInstance>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            // Unmodify takes the same method and manipulator instance that were passed to Modify.
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.MIRIZORumbleEngine.hook_GetInstance>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator customUpdate {
            // Same lookup as the On customUpdate hook: instance flags and a single GameTime
            // parameter.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.MIRIZORumbleEngine.hook_customUpdate>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.MIRIZORumbleEngine.hook_customUpdate>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.GameTime) }, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator StopAllRumbles {
            // Targets the parameterless instance StopAllRumbles, found the same way as in the On
            // class.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.MIRIZORumbleEngine.hook_StopAllRumbles>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("StopAllRumbles", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.MIRIZORumbleEngine.hook_StopAllRumbles>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("StopAllRumbles", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator RumbleController_PlayerIndex_float_Vector2 {
            // The Type array must match the On three-argument lookup so this edits the same
            // overload.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.MIRIZORumbleEngine.hook_RumbleController_PlayerIndex_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.MIRIZORumbleEngine.hook_RumbleController_PlayerIndex_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        public static event global::MonoMod.Cil.ILContext.Manipulator RumbleController_PlayerIndex_float_float_Vector2 {
            // The four-type array selects the overload that takes rumbleDegrade.
            add => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.MIRIZORumbleEngine.hook_RumbleController_PlayerIndex_float_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.MIRIZORumbleEngine.hook_RumbleController_PlayerIndex_float_float_Vector2>(typeof(global::RenneVel.MIRIZORumbleEngine).GetMethod("RumbleController", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.PlayerIndex), typeof(float), typeof(float), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
    }
}
#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel {
    /// <summary>
    /// Hooks the SaveGameData constructor rather than a named method, so the event is called ctor.
    /// </summary>
    public static class SaveGameData {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.SaveGameData self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.SaveGameData self);
        public static event hook_ctor ctor {
            add {
                // GetConstructor with Instance | Public | NonPublic and an empty Type array
                // matches only the parameterless constructor, public or private.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.SaveGameData).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                // Removal repeats the constructor lookup and needs the same delegate that was
                // added.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.SaveGameData).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
    }
    /// <summary>
    /// Same pattern as the rumble engine hooks: one static accessor and two parameterless instance
    /// methods.
    /// </summary>
    public static class MIRIZOSaveGameEngine {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZOSaveGameEngine orig_GetInstance();
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.MIRIZOSaveGameEngine hook_GetInstance(orig_GetInstance orig);
        /// <summary>
        /// The handler's return value replaces what GetInstance returns to every caller while the
        /// hook is attached.
        /// </summary>
        public static event hook_GetInstance GetInstance {
            add {
                // Static flags and an empty Type array match only a parameterless static
                // GetInstance on MIRIZOSaveGameEngine.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("GetInstance", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <summary>
        /// Takes only self because Load is looked up as a parameterless instance method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Load(global::RenneVel.MIRIZOSaveGameEngine self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Load(orig_Load orig, global::RenneVel.MIRIZOSaveGameEngine self);
        /// <summary>
        /// A handler can run code before or after loading by placing its code around orig(self), or
        /// prevent loading by not calling it.
        /// </summary>
        public static event hook_Load Load {
            add {
                // Instance flags with an empty Type array select the parameterless Load.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Load>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("Load", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Load>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("Load", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
        /// <summary>
        /// Save has the same shape as Load: instance method, no parameters, void result.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Save(global::RenneVel.MIRIZOSaveGameEngine self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Save(orig_Save orig, global::RenneVel.MIRIZOSaveGameEngine self);
        /// <summary>
        /// As with Load, the handler decides whether and when orig(self) runs, so code placed
        /// before it sees state before the save.
        /// </summary>
        public static event hook_Save Save {
            add {
                // Instance flags with an empty Type array select the parameterless Save.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Save>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("Save", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
            remove {
                // Removal repeats the Save lookup and needs the same delegate instance that was
                // added.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Save>(typeof(global::RenneVel.MIRIZOSaveGameEngine).GetMethod("Save", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {}, null), value);
            }
        }
    }
}
#pragma warning restore CS0108 // hides inherited member
