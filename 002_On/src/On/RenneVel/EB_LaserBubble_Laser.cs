using System;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace On.RenneVel
{
    /// <summary>
    /// Provides on-hooks for the methods of <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.
    /// Use these to manipulate the instances as they run the original code.
    /// To call the original hooked method, use the "orig" delegate parameter.
    /// </summary>
    public static class EB_LaserBubble_Laser
    {
        /// <summary>
        /// Represents the original method global::RenneVel.EB_LaserBubble_Laser.Die, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_LaserBubble_Laser self);
        /// <summary>
        /// Represents the method that will hook global::RenneVel.EB_LaserBubble_Laser.Die.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_LaserBubble_Laser self);
        /// <summary>
        /// BindingFlags.Instance combined with Public and NonPublic also finds private and
        /// protected instance members, but never static ones. The hook therefore works whatever the
        /// access level of Die is.
        /// </summary>
        public static event hook_Die Die
        {
            // The handler receives orig as its first argument and decides whether the original Die
            // runs, and whether that happens before or after its own code. If orig is never
            // called, the original body is skipped for that call.
            add
            {
                // An explicit empty Type array limits the lookup to the overload of Die that takes
                // no parameters. This keeps the lookup unambiguous if an overload with parameters
                // exists. If no matching instance method is found, GetMethod returns null.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                // Removal matches by delegate equality, so unsubscribing needs the same handler
                // that was added. A second lambda with an identical body is a different delegate
                // and does not match the one that was added.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Represents the original constructor of <see cref="global::RenneVel.EB_LaserBubble_Laser"/>, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_LaserBubble_Laser self);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.ctor.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_LaserBubble_Laser self);
        public static event hook_ctor ctor
        {
            add
            {
                // GetConstructor with an empty Type array selects only the parameterless instance
                // constructor, so other constructor overloads are not hooked. Until orig returns,
                // self has not run its constructor body or field initializers. Code placed before
                // the orig call sees default field values.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                // The lookup must be identical to the one in add, so that Remove resolves the same
                // constructor the hook was attached to.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.customDraw, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        /// <param name="spriteBatch">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_LaserBubble_Laser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.customDraw.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        /// <param name="spriteBatch">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_LaserBubble_Laser self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw
        {
            add
            {
                // The single SpriteBatch entry ties this hook to the customDraw overload taking
                // exactly that parameter type. The handler gets the same batch the caller passed,
                // so it can draw into it before or after calling orig.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.customUpdate, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        /// <param name="elapsedTimeMilliseconds">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_LaserBubble_Laser self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.EB_LaserBubble_Laser"/>.customUpdate.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.EB_LaserBubble_Laser.</param>
        /// <param name="elapsedTimeMilliseconds">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_LaserBubble_Laser self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // typeof(int) matches the customUpdate overload whose one parameter is int. A
                // handler may pass a different elapsedTimeMilliseconds to orig, for example 0
                // instead of 16, to change what the original method sees for that frame.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                // As in add, the method is found again by name and parameter types, so both
                // accessors always resolve the same target.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_LaserBubble_Laser).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
        }
    }

    /// <summary>
    /// Provides on-hooks for the methods of <see cref="global::RenneVel.E_LaserBubble"/>.
    /// Use these to manipulate the instances as they run the original code.
    /// To call the original hooked method, use the "orig" delegate parameter.
    /// </summary>
    public static class E_LaserBubble
    {
        /// <summary>
        /// Represents the original method global::RenneVel.E_LaserBubble.Die, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_LaserBubble self);
        /// <summary>
        /// Represents the method that will hook global::RenneVel.E_LaserBubble.Die.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LaserBubble self);
        public static event hook_Die Die
        {
            add
            {
                // An empty Type array again restricts this to the parameterless Die. The lookup is
                // made on E_LaserBubble, and the handler's self parameter is typed as that class.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Represents the original constructor of <see cref="global::RenneVel.E_LaserBubble"/>, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_LaserBubble self);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.ctor.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LaserBubble self);
        public static event hook_ctor ctor
        {
            add
            {
                // Only the parameterless constructor of E_LaserBubble is hooked. As with the other
                // constructor hook, self is not yet initialized until orig has returned.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LaserBubble).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LaserBubble).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.E_LaserBubble"/>.customDraw, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="spriteBatch">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_LaserBubble self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.customDraw.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="spriteBatch">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LaserBubble self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw
        {
            add
            {
                // Exactly one SpriteBatch parameter is required for this overload to match. A
                // handler that skips orig replaces the original drawing for that call.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LaserBubble).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LaserBubble).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.E_LaserBubble"/>.customUpdate, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="elapsedTimeMilliseconds">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_LaserBubble self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.customUpdate.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="elapsedTimeMilliseconds">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LaserBubble self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // The single int parameter selects this overload. Any change to
                // elapsedTimeMilliseconds must happen before orig is called to affect the original
                // code.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LaserBubble).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LaserBubble).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.E_LaserBubble"/>.Activate, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="countdownTimer">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Activate(global::RenneVel.E_LaserBubble self, int countdownTimer);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.Activate.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="countdownTimer">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Activate(orig_Activate orig, global::RenneVel.E_LaserBubble self, int countdownTimer);
        /// <summary>
        /// The event accessors run only when a handler is added or removed. The lookup cost is paid
        /// on each subscription, not on each call to Activate.
        /// </summary>
        public static event hook_Activate Activate
        {
            add
            {
                // Activate is matched by its one int parameter. A handler can pass a changed
                // countdownTimer to orig, or call orig more than once, and the original method
                // will run once per call.
                HookEndpointManager.Add<hook_Activate>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Activate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                // Remove repeats the same name and parameter types as add, so it targets the
                // method the hook was attached to.
                HookEndpointManager.Remove<hook_Activate>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Activate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.E_LaserBubble"/>.SetParameters, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="ARENA_MIN_X">Original parameter.</param>
        /// <param name="ARENA_MIN_Y">Original parameter.</param>
        /// <param name="ARENA_MAX_X">Original parameter.</param>
        /// <param name="ARENA_MAX_Y">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_LaserBubble self, int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.SetParameters.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        /// <param name="ARENA_MIN_X">Original parameter.</param>
        /// <param name="ARENA_MIN_Y">Original parameter.</param>
        /// <param name="ARENA_MAX_X">Original parameter.</param>
        /// <param name="ARENA_MAX_Y">Original parameter.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_LaserBubble self, int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y);
        /// <summary>
        /// The hook's int parameters arrive in the same order the caller passed them to
        /// SetParameters.
        /// </summary>
        public static event hook_SetParameters SetParameters
        {
            add
            {
                // The Type array selects the overload by exact parameter types in declaration
                // order. All four are int, so the types cannot tell the arguments apart. The hook
                // receives them by position only: ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X,
                // ARENA_MAX_Y. Renaming or reordering them here would mislabel values without any
                // error.
                HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_LaserBubble).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) }, null), value);
            }
            remove
            {
                // The four-int lookup here must stay identical to the one in add, so that the
                // handler is removed from the same method.
                HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_LaserBubble).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(int), typeof(int), typeof(int) }, null), value);
            }
        }
        /// <summary>
        /// Represents the original method <see cref="global::RenneVel.E_LaserBubble"/>.Reset, as passed to a hook.
        /// </summary>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_LaserBubble self);
        /// <summary>
        /// Represents an on-hook for <see cref="global::RenneVel.E_LaserBubble"/>.Reset.
        /// Use this to manipulate the instances as they run the original code.
        /// To call the original hooked method, use the "orig" delegate parameter.
        /// </summary>
        /// <param name="orig">A delegate, pointing to the original method.</param>
        /// <param name="self">The instance of type global::RenneVel.E_LaserBubble.</param>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LaserBubble self);
        public static event hook_Reset Reset
        {
            add
            {
                // Reset is matched with no parameters. A handler can inspect self before calling
                // orig to see the state the original method starts from.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
            remove
            {
                // Unsubscribing needs the same delegate instance that was passed to add.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LaserBubble).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            }
        }
    }
}
