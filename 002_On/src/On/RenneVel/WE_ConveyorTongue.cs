/*
 * Lets callers intercept members of RenneVel.WE_ConveyorTongue by subscribing to static events,
 * each backed by MonoMod's HookEndpointManager. Every event's add and remove accessors find the
 * target member by reflection, using its name, instance binding of any access level and exact
 * parameter types. They then pass the subscribed handler to HookEndpointManager.Add or Remove. A
 * handler receives an orig delegate for the member's own body plus that call's arguments, so it
 * decides whether, when and with which arguments the original runs. The class holds no state of
 * its own, and events can be subscribed in any order.
 */
namespace On.RenneVel
{
    using MonoMod.RuntimeDetour.HookGen;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    static public class WE_ConveyorTongue
    {
        /// <summary>
        /// Hidden from editor completion. orig_Activate mirrors the target's signature with the
        /// instance made explicit as self, so a hook runs the original Activate by calling
        /// orig(self).
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_Activate(global::RenneVel.WE_ConveyorTongue self);
        /// <summary>
        /// The handler gets orig first; returning without calling it replaces the original Activate
        /// instead of wrapping it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_Activate(orig_Activate orig, global::RenneVel.WE_ConveyorTongue self);
        public static event hook_Activate Activate
        {
            add
            {
                // The empty Type array restricts the lookup to the parameterless Activate
                // overload, and Public | NonPublic | Instance matches it at any access level but
                // never a static method of that name.
                HookEndpointManager.Add<hook_Activate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                // The lookup repeats the add accessor's exactly, so removal addresses the same
                // method; pass the delegate that was subscribed.
                HookEndpointManager.Remove<hook_Activate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Activate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_Deactivate(global::RenneVel.WE_ConveyorTongue self);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_Deactivate(orig_Deactivate orig, global::RenneVel.WE_ConveyorTongue self);
        public static event hook_Deactivate Deactivate
        {
            add
            {
                // Deactivate is resolved the same way, as a parameterless instance method of any
                // access level.
                HookEndpointManager.Add<hook_Deactivate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Deactivate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Deactivate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Deactivate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.WE_ConveyorTongue self);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.WE_ConveyorTongue self);
        public static event hook_Reset Reset
        {
            add
            {
                // Reset follows the same pattern; only the parameterless instance Reset is
                // matched.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("Reset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.WE_ConveyorTongue self);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_ConveyorTongue self);
        public static event hook_ctor ctor
        {
            add
            {
                // GetConstructor with an empty Type array selects the parameterless instance
                // constructor; the orig_ctor signature hands the hook an existing self, and
                // orig(self) runs the original constructor body on it.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_ConveyorTongue).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_ConveyorTongue).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.WE_ConveyorTongue self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_ConveyorTongue self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        public static event hook_customDraw customDraw
        {
            add
            {
                // The one-element Type array matches only a customDraw taking exactly one
                // SpriteBatch; the hook must forward spriteBatch to orig for the original drawing
                // to happen.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("customDraw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.WE_ConveyorTongue self, int elapsedTimeMilliseconds);
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_ConveyorTongue self, int elapsedTimeMilliseconds);
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // customUpdate is matched on a single int parameter. The hook sees
                // elapsedTimeMilliseconds before the original does and may change it; for example,
                // calling orig(self, elapsedTimeMilliseconds * 2) turns an incoming 16 into 32.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_ConveyorTongue).GetMethod("customUpdate", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), value);
            }
        }
    }
}
