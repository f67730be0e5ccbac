/*
 * Lets other code intercept four members of RenneVel.Weapon_Minigun while the program runs: its
 * parameterless constructor, Fire, DrawFrontArm and DrawBackArm. The On class exposes one static
 * event per member. Subscribing a handler registers a detour through MonoMod's
 * HookEndpointManager, and the handler receives an orig delegate that runs the member's original
 * body. The IL class exposes events with the same names, but these pass an ILContext.Manipulator
 * to HookEndpointManager.Modify so the member's instructions can be rewritten. Every accessor
 * finds its target again by reflection, so each lookup depends on the member's name and exact
 * parameter types staying as written here.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0169 // unused fields
namespace On.RenneVel
{
    using System;
    using System.Runtime.CompilerServices;
    using MonoMod.Cil;
    using MonoMod.RuntimeDetour.HookGen;

    /// <summary>
    /// Holds one delegate pair and one event per target. Each orig_X delegate mirrors the target's
    /// signature with the instance made explicit as self. Each hook_X delegate puts that orig
    /// delegate in front of the same parameters.
    /// </summary>
    public static class Weapon_Minigun
    {
        /// <summary>
        /// Signature used to run the original parameterless constructor from inside a hook.
        /// EditorBrowsable(Never) only hides it from editor completion lists; it stays public and
        /// callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Minigun self);
        /// <summary>
        /// A constructor hook runs in place of the constructor, so the original constructor body
        /// runs only if the handler invokes orig(self).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Minigun self);

        /// <summary>
        /// Matches Fire's parameters: two Vector2 values named position and direction, plus the
        /// Player passed as instigator, with no return value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// A Fire handler can change position, direction or instigator before passing them to orig,
        /// or it can skip orig so the original body does not run. Vector2 is a struct, so changes
        /// to the handler's copies affect only the values it passes on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Mirrors DrawFrontArm's parameters: a SpriteBatch, a centre point, a float rotation,
        /// SpriteEffects flags and a Color.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// A handler can issue its own draw calls on spriteBatch before or after calling orig. It
        /// can also alter armRotation, spriteEffects or drawColour on the way through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Same parameter list as DrawFrontArm except that the point is named backArmCenter, so
        /// only the method name tells the two apart at lookup time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Back-arm handlers are registered apart from front-arm handlers, so a hook on one arm
        /// leaves the other arm's drawing as it is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Minigun self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, global::Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, global::Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, global::Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// Subscribing adds a detour on the constructor. To undo that registration, unsubscribe the
        /// same delegate instance that was subscribed.
        /// </summary>
        public static event hook_ctor ctor
        {
            // GetConstructor with an empty Type array matches only a constructor that takes no
            // arguments. NonPublic is in the flags, so a non-public constructor is found too;
            // Static is absent, so a static constructor is never matched.
            add => HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Minigun).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            // Repeats the same lookup instead of keeping a cached result, so add and remove
            // resolve the same constructor as long as the type is unchanged.
            remove => HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Minigun).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }
        /// <summary>
        /// The detour sits on the method itself rather than on one object, so a handler attached
        /// here runs for every Weapon_Minigun instance and tells them apart through self.
        /// </summary>
        public static event hook_Fire Fire
        {
            // GetMethod needs both the name "Fire" and the exact parameter sequence Vector2,
            // Vector2, Player. An overload with other parameters is not chosen, and if the
            // signature changes the lookup returns null.
            add => HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("Fire", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player) }, null), value);
            // Removal resolves Fire by the same name and parameter list, which lets it find the
            // registration made by add.
            remove => HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("Fire", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player) }, null), value);
        }
        /// <summary>
        /// Attaches or detaches handlers for the front arm's draw call.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm
        {
            // Looks the method up by name plus SpriteBatch, Vector2, float, SpriteEffects and
            // Color. Here float is System.Single, so a parameter declared as double would not
            // match.
            add => HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            // Uses the same lookup as add. The handler passed must be the one that was added
            // earlier.
            remove => HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
        }
        /// <summary>
        /// Back-arm counterpart of DrawFrontArm, with its own set of handlers.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm
        {
            // The type list is identical to the front arm's, so the string "DrawBackArm" alone
            // selects this method.
            add => HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            // Repeats the add lookup so that the handler is taken off the same method it was put
            // on.
            remove => HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
        }
    }
}
namespace IL.RenneVel
{
    using MonoMod.RuntimeDetour.HookGen;
    using MonoMod.Cil;

    /// <summary>
    /// Exposes the same four members for IL editing. A manipulator receives an ILContext over the
    /// method body and can insert, remove or change instructions, whereas the On hooks only wrap
    /// the whole call.
    /// </summary>
    public static class Weapon_Minigun
    {
        /// <summary>
        /// Manipulators added here rewrite the body of the parameterless constructor.
        /// </summary>
        public static event ILContext.Manipulator ctor
        {
            // The generic argument names the On hook type for this constructor, which pairs both
            // kinds of hook with one target found by the same reflection lookup.
            add => HookEndpointManager.Modify<On.RenneVel.Weapon_Minigun.hook_ctor>(typeof(global::RenneVel.Weapon_Minigun).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
            // Unmodify takes the same lookup and must receive the manipulator that was added.
            remove => HookEndpointManager.Unmodify<On.RenneVel.Weapon_Minigun.hook_ctor>(typeof(global::RenneVel.Weapon_Minigun).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {  }, null), value);
        }
        /// <summary>
        /// Gives access to the steps inside Fire, which an On hook can only reach as a whole
        /// through orig.
        /// </summary>
        public static event ILContext.Manipulator Fire
        {
            // Resolves Fire with the same name and types as the On event, so both kinds of hook
            // act on one method.
            add => HookEndpointManager.Modify<On.RenneVel.Weapon_Minigun.hook_Fire>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("Fire", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player) }, null), value);
            // Unmodify takes the manipulator that was previously added.
            remove => HookEndpointManager.Unmodify<On.RenneVel.Weapon_Minigun.hook_Fire>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("Fire", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player) }, null), value);
        }
        /// <summary>
        /// IL editing of the front-arm draw body.
        /// </summary>
        public static event ILContext.Manipulator DrawFrontArm
        {
            // The front and back arm share a parameter list, so the method name is what separates
            // this target from DrawBackArm.
            add => HookEndpointManager.Modify<On.RenneVel.Weapon_Minigun.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            remove => HookEndpointManager.Unmodify<On.RenneVel.Weapon_Minigun.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
        }
        /// <summary>
        /// IL editing of the back-arm draw body.
        /// </summary>
        public static event ILContext.Manipulator DrawBackArm
        {
            // Uses the same name-and-types lookup as the On event for DrawBackArm.
            add => HookEndpointManager.Modify<On.RenneVel.Weapon_Minigun.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
            remove => HookEndpointManager.Unmodify<On.RenneVel.Weapon_Minigun.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Minigun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(global::Microsoft.Xna.Framework.Vector2), typeof(float), typeof(global::Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(global::Microsoft.Xna.Framework.Color) }, null), value);
        }
    }
}
