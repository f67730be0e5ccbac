using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel
{
    /// <summary>
    /// Each event below stands for one instance method of RenneVel.E_Robo_SplitterMinion. A handler
    /// receives the orig delegate and the instance. Calling orig runs the original body, and not
    /// calling it skips that body for this call.
    /// </summary>
    public static class E_Robo_SplitterMinion
    {
        /// <summary>
        /// A helper for manually hooking instance method Reset:
        /// public void Reset()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary>
        /// A helper for manually hooking instance method Reset:
        /// public void Reset()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary> 
        /// Add or remove hooks for instance method Reset:
        /// public void Reset()
        /// </summary>
        public static event hook_Reset Reset
        {
            // The empty Type array selects only the parameterless Reset overload. Binding covers
            // public and non-public instance methods but never static ones.
            add => HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
            // Removal looks the method up again with the same arguments as add. To detach, pass
            // the same delegate instance that was added, not a new lambda with the same body.
            remove => HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method TakeDamage:
        /// public void TakeDamage(int damageAmount, bool causesFlinching)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_Robo_SplitterMinion self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// A helper for manually hooking instance method TakeDamage:
        /// public void TakeDamage(int damageAmount, bool causesFlinching)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_Robo_SplitterMinion self, int damageAmount, bool causesFlinching);
        /// <summary> 
        /// Add or remove hooks for instance method TakeDamage:
        /// public void TakeDamage(int damageAmount, bool causesFlinching)
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {
            // The order Int32, then Boolean, must match the parameter order of TakeDamage. If that
            // signature changes, the lookup finds nothing, and this array and both delegates must
            // change together.
            add => HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(System.Int32),typeof(System.Boolean) }, null), value);
            // The type array must stay identical to the one in add so that both resolve the same
            // method.
            remove => HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(System.Int32),typeof(System.Boolean) }, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method ctor:
        /// public void .ctor()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary>
        /// A helper for manually hooking instance method ctor:
        /// public void .ctor()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary> 
        /// Add or remove hooks for instance method .ctor:
        /// public void .ctor()
        /// </summary>
        public static event hook_ctor ctor
        {
            // Constructors are found with GetConstructor, not GetMethod. The instance already
            // exists when the hook runs, so code placed before the call to orig sees fields that
            // have not yet been initialized.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method customDraw:
        /// public void customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_Robo_SplitterMinion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// A helper for manually hooking instance method customDraw:
        /// public void customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_Robo_SplitterMinion self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary> 
        /// Add or remove hooks for instance method customDraw:
        /// public void customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        /// </summary>
        public static event hook_customDraw customDraw
        {
            // SpriteBatch must be the same type the game assembly references. A SpriteBatch from
            // another assembly makes the parameter list mismatch.
            add => HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            remove => HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method customUpdate:
        /// public void customUpdate(int elapsedTimeMilliseconds)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_Robo_SplitterMinion self, int elapsedTimeMilliseconds);
        /// <summary>
        /// A helper for manually hooking instance method customUpdate:
        /// public void customUpdate(int elapsedTimeMilliseconds)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_Robo_SplitterMinion self, int elapsedTimeMilliseconds);
        /// <summary> 
        /// Add or remove hooks for instance method customUpdate:
        /// public void customUpdate(int elapsedTimeMilliseconds)
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            // The argument is an int count of milliseconds. A handler can pass a changed value to
            // orig to alter how much time this update applies.
            add => HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(System.Int32) }, null), value);
            remove => HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(System.Int32) }, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method isRelevant:
        /// public bool isRelevant(RenneVel.Entity entity)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_Robo_SplitterMinion self, global::RenneVel.Entity entity);
        /// <summary>
        /// A helper for manually hooking instance method isRelevant:
        /// public bool isRelevant(RenneVel.Entity entity)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_Robo_SplitterMinion self, global::RenneVel.Entity entity);
        /// <summary> 
        /// Add or remove hooks for instance method isRelevant:
        /// public bool isRelevant(RenneVel.Entity entity)
        /// </summary>
        public static event hook_isRelevant isRelevant
        {
            // The hook decides the result. The value from orig is used only if the handler returns
            // it, so a handler that never calls orig replaces the check entirely.
            add => HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("isRelevant", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            remove => HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("isRelevant", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method Die:
        /// public void Die()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary>
        /// A helper for manually hooking instance method Die:
        /// public void Die()
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_Robo_SplitterMinion self);
        /// <summary> 
        /// Add or remove hooks for instance method Die:
        /// public void Die()
        /// </summary>
        public static event hook_Die Die
        {
            // Die takes no arguments. The empty Type array keeps the lookup to that overload
            // alone.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {}, null), value);
        }
        /// <summary>
        /// A helper for manually hooking instance method onCollision:
        /// protected void onCollision(RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.E_Robo_SplitterMinion self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary>
        /// A helper for manually hooking instance method onCollision:
        /// protected void onCollision(RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_Robo_SplitterMinion self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        /// <summary> 
        /// Add or remove hooks for instance method onCollision:
        /// protected void onCollision(RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector)
        /// </summary>
        public static event hook_onCollision onCollision
        {
            // onCollision is protected, and it is found only because NonPublic is among the flags.
            // Without that flag the lookup would not match it.
            add => HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("onCollision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity),typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            // The Vector2 here is a value type, so handlers get a copy. Changing adjVector inside
            // a hook affects only what is passed on to orig.
            remove => HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.E_Robo_SplitterMinion).GetMethod("onCollision", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(global::RenneVel.Entity),typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
        }
    }
}
