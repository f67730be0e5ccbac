/*
 * Exposes hook points on RenneVel.PlayerBullet's members, its parameterless constructor included,
 * through MonoMod's HookEndpointManager. Each hooked member has a hook_ delegate and an orig_
 * delegate. The hook_ delegate receives the orig_ delegate plus the instance and the call's
 * arguments. Each member also has a static event whose add and remove accessors find the target by
 * reflection and then register or unregister the handler. Lookups match the member's name and
 * exact parameter types, public or non-public, instance members only.
 */
using System; // System.dll
using System.ComponentModel; // System.dll
using System.Reflection; // System.dll
using MonoMod.RuntimeDetour.HookGen;
namespace On.RenneVel
{
    /// <summary>
    /// This class has the same simple name as the hooked type. Inside namespace On.RenneVel, a bare
    /// RenneVel would resolve to this namespace, so every reference to the target is written with
    /// global::.
    /// </summary>
    public static class PlayerBullet
    {
        /// <summary>
        /// A Die handler runs in place of the original body. It must call orig(self) for the
        /// original Die to run; returning without that call skips it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.PlayerBullet self);
        /// <summary>
        /// Subscribing with += hooks Die and unsubscribing with -= unhooks it. Type.EmptyTypes
        /// limits the lookup to a Die with no parameters, so Die overloads that take arguments are
        /// never reached.
        /// </summary>
        public static event hook_Die Die
        {
            // The lookup is repeated on every add and remove. Removal finds the handler only if
            // both lookups resolve to the same method and the same delegate instance is passed.
            add => HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.PlayerBullet).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.PlayerBullet).GetMethod("Die", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
        }
        /// <summary>
        /// Invoking this delegate with self continues to the original Die.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.PlayerBullet self);
        
        
        /// <summary>
        /// The handler receives the direction before the original does. It may pass a different
        /// Vector2 to orig, and that value is the one the original body sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.PlayerBullet self, Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// The lookup requires exactly one Vector2 parameter. A SetParameters overload with another
        /// signature does not match.
        /// </summary>
        public static event hook_SetParameters SetParameters
        {
            add => HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.PlayerBullet).GetMethod("SetParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        /// <summary>
        /// Calling this delegate with self and a direction runs the original SetParameters with
        /// that direction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.PlayerBullet self, Microsoft.Xna.Framework.Vector2 direction);
        
        
        /// <summary>
        /// When the handler starts, self already exists. Anything the original constructor assigns
        /// is set only once orig(self) returns, so code before that call sees those fields at their
        /// defaults.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.PlayerBullet self);
        /// <summary>
        /// Subscribing hooks the parameterless instance constructor, which is the constructor the
        /// add and remove lookups below select.
        /// </summary>
        public static event hook_ctor ctor
        {
            // GetConstructor with Type.EmptyTypes and BindingFlags.Instance selects the
            // parameterless instance constructor only. A static constructor is not hooked.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.PlayerBullet).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.PlayerBullet).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.PlayerBullet self);
        
        
        /// <summary>
        /// Whatever the handler returns becomes isRelevant's result. To keep the original answer,
        /// return orig(self, entity); to override the check, return a fixed bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.PlayerBullet self, global::RenneVel.Entity entity);
        public static event hook_isRelevant isRelevant
        {
            // The lookup requires exactly one parameter of type RenneVel.Entity.
            add => HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.PlayerBullet).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            remove => HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.PlayerBullet).GetMethod("isRelevant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.PlayerBullet self, global::RenneVel.Entity entity);
        
        
        /// <summary>
        /// The handler receives the other Entity and adjVector and forwards them through orig.
        /// Changing either before the call changes what the original body sees.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.PlayerBullet self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        public static event hook_onCollision onCollision
        {
            // Parameter types must match in order: Entity first, then Vector2.
            add => HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.PlayerBullet).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
            remove => HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.PlayerBullet).GetMethod("onCollision", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::RenneVel.Entity), typeof(Microsoft.Xna.Framework.Vector2) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.PlayerBullet self, global::RenneVel.Entity other, Microsoft.Xna.Framework.Vector2 adjVector);
        
        
        /// <summary>
        /// currentJ is passed as given. Skipping orig here drops the original ceiling response for
        /// this call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.PlayerBullet self, int currentJ);
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {
            // The lookup matches a single int parameter.
            add => HookEndpointManager.Add<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_Ceiling", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.PlayerBullet self, int currentJ);
        
        
        /// <summary>
        /// This has the same shape as the ceiling hook. The int currentJ is passed to the floor
        /// handler, which calls orig to keep the original behaviour.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.PlayerBullet self, int currentJ);
        public static event hook_onTileCollision_Floor onTileCollision_Floor
        {
            // The lookup matches a single int parameter.
            add => HookEndpointManager.Add<hook_onTileCollision_Floor>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_Floor>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_Floor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.PlayerBullet self, int currentJ);
        
        
        /// <summary>
        /// The side hooks take currentI instead of currentJ but otherwise follow the same pattern
        /// as the ceiling and floor hooks.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.PlayerBullet self, int currentI);
        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {
            // The lookup matches a single int parameter.
            add => HookEndpointManager.Add<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_LeftSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.PlayerBullet self, int currentI);
        
        
        /// <summary>
        /// This mirrors the left-side hook for the right side, with the same int parameter and the
        /// same orig-calling rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.PlayerBullet self, int currentI);
        public static event hook_onTileCollision_RightSide onTileCollision_RightSide
        {
            // The lookup matches a single int parameter.
            add => HookEndpointManager.Add<hook_onTileCollision_RightSide>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            remove => HookEndpointManager.Remove<hook_onTileCollision_RightSide>(typeof(global::RenneVel.PlayerBullet).GetMethod("onTileCollision_RightSide", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
        }
        /// <summary>
        /// Calling this delegate with self and currentI runs the original right-side collision
        /// body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.PlayerBullet self, int currentI);
        
        
    }
}
