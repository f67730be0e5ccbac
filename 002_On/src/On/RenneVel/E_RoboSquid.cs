/*
 * Lets outside code wrap each listed instance member of global::RenneVel.E_RoboSquid (its
 * parameterless constructor, Reset, customUpdate, customDraw, the four onTileCollision methods,
 * Die and TakeDamage) with handlers registered through MonoMod's HookEndpointManager. Each member
 * has an orig_ delegate with the target's own signature, a hook_ delegate that takes that orig_
 * delegate first and then the same arguments, and a static event. Adding a handler to an event
 * looks up the target member by reflection and registers the handler on it. Removing a handler
 * looks the member up again and unregisters it. No state is kept here; the registrations live
 * inside HookEndpointManager.
 */
using System;
using System.Collections.Generic;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;
using System.ComponentModel;

namespace On.RenneVel {
    /// <summary>
    /// Each event below follows the same pattern: the name string and the Type array passed to
    /// reflection must match the target's exact name and parameter list, or the lookup returns null
    /// instead of a member.
    /// </summary>
    public static class E_RoboSquid {
        /// <summary>
        /// Has the same signature as the constructor, with the instance as its only argument; a
        /// hook calls it to run the rest of the construction, and the EditorBrowsable attribute
        /// only hides the type from editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboSquid self);

        /// <summary>
        /// Subscribing with += hooks the parameterless instance constructor, and unsubscribing with
        /// -= unhooks it.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The empty Type array picks the constructor that takes no arguments, and the
                // Instance flag leaves out the static type initializer, so only the per-object
                // constructor is hooked.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(
                    typeof(global::RenneVel.E_RoboSquid).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
            remove {
                // The constructor is looked up again here rather than cached, and removal finds
                // the registration by the handler passed in, so -= needs the same delegate
                // instance that += received.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_RoboSquid).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
        }

        /// <summary>
        /// A handler gets orig plus the object being built; if it never calls orig(self), the
        /// constructor body it wraps does not run for that object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboSquid self);
        /// <summary>
        /// Same signature as Reset: just the instance, with no other arguments and no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboSquid self);

        /// <summary>
        /// Hooks the Reset instance method that takes no parameters; an overload of Reset that
        /// takes arguments would not be matched by the empty Type array.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_RoboSquid).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
        }

        /// <summary>
        /// A handler can run code before or after calling orig(self), or skip the call and so skip
        /// Reset entirely.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboSquid self);
        /// <summary>
        /// Carries the int argument through unchanged, so a hook that passes it on can also pass a
        /// different value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboSquid self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The lookup requires exactly one Int32 parameter, so customUpdate(5) on the target
        /// matches this hook and an overload with other parameter types does not.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_RoboSquid).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
        }

        /// <summary>
        /// Because elapsedTimeMilliseconds arrives before orig is called, a handler can scale it,
        /// for example calling orig(self, 2 * 16) to pass 32 instead of 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboSquid self, int elapsedTimeMilliseconds);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboSquid self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Hooks customDraw, matched by its single XNA SpriteBatch parameter.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) must resolve to the same
                // SpriteBatch type the target method uses, or GetMethod finds no match.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_RoboSquid).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null)
                    , value);
            }
        }

        /// <summary>
        /// The handler receives the same SpriteBatch the caller passed, so it can draw before or
        /// after orig draws, using that batch.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboSquid self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_RoboSquid self, int currentJ);

        /// <summary>
        /// The four onTileCollision events below share one shape: a single Int32 parameter, named
        /// currentJ for Ceiling and Floor and currentI for the two sides.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling {
            add {
                // The name must be spelled exactly, including case and the underscore, because
                // GetMethod matches the name string as given here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Ceiling>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_Ceiling", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
        }

        /// <summary>
        /// A handler that returns without calling orig stops the Ceiling method it wraps from
        /// running for that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_RoboSquid self, int currentJ);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_RoboSquid self, int currentJ);

        /// <summary>
        /// Same lookup as the Ceiling event, differing only in the method name string.
        /// </summary>
        public static event hook_onTileCollision_Floor onTileCollision_Floor {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_Floor>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_Floor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
        }

        /// <summary>
        /// The currentJ argument can be inspected or replaced before it reaches orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_RoboSquid self, int currentJ);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_RoboSquid self, int currentI);

        /// <summary>
        /// Hooks the left-side method, whose parameter is named currentI rather than currentJ; only
        /// the parameter type, Int32, matters for the lookup.
        /// </summary>
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_LeftSide>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_LeftSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
        }

        /// <summary>
        /// As with the other collision hooks, skipping orig suppresses the wrapped method for that
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_RoboSquid self, int currentI);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_RoboSquid self, int currentI);

        /// <summary>
        /// Mirrors the LeftSide event with the method name onTileCollision_RightSide.
        /// </summary>
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_onTileCollision_RightSide>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.E_RoboSquid).GetMethod("onTileCollision_RightSide", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32)}, null)
                    , value);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_RoboSquid self, int currentI);
        /// <summary>
        /// Same signature as Die: just the instance, with no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboSquid self);

        /// <summary>
        /// Hooks the parameterless Die instance method; add and remove each repeat the full
        /// reflection lookup.
        /// </summary>
        public static event hook_Die Die {
            add {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_RoboSquid).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)
                    , value);
            }
        }

        /// <summary>
        /// A handler that skips orig(self) keeps the Die body it wraps from running.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboSquid self);
        /// <summary>
        /// Both arguments keep the target's order, damageAmount first and causesFlinching second.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RoboSquid self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Hooks TakeDamage, matched by the two-element Type array in the order (Int32, Boolean).
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add {
                // Swapping the two Type entries would make the lookup miss, because reflection
                // compares parameter types position by position.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(
                    typeof(global::RenneVel.E_RoboSquid).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32), (System.Type)typeof(System.Boolean)}, null)
                    , value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_RoboSquid).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {(System.Type)typeof(System.Int32), (System.Type)typeof(System.Boolean)}, null)
                    , value);
            }
        }

        /// <summary>
        /// A handler can change either argument before forwarding, for example orig(self,
        /// damageAmount / 2, false) turns 10 damage with flinching into 5 without it, or it can
        /// return without calling orig so no damage is applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboSquid self, int damageAmount, bool causesFlinching);
    }
}
