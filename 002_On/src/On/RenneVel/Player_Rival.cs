#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0618 // Type or member is obsolete
namespace On.RenneVel {
    /// <summary>
    /// Static class with the same name as the target type, so a subscription reads as
    /// On.RenneVel.Player_Rival.member += handler.
    /// </summary>
    public static class Player_Rival {
        /// <summary>
        /// Calling this delegate inside a handler runs the original constructor on self; if the
        /// handler never calls it, the original constructor body does not run.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Player_Rival self);
        /// <summary>
        /// A handler receives orig first, then the instance, so it can act before or after the
        /// original call, or instead of it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Player_Rival self);
        /// <summary>
        /// Subscribing here detours the constructor for every Player_Rival built after the handler
        /// is added.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Public, NonPublic and Instance together with an empty Type array select only the
                // parameterless instance constructor, whether or not it is public.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Player_Rival).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
            remove {
                // Removal uses the identical lookup, so the handler is taken off the same
                // constructor endpoint it was added to.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Player_Rival).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for customLoadContent, which takes no arguments besides the
        /// instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customLoadContent(global::RenneVel.Player_Rival self);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.Player_Rival self);
        /// <summary>
        /// Hooks customLoadContent; a handler that calls orig(self) keeps the original loading and
        /// can add to it.
        /// </summary>
        public static event hook_customLoadContent customLoadContent {
            add {
                // Matching by name with an empty Type array picks only the parameterless overload
                // of customLoadContent, public or not.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.Player_Rival).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.Player_Rival).GetMethod("customLoadContent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for fireWeapon; a handler may pass orig a different shotVector
        /// than the one it received.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_fireWeapon(global::RenneVel.Player_Rival self, global::Microsoft.Xna.Framework.Vector2 shotVector);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_fireWeapon(orig_fireWeapon orig, global::RenneVel.Player_Rival self, global::Microsoft.Xna.Framework.Vector2 shotVector);
        /// <summary>
        /// Hooks fireWeapon, whose single parameter is an XNA Vector2.
        /// </summary>
        public static event hook_fireWeapon fireWeapon {
            add {
                // The Vector2 entry in the Type array picks the overload taking exactly one
                // Vector2; the lookup fails to match a fireWeapon overload with any other
                // parameter list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_fireWeapon>(typeof(global::RenneVel.Player_Rival).GetMethod("fireWeapon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Vector2)
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_fireWeapon>(typeof(global::RenneVel.Player_Rival).GetMethod("fireWeapon", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Vector2)
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for dodge_initiate, with the Vector2 direction passed through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_initiate(global::RenneVel.Player_Rival self, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_initiate(orig_dodge_initiate orig, global::RenneVel.Player_Rival self, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// Hooks dodge_initiate, selected by name plus a single Vector2 parameter, in the same way
        /// as fireWeapon.
        /// </summary>
        public static event hook_dodge_initiate dodge_initiate {
            add {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_dodge_initiate>(typeof(global::RenneVel.Player_Rival).GetMethod("dodge_initiate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Vector2)
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_dodge_initiate>(typeof(global::RenneVel.Player_Rival).GetMethod("dodge_initiate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(global::Microsoft.Xna.Framework.Vector2)
}, null), value);
            }
        }
        /// <summary>
        /// Original-call delegate for dodge_persist, which carries the elapsed time in milliseconds
        /// as an int.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_dodge_persist(global::RenneVel.Player_Rival self, int elapsedTimeMilliseconds);
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_dodge_persist(orig_dodge_persist orig, global::RenneVel.Player_Rival self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Hooks dodge_persist; the int elapsedTimeMilliseconds argument reaches the handler
        /// unchanged, and the handler can alter it before passing it to orig.
        /// </summary>
        public static event hook_dodge_persist dodge_persist {
            add {
                // Typeof(int) in the Type array restricts the match to the dodge_persist overload
                // that takes exactly one int.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_dodge_persist>(typeof(global::RenneVel.Player_Rival).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(int)
}, null), value);
            }
            remove {
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_dodge_persist>(typeof(global::RenneVel.Player_Rival).GetMethod("dodge_persist", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {
typeof(int)
}, null), value);
            }
        }
    }
}
#pragma warning restore CS0108
#pragma warning restore CS0618
