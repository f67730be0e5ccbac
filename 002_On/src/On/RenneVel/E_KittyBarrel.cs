using System;
using System.Collections.Generic;
using System.ComponentModel;
using MonoMod.Cil;
using System.Reflection;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using Microsoft.Xna.Framework;
using System.Reflection.Emit;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

#pragma warning disable CS0108 // hides inherited member
namespace On.RenneVel
{
    /// <summary>
    /// Contains all events that the modder can add their detours to.<br/>
    /// Use operators like += and -= to add or remove your detours.
    /// </summary>
    public static class E_KittyBarrel
    {
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_KittyBarrel self);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_KittyBarrel self);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_Die Die
        {
            // The empty Type[] restricts the lookup to the parameterless Die overload. If no such
            // method exists, GetMethod returns null rather than throwing. Public and NonPublic are
            // both set so the lookup works whatever Die's access level is, and Instance leaves out
            // static methods.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            // Remove must resolve exactly the same MethodInfo that add resolved, or the hook is
            // not found. Keep the name, flags and type array identical in both accessors.
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_KittyBarrel self);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_KittyBarrel self);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_Reset Reset
        {
            // This uses the same lookup rule as Die: only the parameterless instance Reset, at any
            // access level.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            // This must match the add lookup so that the same Reset is resolved and the hook is
            // removed.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_KittyBarrel self, int direction);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_KittyBarrel self, int direction);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_SetParameters SetParameters
        {
            // The array lists the parameters of orig_SetParameters after self, here one int. If
            // the delegate's parameters change, this array must change with them, or the hook no
            // longer matches the method it resolves.
            add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            // This must match the add lookup exactly, so the single int array must change with it.
            remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_KittyBarrel self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_KittyBarrel self, int elapsedTimeMilliseconds);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_customUpdate customUpdate
        {
            // The single int is elapsedTimeMilliseconds from orig_customUpdate. The array and the
            // delegate must keep the same parameter list.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
            // This must match the add lookup, so the int array must stay in step with it.
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int) }, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_KittyBarrel self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_KittyBarrel self, int damageAmount, bool causesFlinching);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_TakeDamage TakeDamage
        {
            // The array order follows the parameter order: (int, bool) matches
            // TakeDamage(damageAmount, causesFlinching). A reordered array would pick a different
            // overload or none.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null), value);
            // This must stay identical to the add lookup, including the (int, bool) order, so the
            // same hook is removed.
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("TakeDamage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(int), typeof(bool) }, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_KittyBarrel self);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_KittyBarrel self);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_ctor ctor
        {
            // GetConstructor with an empty type array selects only the parameterless instance
            // constructor, so other constructor overloads are not hooked. The instance already
            // exists when a constructor runs, so orig_ctor takes only self and returns nothing.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_KittyBarrel).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
            // This must resolve the same constructor as the add accessor, or the hook registered
            // there is not found and stays attached.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_KittyBarrel).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[]{}, null), value);
        }

        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_KittyBarrel self, SpriteBatch spriteBatch);
        /// <summary>
        /// Monomod hook delegate. Do not use outside of MonoMod-related code. Use <see cref="E_KittyBarrel"/> instead.
        /// </summary>
        /// <param name="orig">The original method. Invoke to run the original method.</param>
        /// <param name="self">The instance of this type.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_KittyBarrel self, SpriteBatch spriteBatch);
        /// <param name="value">The delegate (hook) to add or remove.</param>
        public static event hook_customDraw customDraw
        {
            // SpriteBatch here is the Microsoft.Xna.Framework.Graphics type imported above. Only a
            // customDraw whose single parameter is that exact type matches.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null), value);
            // This must match the add lookup, including the SpriteBatch parameter type, for
            // removal to find the hook.
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_KittyBarrel).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(SpriteBatch) }, null), value);
        }
    }
}
