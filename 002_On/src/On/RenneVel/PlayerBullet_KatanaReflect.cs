/*
 * Lets other code wrap four instance members of global::RenneVel.PlayerBullet_KatanaReflect by
 * subscribing to static events: its parameterless constructor, customUpdate(int),
 * customDraw(SpriteBatch) and Die(). Each event's add and remove accessor finds the target member
 * by reflection on every call. It then passes that member and the subscriber's delegate to
 * MonoMod's HookEndpointManager, which installs or removes a detour. A subscriber receives an
 * orig_ delegate for the wrapped member plus the instance and its arguments: calling orig
 * continues to the next hook or the game's own code, and not calling it replaces that behaviour.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using RenneVel;

namespace On.RenneVel
{
    /// <summary>
    /// Shares its simple name with the game class it targets, so every reference to the game type
    /// carries a global:: prefix; without it, the name inside namespace On.RenneVel would resolve
    /// to this static class.
    /// </summary>
    public static class PlayerBullet_KatanaReflect
    {
        /// <summary>Add a hook for global::<see cref="ctor(orig_ctor, global::RenneVel.PlayerBullet_KatanaReflect)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_KatanaReflect.hook_ctor ctor
        {
            add
            {
                // An empty Type[] matches only the parameterless instance constructor, and the
                // NonPublic flag lets it be found even when it is not public.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_KatanaReflect.hook_ctor>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
            remove
            {
                // Repeats the same lookup so the detour registered earlier for this member and
                // delegate can be found. Removal only succeeds when the caller passes the same
                // delegate instance it added.
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_KatanaReflect.hook_ctor>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[]{}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="customUpdate(orig_customUpdate, global::RenneVel.PlayerBullet_KatanaReflect, System.Int32)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_KatanaReflect.hook_customUpdate customUpdate
        {
            add
            {
                // The single typeof(int) entry selects the overload taking one int, named
                // elapsedTimeMilliseconds in the delegates below. An overload with any other
                // parameter list is not matched.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_KatanaReflect.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_KatanaReflect.hook_customUpdate>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"customUpdate", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(int)}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="customDraw(orig_customDraw, global::RenneVel.PlayerBullet_KatanaReflect, Microsoft.Xna.Framework.Graphics.SpriteBatch)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_KatanaReflect.hook_customDraw customDraw
        {
            add
            {
                // Matched by its one SpriteBatch parameter. The Instance flag means only a
                // non-static customDraw is found.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_KatanaReflect.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_KatanaReflect.hook_customDraw>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"customDraw", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }
        /// <summary>Add a hook for global::<see cref="Die(orig_Die, global::RenneVel.PlayerBullet_KatanaReflect)" /> (detour-only)</summary>
        public static event On.RenneVel.PlayerBullet_KatanaReflect.hook_Die Die
        {
            add
            {
                // Looked up with no parameters. Since the delegate returns void, a hook that never
                // calls orig leaves none of Die's own work done.
                HookEndpointManager.Add<On.RenneVel.PlayerBullet_KatanaReflect.hook_Die>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"Die", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<On.RenneVel.PlayerBullet_KatanaReflect.hook_Die>(typeof(global::RenneVel.PlayerBullet_KatanaReflect).GetMethod(@"Die", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }

        /// <summary>
        /// The orig_ delegates mirror each member's signature, with the instance first as self. The
        /// constructor version runs initialisation on an object that already exists, so it takes
        /// self and returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet_KatanaReflect self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet_KatanaReflect self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.PlayerBullet_KatanaReflect self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.PlayerBullet_KatanaReflect self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Each hook_ delegate puts the same member's orig_ delegate in front of that delegate's
        /// parameters, in the same order and with the same names. This is the shape a subscriber's
        /// method must have to be added through the events above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet_KatanaReflect self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet_KatanaReflect self);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.PlayerBullet_KatanaReflect self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.PlayerBullet_KatanaReflect self, int elapsedTimeMilliseconds);
    }
}
