/*
 * Lets other code wrap five instance members of global::RenneVel.PlayerBullet_Laser by subscribing
 * to static events: its parameterless constructor, SetParameters(Vector2), customUpdate(int),
 * onCollision(Entity, Vector2) and customDraw(SpriteBatch). Each event accessor resolves its
 * member by reflection, matching the exact parameter types, every time it runs. It then hands that
 * member and the subscriber's delegate to MonoMod's HookEndpointManager, which adds or removes the
 * detour. Hooks receive an orig_ delegate that continues to the next hook or the game's code,
 * followed by the instance and the member's arguments. A hook can change those arguments before
 * calling orig, or not call it at all.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using RenneVel;

namespace On.RenneVel
{
    /// <summary>
    /// Named like the game class it wraps, so the game type is always written with global:: to
    /// avoid resolving to this static class inside namespace On.RenneVel.
    /// </summary>
    public static class PlayerBullet_Laser
    {
        /// <summary>Add a hook for global::<see cref="ctor(orig_ctor, global::RenneVel.PlayerBullet_Laser)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_Laser.hook_ctor ctor
        {
            add
            {
                // The empty Type[] restricts the match to the parameterless constructor, and
                // including NonPublic lets a private or internal one be found.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_Laser.hook_ctor>(typeof(global::RenneVel.PlayerBullet_Laser).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
            remove
            {
                // Repeats the lookup so the detour added for this constructor can be located. The
                // caller must pass the same delegate instance it used when subscribing.
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_Laser.hook_ctor>(typeof(global::RenneVel.PlayerBullet_Laser).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="SetParameters(orig_SetParameters, global::RenneVel.PlayerBullet_Laser, Microsoft.Xna.Framework.Vector2)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_Laser.hook_SetParameters SetParameters
        {
            add
            {
                // Matched by its single Vector2 parameter, which the delegates below name
                // direction. A hook receives that vector and may pass a different one to orig.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_Laser.hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"SetParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
            }
            remove
            {
                // Repeats the same name and parameter match used when adding, so the lookup lands
                // on the same method.
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_Laser.hook_SetParameters>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"SetParameters", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="customUpdate(orig_customUpdate, global::RenneVel.PlayerBullet_Laser, System.Int32)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_Laser.hook_customUpdate customUpdate
        {
            add
            {
                // One int parameter, named elapsedTimeMilliseconds below. Only a non-static
                // customUpdate with exactly that signature is matched.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_Laser.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_Laser.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="onCollision(orig_onCollision, global::RenneVel.PlayerBullet_Laser, global::RenneVel.Entity, Microsoft.Xna.Framework.Vector2)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_Laser.hook_onCollision onCollision
        {
            add
            {
                // Both parameter types must match in order, an Entity followed by a Vector2, or
                // the lookup does not find onCollision. The delegates below name them other and
                // adjVector.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_Laser.hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"onCollision", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
            }
            remove
            {
                // Repeats the two-parameter lookup so the detour registered for onCollision with
                // this delegate can be removed.
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_Laser.hook_onCollision>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"onCollision", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2)}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="customDraw(orig_customDraw, global::RenneVel.PlayerBullet_Laser, Microsoft.Xna.Framework.Graphics.SpriteBatch)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_Laser.hook_customDraw customDraw
        {
            add
            {
                // Found by its one SpriteBatch parameter. The Instance flag keeps any static
                // method of the same name from matching.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_Laser.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_Laser.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_Laser).GetMethod(@"customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

        /// <summary>
        /// The orig_ delegates list self first, then the member's own parameters in declaration
        /// order. Calling one hands control on for that single invocation.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet_Laser self, global::Microsoft.Xna.Framework.Vector2 direction);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_Laser self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_Laser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_Laser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// The orig_ delegate for onCollision, called with the Entity and the Vector2 that
        /// onCollision received, or with values the hook chooses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet_Laser self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// The hook_ delegates add the same member's orig_ delegate as their first parameter. This
        /// is the signature a subscriber's method must have for the matching event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet_Laser self, global::Microsoft.Xna.Framework.Vector2 direction);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_Laser self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_Laser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_Laser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A hook here runs in place of onCollision and receives other and adjVector. Whether the
        /// game's collision handling happens depends on whether it calls orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet_Laser self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);
    }
}
