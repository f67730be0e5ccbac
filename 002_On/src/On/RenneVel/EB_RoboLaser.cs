/*
 * Lets other code hook the constructor and several instance methods of RenneVel.EB_RoboLaser at
 * runtime through MonoMod's HookEndpointManager. Each public static event stands for one target
 * member. Subscribing a handler looks that member up by reflection and registers the handler as a
 * detour, and unsubscribing looks it up again and unregisters it. Each event has an orig_ delegate
 * and a hook_ delegate. A hook_ handler receives an orig_ delegate for the code it wraps, plus the
 * instance and the member's arguments, and decides whether and when to call it.
 */
namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own, because all registration state lives in HookEndpointManager. Each
    /// event repeats the same reflection lookup in both its add and remove accessors, so the two
    /// always resolve the same member.
    /// </summary>
    public static class EB_RoboLaser {
        /// <summary>
        /// Subscribing detours the parameterless instance constructor of EB_RoboLaser, so every
        /// later construction runs through the handler.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // GetConstructor with Type.EmptyTypes matches only a constructor taking no
                // arguments, public or not. It never matches static constructors because only
                // BindingFlags.Instance is passed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_RoboLaser).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove
            {
                // Removal resolves the same constructor again and hands the delegate to
                // HookEndpointManager.Remove. Pass the same delegate instance that was added, or
                // the registered hook will not be found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_RoboLaser).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Calling this runs the wrapped constructor body on an instance that already exists. A
        /// hook that never calls it skips that initialization entirely.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// The handler receives orig first, then the instance being built. Code placed before or
        /// after orig(self) runs before or after the constructor body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// Detours the parameterless instance method Reset. The lookup uses Type.EmptyTypes, so an
        /// overload of Reset taking arguments is never picked.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // GetMethod with an exact empty parameter list returns null when no such method
                // exists, for example after a signature change. The Add call then receives that
                // null.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("Reset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Calling orig(self) runs the original Reset, or the next hook registered on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// A Reset handler that returns without calling orig leaves whatever state Reset would have
        /// changed untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// Detours customUpdate(int). The int argument, named elapsedTimeMilliseconds in the
        /// delegates, is forwarded unchanged unless the handler passes a different value to orig.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The Type array must list exactly typeof(int). A customUpdate overload with
                // another parameter type or count would not match this lookup.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// The wrapped customUpdate takes the instance and an int. A handler may scale or clamp the
        /// elapsed time before calling orig, for example passing 8 instead of 16 to halve one step.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_RoboLaser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The handler sits between the caller and customUpdate. Work done after orig returns sees
        /// the state the original update left behind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_RoboLaser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Detours customDraw(SpriteBatch), resolved by the XNA/MonoGame SpriteBatch type in the
        /// exact signature.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The parameter list must be exactly one
                // Microsoft.Xna.Framework.Graphics.SpriteBatch for this lookup to match.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("customDraw", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
        /// <summary>
        /// orig draws with the SpriteBatch that the handler supplies, normally the one it was
        /// given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_RoboLaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Drawing done before orig appears beneath the original drawing, and drawing done after
        /// appears on top, as long as both go through the same SpriteBatch.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_RoboLaser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Detours the parameterless instance method Die, matched through Type.EmptyTypes.
        /// </summary>
        public static event hook_Die Die {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("Die", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null), value);
            }
        }
        /// <summary>
        /// Calling orig(self) carries out the original Die logic.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// A Die handler can cancel the original behaviour simply by not calling orig.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_RoboLaser self);
        /// <summary>
        /// Detours onTileCollision_Ceiling(int). The handler receives the same int, named currentJ
        /// here, that the caller passed.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // The lookup requires exactly one int parameter, like the other three
                // tile-collision events.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// orig forwards currentJ to the original ceiling handler. A changed value passed here is
        /// what the original sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.EB_RoboLaser self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.EB_RoboLaser self, int currentJ);
        /// <summary>
        /// Detours onTileCollision_Floor(int), using the same single-int lookup as the ceiling
        /// event.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// Same shape as the ceiling delegates: instance first, then currentJ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.EB_RoboLaser self, int currentJ);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.EB_RoboLaser self, int currentJ);
        /// <summary>
        /// Detours onTileCollision_LeftSide(int). Its int argument is named currentI rather than
        /// currentJ.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// orig runs the original left-side handler with the given currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.EB_RoboLaser self, int currentI);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.EB_RoboLaser self, int currentI);
        /// <summary>
        /// Detours onTileCollision_RightSide(int). Its add and remove accessors mirror the
        /// left-side event except for the method name.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.EB_RoboLaser).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
                typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// orig runs the original right-side handler with the given currentI.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.EB_RoboLaser self, int currentI);
        /// <summary>
        /// This handler, like every hook_ delegate here, returns void, so a hook can only change
        /// behaviour through side effects, its arguments to orig, or whether orig runs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.EB_RoboLaser self, int currentI);
    }
}
