/*
 * Lets other code wrap the constructor and instance methods of RenneVel.E_EleBarrageShot through
 * MonoMod's HookEndpointManager. Each public event finds its target member by reflection whenever
 * a handler is added or removed, then registers or unregisters that handler on it. A handler
 * matches a hook_ delegate, which receives an orig_ delegate for the wrapped body, the instance as
 * self, and the method's own arguments. Calling orig runs the wrapped body, so a handler can act
 * before it, after it, or instead of it.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;
using RenneVel;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace On.RenneVel
{
    /// <summary>
    /// The target is always written with global:: because inside namespace On.RenneVel a bare
    /// RenneVel or E_EleBarrageShot would resolve to this namespace and this class.
    /// </summary>
    public static class E_EleBarrageShot
    {
        /// <summary>
        /// Both visibility flags are set so that private and internal members of the target can be
        /// found. Static is not set, so only instance methods and constructors resolve.
        /// </summary>
        private const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The empty type array selects only the parameterless instance constructor, public or not,
        /// so ctor handlers receive no constructor arguments.
        /// </summary>
        private static MethodBase Constructor()
        {
            return typeof(global::RenneVel.E_EleBarrageShot).GetConstructor(AllInstance, null, new Type[] { }, null);
        }

        /// <summary>
        /// Looks the method up by exact name and parameter types on every call, with no caching.
        /// With no types given it matches only an overload taking no parameters, which is how Reset
        /// and Die resolve.
        /// </summary>
        private static MethodBase Method(string name, params Type[] parameterTypes)
        {
            return typeof(global::RenneVel.E_EleBarrageShot).GetMethod(name, AllInstance, null, parameterTypes, null);
        }

        /// <summary>
        /// The handler runs during construction of each new instance, with the object under
        /// construction as self. Skipping orig(self) leaves the constructor body unrun.
        /// </summary>
        public static event hook_ctor ctor
        {
            // Add and remove each resolve the constructor again. Removal is keyed on the delegate,
            // so keep a reference to the exact handler that was added.
            add { HookEndpointManager.Add<hook_ctor>(Constructor(), value); }
            remove { HookEndpointManager.Remove<hook_ctor>(Constructor(), value); }
        }

        public static event hook_Reset Reset
        {
            add { HookEndpointManager.Add<hook_Reset>(Method("Reset"), value); }
            remove { HookEndpointManager.Remove<hook_Reset>(Method("Reset"), value); }
        }

        /// <summary>
        /// The int parameter is matched exactly. The handler receives the elapsed milliseconds and
        /// may pass a different value to orig.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add { HookEndpointManager.Add<hook_customUpdate>(Method("customUpdate", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_customUpdate>(Method("customUpdate", typeof(int)), value); }
        }

        /// <summary>
        /// customDraw handlers get the same SpriteBatch the original body receives. Omitting the
        /// orig call suppresses whatever that body renders.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add { HookEndpointManager.Add<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), value); }
            remove { HookEndpointManager.Remove<hook_customDraw>(Method("customDraw", typeof(SpriteBatch)), value); }
        }

        public static event hook_Die Die
        {
            add { HookEndpointManager.Add<hook_Die>(Method("Die"), value); }
            remove { HookEndpointManager.Remove<hook_Die>(Method("Die"), value); }
        }

        /// <summary>
        /// The four tile-collision events share one shape: a single int tile index that is
        /// forwarded to orig. The index is currentJ for ceiling and floor, and currentI for the
        /// left and right sides.
        /// </summary>
        public static event hook_onTileCollision_Ceiling onTileCollision_Ceiling
        {
            add { HookEndpointManager.Add<hook_onTileCollision_Ceiling>(Method("onTileCollision_Ceiling", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_Ceiling>(Method("onTileCollision_Ceiling", typeof(int)), value); }
        }

        public static event hook_onTileCollision_Floor onTileCollision_Floor
        {
            add { HookEndpointManager.Add<hook_onTileCollision_Floor>(Method("onTileCollision_Floor", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_Floor>(Method("onTileCollision_Floor", typeof(int)), value); }
        }

        public static event hook_onTileCollision_LeftSide onTileCollision_LeftSide
        {
            add { HookEndpointManager.Add<hook_onTileCollision_LeftSide>(Method("onTileCollision_LeftSide", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_LeftSide>(Method("onTileCollision_LeftSide", typeof(int)), value); }
        }

        public static event hook_onTileCollision_RightSide onTileCollision_RightSide
        {
            add { HookEndpointManager.Add<hook_onTileCollision_RightSide>(Method("onTileCollision_RightSide", typeof(int)), value); }
            remove { HookEndpointManager.Remove<hook_onTileCollision_RightSide>(Method("onTileCollision_RightSide", typeof(int)), value); }
        }

        /// <summary>
        /// The target returns bool, so the handler's return value becomes the method's result. A
        /// handler can return orig(self, entity) unchanged or replace it.
        /// </summary>
        public static event hook_isRelevant isRelevant
        {
            add { HookEndpointManager.Add<hook_isRelevant>(Method("isRelevant", typeof(global::RenneVel.Entity)), value); }
            remove { HookEndpointManager.Remove<hook_isRelevant>(Method("isRelevant", typeof(global::RenneVel.Entity)), value); }
        }

        /// <summary>
        /// The lookup needs both parameter types in this order, an Entity then a Vector2. Any other
        /// order or set of types would not match.
        /// </summary>
        public static event hook_onCollision onCollision
        {
            add { HookEndpointManager.Add<hook_onCollision>(Method("onCollision", typeof(global::RenneVel.Entity), typeof(Vector2)), value); }
            remove { HookEndpointManager.Remove<hook_onCollision>(Method("onCollision", typeof(global::RenneVel.Entity), typeof(Vector2)), value); }
        }

        /// <summary>
        /// EditorBrowsable Never only hides these delegates from completion lists; they remain
        /// usable. Event handlers must match the hook_ types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_EleBarrageShot self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_EleBarrageShot self, int elapsedTimeMilliseconds);

        /// <summary>
        /// This delegate and orig_isRelevant return bool, unlike the others, because the target
        /// method returns a value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.E_EleBarrageShot self, global::RenneVel.Entity entity);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.E_EleBarrageShot self, global::RenneVel.Entity other, Vector2 adjVector);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Ceiling(orig_onTileCollision_Ceiling orig, global::RenneVel.E_EleBarrageShot self, int currentJ);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_Floor(orig_onTileCollision_Floor orig, global::RenneVel.E_EleBarrageShot self, int currentJ);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_LeftSide(orig_onTileCollision_LeftSide orig, global::RenneVel.E_EleBarrageShot self, int currentI);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onTileCollision_RightSide(orig_onTileCollision_RightSide orig, global::RenneVel.E_EleBarrageShot self, int currentI);

        /// <summary>
        /// Each orig_ delegate takes self first and then the original arguments, so handlers invoke
        /// it as orig(self, args...).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_EleBarrageShot self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_EleBarrageShot self, SpriteBatch spriteBatch);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_EleBarrageShot self, int elapsedTimeMilliseconds);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.E_EleBarrageShot self, global::RenneVel.Entity entity);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.E_EleBarrageShot self, global::RenneVel.Entity other, Vector2 adjVector);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Ceiling(global::RenneVel.E_EleBarrageShot self, int currentJ);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_Floor(global::RenneVel.E_EleBarrageShot self, int currentJ);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_LeftSide(global::RenneVel.E_EleBarrageShot self, int currentI);

        /// <summary>
        /// These parameter lists must match the types passed to Method in the events above. If one
        /// side changes without the other, the hook will not line up with its target.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onTileCollision_RightSide(global::RenneVel.E_EleBarrageShot self, int currentI);
    }
}
