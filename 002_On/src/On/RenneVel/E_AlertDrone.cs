using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.ComponentModel;
using System.Reflection;
using RenneVel;
using System.Diagnostics.CodeAnalysis;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel{
    ///
    /// Contains all hook endpoints for RenneVel.E_AlertDrone.
    ///
    public static class E_AlertDrone{
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone's constructor.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_AlertDrone self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone's constructor.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_AlertDrone self);

        ///
        /// Event which allows you to add and remove hooks
        /// to the constructor in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_ctor ctor {
            // An empty type array with Instance flags selects only the parameterless instance
            // constructor. Neither the static initializer nor any constructor that takes arguments
            // is reached through this event.
            add {HookEndpointManager.Add<hook_ctor>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            // This uses the same flags and empty type array as add, so both accessors resolve the
            // same constructor. Keep the two lookups identical.
            remove {HookEndpointManager.Remove<hook_ctor>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.SetMoneyWorth.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetMoneyWorth(global::RenneVel.E_AlertDrone self, int moneyWorth);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.SetMoneyWorth.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetMoneyWorth(orig_SetMoneyWorth orig, global::RenneVel.E_AlertDrone self, int moneyWorth);

        ///
        /// Event which allows you to add and remove hooks
        /// to SetMoneyWorth in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_SetMoneyWorth SetMoneyWorth {
            // NonPublic is included so SetMoneyWorth is found whatever its access level. The
            // single typeof(int) must match its one parameter. A hook receives moneyWorth before
            // orig does, so passing orig a different value, such as 50 in place of 100, means orig
            // receives 50.
            add {HookEndpointManager.Add<hook_SetMoneyWorth>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("SetMoneyWorth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
            // This must resolve the same SetMoneyWorth overload as add, including the int
            // parameter type.
            remove {HookEndpointManager.Remove<hook_SetMoneyWorth>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("SetMoneyWorth", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.Reset.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_AlertDrone self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.Reset.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_AlertDrone self);

        ///
        /// Event which allows you to add and remove hooks
        /// to Reset in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_Reset Reset {
            // The empty type array matches only a Reset overload without parameters, and Instance
            // leaves out any static Reset. An overload taking arguments is not hooked here.
            add {HookEndpointManager.Add<hook_Reset>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            remove {HookEndpointManager.Remove<hook_Reset>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.OnHitPlayer.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_OnHitPlayer(global::RenneVel.E_AlertDrone self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.OnHitPlayer.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_OnHitPlayer(orig_OnHitPlayer orig, global::RenneVel.E_AlertDrone self);

        ///
        /// Event which allows you to add and remove hooks
        /// to OnHitPlayer in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_OnHitPlayer OnHitPlayer {
            // The lookup is by name string, so renaming OnHitPlayer on the target type leaves this
            // string unmatched and GetMethod returns null.
            add {HookEndpointManager.Add<hook_OnHitPlayer>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("OnHitPlayer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            remove {HookEndpointManager.Remove<hook_OnHitPlayer>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("OnHitPlayer", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.Die.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_AlertDrone self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.Die.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_AlertDrone self);

        ///
        /// Event which allows you to add and remove hooks
        /// to Die in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_Die Die {
            // Die is matched by name string and an empty parameter list. Renaming it or adding a
            // parameter leaves this lookup without a match.
            add {HookEndpointManager.Add<hook_Die>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            remove {HookEndpointManager.Remove<hook_Die>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.customUpdate.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_AlertDrone self, int elapsedTimeMilliseconds);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.customUpdate.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_AlertDrone self, int elapsedTimeMilliseconds);

        ///
        /// Event which allows you to add and remove hooks
        /// to customUpdate in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_customUpdate customUpdate {
            // elapsedTimeMilliseconds is an int, so the array names typeof(int). A hook can hand
            // orig another value, for example 32 instead of 16, and orig then receives 32.
            add {HookEndpointManager.Add<hook_customUpdate>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
            remove {HookEndpointManager.Remove<hook_customUpdate>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.customDraw.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_AlertDrone self, SpriteBatch spriteBatch);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_AlertDrone.customDraw.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_AlertDrone self, SpriteBatch spriteBatch);

        ///
        /// Event which allows you to add and remove hooks
        /// to customDraw in On.RenneVel.E_AlertDrone .
        ///
        public static event hook_customDraw customDraw {
            // This SpriteBatch is the Microsoft.Xna.Framework.Graphics type from the using
            // directives. It must be the exact type that customDraw declares, or GetMethod finds
            // no match.
            add {HookEndpointManager.Add<hook_customDraw>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);}
            // This must use the same SpriteBatch type in the array as add, so both accessors
            // resolve the same method.
            remove {HookEndpointManager.Remove<hook_customDraw>((MethodBase)typeof(global::RenneVel.E_AlertDrone).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);}
        }
    }
    ///
    /// Contains all hook endpoints for RenneVel.E_LaserTrap.
    ///
    public static class E_LaserTrap{
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap's constructor.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LaserTrap self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap's constructor.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LaserTrap self);

        ///
        /// Event which allows you to add and remove hooks
        /// to the constructor in On.RenneVel.E_LaserTrap .
        ///
        public static event hook_ctor ctor {
            // As with E_AlertDrone, only the parameterless instance constructor of E_LaserTrap
            // matches this lookup.
            add {HookEndpointManager.Add<hook_ctor>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            // This must stay in step with the constructor lookup in add above.
            remove {HookEndpointManager.Remove<hook_ctor>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.SetParameters.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_LaserTrap self, float startRotDeg, bool moveTowardsMax, int MIN_ROT, int MAX_ROT);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.SetParameters.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_LaserTrap self, float startRotDeg, bool moveTowardsMax, int MIN_ROT, int MAX_ROT);

        ///
        /// Event which allows you to add and remove hooks
        /// to SetParameters in On.RenneVel.E_LaserTrap .
        ///
        public static event hook_SetParameters SetParameters {
            // The type array must list float, bool, int, int in the same order as the parameters
            // of SetParameters. GetMethod matches on name and exact parameter types, so reordering
            // or retyping any entry finds no method and yields null.
            add {HookEndpointManager.Add<hook_SetParameters>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(float), typeof(bool), typeof(int), typeof(int) }, null), value);}
            // Remove must look up SetParameters with the same four types as add, and be given the
            // same delegate, so that it targets the hook that add attached.
            remove {HookEndpointManager.Remove<hook_SetParameters>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(float), typeof(bool), typeof(int), typeof(int) }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.Reset.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LaserTrap self);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.Reset.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LaserTrap self);

        ///
        /// Event which allows you to add and remove hooks
        /// to Reset in On.RenneVel.E_LaserTrap .
        ///
        public static event hook_Reset Reset {
            // This resolves Reset on E_LaserTrap, not on E_AlertDrone. A hook added here reaches
            // only that type's method.
            add {HookEndpointManager.Add<hook_Reset>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
            remove {HookEndpointManager.Remove<hook_Reset>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.customUpdate.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LaserTrap self, int elapsedTimeMilliseconds);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.customUpdate.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LaserTrap self, int elapsedTimeMilliseconds);

        ///
        /// Event which allows you to add and remove hooks
        /// to customUpdate in On.RenneVel.E_LaserTrap .
        ///
        public static event hook_customUpdate customUpdate {
            // This has the same int parameter as the E_AlertDrone update hook. It is resolved
            // separately because the lookup is made on typeof(E_LaserTrap).
            add {HookEndpointManager.Add<hook_customUpdate>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
            remove {HookEndpointManager.Remove<hook_customUpdate>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);}
        }
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.customDraw.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LaserTrap self, SpriteBatch spriteBatch);
        ///
        /// Delegate type for hooks of
        /// RenneVel.E_LaserTrap.customDraw.
        /// Call orig to call the original method.
        ///
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LaserTrap self, SpriteBatch spriteBatch);

        ///
        /// Event which allows you to add and remove hooks
        /// to customDraw in On.RenneVel.E_LaserTrap .
        ///
        public static event hook_customDraw customDraw {
            // This is the same SpriteBatch rule as for E_AlertDrone: the type in the array must be
            // the one that E_LaserTrap.customDraw declares.
            add {HookEndpointManager.Add<hook_customDraw>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);}
            remove {HookEndpointManager.Remove<hook_customDraw>((MethodBase)typeof(global::RenneVel.E_LaserTrap).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SpriteBatch) }, null), value);}
        }
    }
}
