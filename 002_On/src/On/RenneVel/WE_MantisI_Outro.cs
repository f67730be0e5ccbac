#pragma warning disable CS0108
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Hook events for Bleed.RenneVel.WE_MantisI_Outro.
    /// </summary>
    public static class WE_MantisI_Outro {
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.ctor.
        /// </summary>
        public static event hook_ctor ctor {
            // The global:: prefix is required because inside namespace On.RenneVel the plain name
            // RenneVel.WE_MantisI_Outro resolves to this hook class rather than the game type. The
            // empty Type[] selects only the parameterless constructor, so other constructor
            // overloads are not hooked.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_MantisI_Outro).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Removal resolves the same constructor again and only detaches a delegate equal to
            // the one added. A second lambda with the same body is a different delegate, so store
            // the delegate in a variable if it has to be removed later.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_MantisI_Outro).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.Reset.
        /// </summary>
        public static event hook_Reset Reset {
            // The flags must include Instance. Public and NonPublic alone match nothing, and
            // GetMethod then returns null. The empty Type[] picks only the zero-argument Reset if
            // other overloads exist.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Both the lookup here and the delegate must match those used in add, or the hook
            // stays attached.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.SetParameters.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            // All three parameters are Vector2, so the Type[] cannot tell them apart. If the
            // target reordered center, scytheLPos and scytheRPos, this lookup would still match,
            // and a hook would receive the values under the wrong names.
            add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            // The Type[] must stay identical to the one in add so that both resolve to the same
            // method.
            remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("SetParameters", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.PositionHitboxes.
        /// </summary>
        public static event hook_PositionHitboxes PositionHitboxes {
            // DeclaredOnly is not set, so a matching public or protected PositionHitboxes
            // inherited from a base type would also resolve. A hook on it then applies wherever
            // that base method runs, not only for this type.
            add => HookEndpointManager.Add<hook_PositionHitboxes>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("PositionHitboxes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Detaching needs the same delegate instance that was passed to add.
            remove => HookEndpointManager.Remove<hook_PositionHitboxes>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("PositionHitboxes", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.customUpdate.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // The parameter is matched by exact type. If customUpdate took a float or long instead
            // of int, GetMethod would return null rather than fall back to another overload.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            // Removal repeats the int signature lookup used in add.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.WE_MantisI_Outro.customDraw.
        /// </summary>
        public static event hook_customDraw customDraw {
            // The SpriteBatch type here must be the exact declared parameter type of customDraw. A
            // different type in the Type[] finds no method.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            // Removal repeats the SpriteBatch signature lookup used in add.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_MantisI_Outro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.ctor.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.ctor.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.Reset.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.Reset.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.SetParameters.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="center">The original method's first parameter.</param>
        /// <param name="scytheLPos">The original method's second parameter.</param>
        /// <param name="scytheRPos">The original method's third parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.WE_MantisI_Outro self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 scytheLPos, global::Microsoft.Xna.Framework.Vector2 scytheRPos);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.SetParameters.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="center">The original method's first parameter.</param>
        /// <param name="scytheLPos">The original method's second parameter.</param>
        /// <param name="scytheRPos">The original method's third parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.WE_MantisI_Outro self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 scytheLPos, global::Microsoft.Xna.Framework.Vector2 scytheRPos);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.PositionHitboxes.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_PositionHitboxes(global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.PositionHitboxes.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_PositionHitboxes(orig_PositionHitboxes orig, global::RenneVel.WE_MantisI_Outro self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.customUpdate.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="elapsedTimeMilliseconds">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_MantisI_Outro self, int elapsedTimeMilliseconds);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.customUpdate.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="elapsedTimeMilliseconds">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_MantisI_Outro self, int elapsedTimeMilliseconds);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.customDraw.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="spriteBatch">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_MantisI_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.WE_MantisI_Outro.customDraw.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="spriteBatch">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_MantisI_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    }

    /// <summary>
    /// Hook events for Bleed.RenneVel.B_BunnyRockette.
    /// </summary>
    public static class B_BunnyRockette {
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.ctor.
        /// </summary>
        public static event hook_ctor ctor {
            // A constructor hook runs with self not yet initialised. Fields set by the constructor
            // hold their defaults until orig is called, so read them only after that call.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_BunnyRockette).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Removal targets the parameterless constructor resolved the same way as in add.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_BunnyRockette).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.Reset.
        /// </summary>
        public static event hook_Reset Reset {
            // The lookup is by name and signature, so renaming Reset or adding parameters to it
            // leaves this lookup returning null.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Removal repeats the Reset lookup used in add and needs an equal delegate.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.customUpdate.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // As in WE_MantisI_Outro, the int parameter must match exactly. This event and
            // WE_MantisI_Outro.customUpdate hook separate methods even though the delegates share
            // a name.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
            // Removal repeats the int signature lookup used in add.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.TakeDamage.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            // The order is int then bool, matching damageAmount and causesFlinching. Because the
            // types differ, a swapped order in the target would make the lookup fail instead of
            // matching silently.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            // Removal must use the same (int, bool) order as add.
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.Die.
        /// </summary>
        public static event hook_Die Die {
            // The empty Type[] selects only a parameterless Die.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
            // Removal needs the same delegate that was passed to add.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { }, null), value);
        }
        /// <summary>
        /// Fires on Bleed.RenneVel.B_BunnyRockette.customDraw.
        /// </summary>
        public static event hook_customDraw customDraw {
            // This event and WE_MantisI_Outro.customDraw hook separate methods, so a handler added
            // here does not run for the other type.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            // Removal repeats the SpriteBatch signature lookup used in add.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_BunnyRockette).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.ctor.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.ctor.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.Reset.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.Reset.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.customUpdate.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="elapsedTimeMilliseconds">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_BunnyRockette self, int elapsedTimeMilliseconds);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.customUpdate.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="elapsedTimeMilliseconds">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_BunnyRockette self, int elapsedTimeMilliseconds);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.TakeDamage.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="damageAmount">The original method's first parameter.</param>
        /// <param name="causesFlinching">The original method's second parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_BunnyRockette self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.TakeDamage.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="damageAmount">The original method's first parameter.</param>
        /// <param name="causesFlinching">The original method's second parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_BunnyRockette self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.Die.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.Die.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_BunnyRockette self);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.customDraw.
        /// Contains the signature of the original method, prepended with the instance object.
        /// </summary>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="spriteBatch">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_BunnyRockette self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// MonoMod-generated delegate type for Bleed.RenneVel.B_BunnyRockette.customDraw.
        /// Contains the signature of the original method, prepended with the instance object and an automagically created callback to the original method.
        /// </summary>
        /// <param name="orig">A MonoMod-generated delegate that calls the original method.</param>
        /// <param name="self">The instance for the method call.</param>
        /// <param name="spriteBatch">The original method's first parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_BunnyRockette self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    }

}

#pragma warning restore CS0108
