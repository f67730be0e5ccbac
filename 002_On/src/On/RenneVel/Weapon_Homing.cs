/*
 * Lets other code attach detours and IL rewrites to four members each of RenneVel.Weapon_Homing
 * and RenneVel.Weapon_Katana: the parameterless constructor, Fire, DrawFrontArm and DrawBackArm.
 * Each weapon type gets two static classes of the same name, one in the On namespace and one in
 * the IL namespace. The On events find the target member by reflection and hand it, with the
 * subscriber's delegate, to MonoMod's HookEndpointManager; the IL events do the same for
 * ILContext.Manipulator callbacks. The hook_ and orig_ delegate types fix the exact signatures
 * both sides must use, and the IL classes reuse the hook_ types as their registration type
 * argument.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
namespace On.RenneVel {
    /// <summary>
    /// Holds no state of its own. Registrations live in HookEndpointManager, and a detour applies
    /// to the method itself, so a hook added here takes effect for every Weapon_Homing instance
    /// rather than for one object.
    /// </summary>
    public static class Weapon_Homing {

        /// <summary>
        /// Add a manual hook to void Weapon_Homing::ctor(Weapon_Homing self).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_ctor ctor {
            // Finds the instance constructor with an empty parameter list, public or non-public,
            // and registers the handler as a detour on it. From then on the handler runs for each
            // construction through that constructor, and it decides whether the original body runs
            // by calling orig or not.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Homing).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
            // Repeats the same constructor lookup instead of keeping the ConstructorInfo found in
            // add. Pass the same delegate instance that was attached, because removal looks the
            // hook up by delegate.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Homing).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Homing::Fire(Weapon_Homing self, Vector2 position, Vector2 direction, Player instigator).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_Fire Fire {
            // GetMethod matches Fire by name and by the exact parameter list Vector2, Vector2,
            // Player. An overload with any other parameters is ignored, and if none matches,
            // GetMethod yields null before HookEndpointManager is called. The flags do not include
            // DeclaredOnly, so a matching Fire inherited from a base type would also be found and
            // hooked.
            add {
                HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Homing).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            // Removal redoes the lookup with the same name, flags and type array as add. If the
            // two ever differ, removal would look for the handler on a different member than the
            // one it was attached to.
            remove {
                HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Homing).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Homing::DrawFrontArm(Weapon_Homing self, SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_DrawFrontArm DrawFrontArm {
            // The type array lists SpriteBatch, Vector2, float, SpriteEffects and Color in that
            // order. It must match DrawFrontArm's declared parameter order exactly. A swapped
            // entry makes the lookup miss even though the name is right.
            add {
                HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Uses the same five-type array as add, so a handler attached to DrawFrontArm is
            // detached from that same method.
            remove {
                HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Homing::DrawBackArm(Weapon_Homing self, SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_DrawBackArm DrawBackArm {
            // Selects DrawBackArm by its own name with the same five parameter types as
            // DrawFrontArm. The two arm hooks are therefore registered on separate methods and can
            // be added or removed independently.
            add {
                HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Detaches only from DrawBackArm. A handler attached through DrawFrontArm is
            // unaffected even if the same delegate instance is passed.
            remove {
                HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }

        /// <summary>
        /// A ctor handler receives orig and the instance under construction. Calling orig(self)
        /// runs the original constructor body, so code placed after that call sees whatever the
        /// body assigned, and code placed before it sees the instance before the body has run.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Homing self);

        /// <summary>
        /// A Fire handler receives the original arguments. It may forward them to orig unchanged,
        /// forward altered values such as a different direction vector, or skip orig entirely. If
        /// it skips orig, the original Fire body does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Homing self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Receives the same five draw arguments as DrawFrontArm plus orig and self. Vector2 and
        /// Color are structs, so reassigning frontArmCenter or drawColour inside the handler
        /// changes only what is forwarded to orig, not the caller's values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Same shape as hook_DrawFrontArm, but it carries backArmCenter. Keeping the two delegate
        /// types separate lets each arm method have its own registration.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The callable form of the original constructor that is passed to hook_ctor. It takes only
        /// the instance, because the object already exists by the time a constructor body runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Homing self);

        /// <summary>
        /// Mirrors Fire's parameter list, with the instance passed explicitly as self. This
        /// matching order is what lets the detour bind to the instance method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Homing self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// The original DrawFrontArm as seen by a hook. Its parameter order must stay aligned with
        /// the method's own and with hook_DrawFrontArm after the leading orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The original DrawBackArm as seen by a hook. It has the same layout as orig_DrawFrontArm,
        /// with backArmCenter in place of frontArmCenter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Homing self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

    }
}
namespace IL.RenneVel {
    /// <summary>
    /// Holds no state. Its events register ILContext.Manipulator callbacks that rewrite the
    /// instruction bodies of the target members, instead of wrapping calls to them as the On events
    /// do.
    /// </summary>
    public static class Weapon_Homing {

        /// <summary>Modify RenneVel.Weapon_Homing.ctor with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator ctor {
            // Modify uses On.RenneVel.Weapon_Homing.hook_ctor as its type argument, which ties
            // this class to the delegate types declared in the On class. The manipulator works on
            // the body of the constructor found with an empty parameter array.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Homing.hook_ctor>(typeof(global::RenneVel.Weapon_Homing).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
            // Unmodify uses the same type argument and constructor lookup as add. Each accessor
            // targets only its own member, so a manipulator attached to ctor cannot be removed
            // through Fire or either draw event.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Homing.hook_ctor>(typeof(global::RenneVel.Weapon_Homing).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Homing.Fire with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator Fire {
            // Edits target the Fire overload taking Vector2, Vector2, Player. Changes to that body
            // apply to every call that reaches it, including calls made through orig from any On
            // hook.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Homing.hook_Fire>(typeof(global::RenneVel.Weapon_Homing).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            // Uses the same lookup and type argument as add, so the manipulator is sought on the
            // same Fire overload it was attached to.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Homing.hook_Fire>(typeof(global::RenneVel.Weapon_Homing).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Homing.DrawFrontArm with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator DrawFrontArm {
            // Rewrites the body of DrawFrontArm, which is found by name and the five-type array.
            // The array must stay in sync with the one in the On class, or the two classes would
            // address different overloads.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Homing.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Undoes a DrawFrontArm manipulator. The type array here must equal the one in add.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Homing.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Homing.DrawBackArm with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator DrawBackArm {
            // Rewrites the body of DrawBackArm, found with the same five parameter types as
            // DrawFrontArm but under its own name.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Homing.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Removes a DrawBackArm manipulator using the identical lookup from add.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Homing.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Homing).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }

    }
}
namespace On.RenneVel {
    /// <summary>
    /// Same layout as the Weapon_Homing On class. Every lookup here names
    /// typeof(global::RenneVel.Weapon_Katana), so these events register on Weapon_Katana's members
    /// and keep their registrations apart from those of Weapon_Homing.
    /// </summary>
    public static class Weapon_Katana {

        /// <summary>
        /// Add a manual hook to void Weapon_Katana::ctor(Weapon_Katana self).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_ctor ctor {
            // Registers a detour on Weapon_Katana's parameterless constructor, public or
            // non-public. The handler runs for each construction through it.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Katana).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
            // Looks the constructor up again; pass the delegate instance used in add.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Katana).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Katana::Fire(Weapon_Katana self, Vector2 position, Vector2 direction, Player instigator).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_Fire Fire {
            // Fire is matched by name and the exact parameter list Vector2, Vector2, Player.
            // Without DeclaredOnly, an inherited Fire with that signature would also match.
            add {
                HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Katana).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            // Must use the same flags and types as add so that removal reaches the same method.
            remove {
                HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Katana).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Katana::DrawFrontArm(Weapon_Katana self, SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_DrawFrontArm DrawFrontArm {
            // Finds DrawFrontArm through the ordered array SpriteBatch, Vector2, float,
            // SpriteEffects, Color. Order matters for the match.
            add {
                HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Removes the handler from DrawFrontArm using the identical lookup.
            remove {
                HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }
        /// <summary>
        /// Add a manual hook to void Weapon_Katana::DrawBackArm(Weapon_Katana self, SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour).<br />
        /// This is NOT the preferred way of adding hooks. Use the provided event instead, if possible!
        /// </summary>
        /// <param name="hook">Your delegate to add as a hook.</param>
        public static event hook_DrawBackArm DrawBackArm {
            // Targets DrawBackArm with the same five parameter types, independently of the
            // front-arm hook.
            add {
                HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Detaches only from DrawBackArm.
            remove {
                HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }

        /// <summary>
        /// Calling orig(self) runs Weapon_Katana's constructor body. Code placed before the call
        /// runs first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Katana self);

        /// <summary>
        /// The handler may forward, alter or withhold the position, direction and instigator
        /// arguments. Not calling orig skips the original Fire for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Katana self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Changes to the struct arguments frontArmCenter or drawColour affect only what is passed
        /// on to orig.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Same as hook_DrawFrontArm, but it carries backArmCenter and targets DrawBackArm.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The original Weapon_Katana constructor as a delegate taking only the existing instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Katana self);

        /// <summary>
        /// Parameter order must match Fire, with self first, for the detour to bind.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Katana self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Must line up with hook_DrawFrontArm after its leading orig parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Must line up with hook_DrawBackArm after its leading orig parameter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Katana self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

    }
}
namespace IL.RenneVel {
    /// <summary>
    /// IL counterpart for Weapon_Katana. Its manipulators rewrite the bodies of the same four
    /// members that the On events wrap.
    /// </summary>
    public static class Weapon_Katana {

        /// <summary>Modify RenneVel.Weapon_Katana.ctor with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator ctor {
            // Uses On.RenneVel.Weapon_Katana.hook_ctor as its type argument, linking it to that
            // class's delegate types rather than to Weapon_Homing's.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Katana.hook_ctor>(typeof(global::RenneVel.Weapon_Katana).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
            // Uses the same lookup and type argument as add.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Katana.hook_ctor>(typeof(global::RenneVel.Weapon_Katana).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Katana.Fire with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator Fire {
            // Rewrites the Fire overload taking Vector2, Vector2, Player. The change applies to
            // every call that reaches that body.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Katana.hook_Fire>(typeof(global::RenneVel.Weapon_Katana).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
            // Undoes the manipulator on the same overload.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Katana.hook_Fire>(typeof(global::RenneVel.Weapon_Katana).GetMethod("Fire", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Vector2), typeof(Vector2), typeof(global::RenneVel.Player) }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Katana.DrawFrontArm with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator DrawFrontArm {
            // Addresses DrawFrontArm with the same five-type array as the On class.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Katana.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Uses the identical lookup so removal targets the method the manipulator was added
            // to.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Katana.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawFrontArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }
        /// <summary>Modify RenneVel.Weapon_Katana.DrawBackArm with a custom IL manipulator.</summary>
        public static event ILContext.Manipulator DrawBackArm {
            // Addresses DrawBackArm by its own name with the shared five parameter types.
            add {
                HookEndpointManager.Modify<On.RenneVel.Weapon_Katana.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
            // Removes the DrawBackArm manipulator only.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Katana.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Katana).GetMethod("DrawBackArm", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            }
        }

    }
}
