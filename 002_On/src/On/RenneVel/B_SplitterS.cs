/*
 * Each event here lets outside code attach a detour to one instance member of
 * RenneVel.B_SplitterS: its parameterless constructor, Reset, customUpdate, TakeDamage, Die,
 * isRelevant or customDraw. The add accessor finds the target by reflection and registers the
 * handler with HookEndpointManager, and the remove accessor repeats the same lookup to unregister
 * it. Each handler is a hook_ delegate. It receives the matching orig_ delegate, the instance, and
 * the original arguments, so it can run code before or after calling the original, or instead of
 * it.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    // Patch RenneVel.B_SplitterS
    public static class B_SplitterS {
        /// <summary>
        /// Instance together with Public and NonPublic finds private and protected instance members
        /// as well as public ones, but no static members.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Type.EmptyTypes picks only the parameterless constructor. Remove runs the same lookup so
        /// that it reaches the constructor that add registered against.
        /// </summary>
        public static event hook_ctor ctor {
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_SplitterS).GetConstructor(Flags, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_SplitterS).GetConstructor(Flags, null, Type.EmptyTypes, null), value);
        }

        /// <summary>
        /// Reset is matched by name and an empty parameter list, so an overload of Reset that takes
        /// parameters is never the one hooked.
        /// </summary>
        public static event hook_Reset Reset {
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_SplitterS).GetMethod("Reset", Flags, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_SplitterS).GetMethod("Reset", Flags, null, Type.EmptyTypes, null), value);
        }

        /// <summary>
        /// The lookup needs exactly one int parameter, in the same position as
        /// elapsedTimeMilliseconds in hook_customUpdate and orig_customUpdate.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_SplitterS).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_SplitterS).GetMethod("customUpdate", Flags, null, new Type[] { typeof(int) }, null), value);
        }

        /// <summary>
        /// The parameter types are matched in order (int, bool), which lines up with damageAmount
        /// and causesFlinching in the delegates below. A TakeDamage(bool, int) would not be found.
        /// </summary>
        public static event hook_TakeDamage TakeDamage {
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_SplitterS).GetMethod("TakeDamage", Flags, null, new Type[] { typeof(int), typeof(bool) }, null), value);
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_SplitterS).GetMethod("TakeDamage", Flags, null, new Type[] { typeof(int), typeof(bool) }, null), value);
        }

        public static event hook_Die Die {
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_SplitterS).GetMethod("Die", Flags, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_SplitterS).GetMethod("Die", Flags, null, Type.EmptyTypes, null), value);
        }

        /// <summary>
        /// isRelevant returns bool, so a handler must return a value itself, either from calling
        /// orig or one of its own.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add => HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.B_SplitterS).GetMethod("isRelevant", Flags, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            remove => HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.B_SplitterS).GetMethod("isRelevant", Flags, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
        }

        /// <summary>
        /// The SpriteBatch parameter type comes from the Microsoft.Xna.Framework.Graphics import
        /// and must match the target's parameter type exactly.
        /// </summary>
        public static event hook_customDraw customDraw {
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_SplitterS).GetMethod("customDraw", Flags, null, new Type[] { typeof(SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_SplitterS).GetMethod("customDraw", Flags, null, new Type[] { typeof(SpriteBatch) }, null), value);
        }

        /// <summary>
        /// In every hook_ delegate, orig comes first, then self (the B_SplitterS whose member was
        /// called), then the target's own parameters in their original order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_SplitterS self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_SplitterS self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_SplitterS self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.B_SplitterS self, global::RenneVel.Entity entity);

        /// <summary>
        /// In every orig_ delegate, self comes first, followed by the target's parameters. A
        /// handler invokes it to carry on into the original member, and if it skips the call, the
        /// original body does not run for that call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.B_SplitterS self, int damageAmount, bool causesFlinching);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.B_SplitterS self);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.B_SplitterS self, SpriteBatch spriteBatch);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.B_SplitterS self, int elapsedTimeMilliseconds);
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.B_SplitterS self, global::RenneVel.Entity entity);
    }
}
