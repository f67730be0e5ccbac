/*
 * Lets code outside the RenneVel.E_LavaWormsBodySegment class attach handlers that wrap its
 * constructor and its instance methods, with MonoMod's HookEndpointManager doing the attaching.
 * Each wrapped member gets a pair of delegates: a hook_ type that a handler implements, and an
 * orig_ type that stands for the wrapped member itself. For each member, a static event resolves
 * the target by reflection and passes the handler to HookEndpointManager.Add or Remove. A handler
 * gets the orig_ delegate, the segment instance and the member's arguments, and decides whether
 * and how to call through.
 */
namespace On.RenneVel;

public static class E_LavaWormsBodySegment
{
    /// <summary>
    /// The EditorBrowsable Never attribute on every delegate only hides it from editor completion
    /// lists; the type stays public and usable. A hook_AssignParentAndChild handler receives orig,
    /// then self, then the same parent and child a caller passed, and must call orig(self, parent,
    /// child) for the wrapped method body to run.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_AssignParentAndChild(orig_AssignParentAndChild orig, global::RenneVel.E_LavaWormsBodySegment self, global::RenneVel.E_LavaWormsBodySegment parent, global::RenneVel.E_LavaWormsBodySegment child);
    /// <summary>
    /// The orig_ signature mirrors the wrapped method with the instance moved to the first
    /// parameter, so a handler calls it like a static function rather than through self.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_AssignParentAndChild(global::RenneVel.E_LavaWormsBodySegment self, global::RenneVel.E_LavaWormsBodySegment parent, global::RenneVel.E_LavaWormsBodySegment child);

    /// <summary>
    /// Parameterless instance methods such as ControllerDied reduce to a hook that gets only orig
    /// and self; skipping the orig(self) call means the wrapped body does not run for that call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_ControllerDied(orig_ControllerDied orig, global::RenneVel.E_LavaWormsBodySegment self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_ControllerDied(global::RenneVel.E_LavaWormsBodySegment self);

    /// <summary>
    /// Die has the same shape as ControllerDied, so a handler written for one can't be attached to
    /// the other, because each event only accepts its own hook_ delegate type.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Die(orig_Die orig, global::RenneVel.E_LavaWormsBodySegment self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Die(global::RenneVel.E_LavaWormsBodySegment self);

    /// <summary>
    /// The float argument is handed through unchanged unless the handler passes a different value
    /// to orig; for example, calling orig(self, forcedPhysicalRotation_Deg + 90f) with 30 makes the
    /// wrapped method see 120.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_ForceSegmentRotation(orig_ForceSegmentRotation orig, global::RenneVel.E_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_ForceSegmentRotation(global::RenneVel.E_LavaWormsBodySegment self, float forcedPhysicalRotation_Deg);

    /// <summary>
    /// Reset takes no arguments, so its event looks it up with an empty parameter-type array, which
    /// matches only the overload with no parameters.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_LavaWormsBodySegment self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Reset(global::RenneVel.E_LavaWormsBodySegment self);

    /// <summary>
    /// SpriteEffects is the XNA/MonoGame flags enum, and the value reaches orig exactly as the
    /// handler forwards it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SetSpriteEffects(orig_SetSpriteEffects orig, global::RenneVel.E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SetSpriteEffects(global::RenneVel.E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects);

    /// <summary>
    /// A handler can rescale damageAmount before forwarding; with integer division, orig(self,
    /// damageAmount / 2, causesFlinching) turns 10 into 5 and 7 into 3.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_TakeDamage(global::RenneVel.E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);

    /// <summary>
    /// TakeDamageOverTime takes no arguments, so any per-call change a handler makes has to go
    /// through self or run before or after orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_TakeDamageOverTime(orig_TakeDamageOverTime orig, global::RenneVel.E_LavaWormsBodySegment self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_TakeDamageOverTime(global::RenneVel.E_LavaWormsBodySegment self);

    /// <summary>
    /// This pair has the same (int, bool) parameter list as the TakeDamage pair, so only the method
    /// name given to GetMethod keeps the two lookups apart.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_TakeDamage_RemainVulnerable(orig_TakeDamage_RemainVulnerable orig, global::RenneVel.E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.E_LavaWormsBodySegment self, int damageAmount, bool causesFlinching);

    /// <summary>
    /// For the constructor, self is the instance already being built, and orig_ctor runs the
    /// constructor body with the given controller. Code a handler places before that call sees the
    /// object before its constructor has run.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_LavaWormsBodySegment self, global::RenneVel.B_LavaWormsController controller);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_ctor(global::RenneVel.E_LavaWormsBodySegment self, global::RenneVel.B_LavaWormsController controller);

    /// <summary>
    /// customDraw gets the SpriteBatch the caller is drawing with, and a handler can draw through
    /// it before or after calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customDraw(global::RenneVel.E_LavaWormsBodySegment self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

    /// <summary>
    /// elapsedTimeMilliseconds is an int, so a handler that scales time for orig must round it; for
    /// example, passing elapsedTimeMilliseconds * 2 turns 16 into 32.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_LavaWormsBodySegment self, int elapsedTimeMilliseconds);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate(global::RenneVel.E_LavaWormsBodySegment self, int elapsedTimeMilliseconds);


    /// <summary>
    /// Each add or remove looks the target up again by reflection. Removing a handler with -=
    /// should pass the same delegate instance that was added, so the manager can match it to the
    /// hook it installed.
    /// </summary>
    public static event hook_ctor ctor
    {
        // GetConstructor with Instance plus both Public and NonPublic finds the constructor taking
        // a single B_LavaWormsController whatever its access level.
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.B_LavaWormsController)}, null), value);

        // The lookup here repeats the one in add exactly, so removal targets the same constructor
        // the handler was attached to.
        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.B_LavaWormsController)}, null), value);
    }

    /// <summary>
    /// The Type array must list parameter types in declaration order; here both are
    /// E_LavaWormsBodySegment, matching the parent and child arguments of the delegate.
    /// </summary>
    public static event hook_AssignParentAndChild AssignParentAndChild
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_AssignParentAndChild>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("AssignParentAndChild", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.E_LavaWormsBodySegment), typeof(global::RenneVel.E_LavaWormsBodySegment)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_AssignParentAndChild>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("AssignParentAndChild", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.E_LavaWormsBodySegment), typeof(global::RenneVel.E_LavaWormsBodySegment)}, null), value);
    }

    /// <summary>
    /// The Reset event follows the same add and remove pattern as the other method events.
    /// </summary>
    public static event hook_Reset Reset
    {
        // Because the flags include Instance and not Static, only an instance method named Reset
        // with no parameters can match.
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
    }

    /// <summary>
    /// Matching is by name plus one float parameter, so an overload with another parameter type
    /// would not be picked up by this event.
    /// </summary>
    public static event hook_ForceSegmentRotation ForceSegmentRotation
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(float)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ForceSegmentRotation>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("ForceSegmentRotation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(float)}, null), value);
    }

    /// <summary>
    /// This event attaches handlers to the SetSpriteEffects method that takes a single
    /// SpriteEffects argument.
    /// </summary>
    public static event hook_SetSpriteEffects SetSpriteEffects
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetSpriteEffects>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("SetSpriteEffects", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetSpriteEffects>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("SetSpriteEffects", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects)}, null), value);
    }

    /// <summary>
    /// The name lookup is case-sensitive, so "customUpdate" must match the method's lowercase
    /// spelling exactly.
    /// </summary>
    public static event hook_customUpdate customUpdate
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null), value);
    }

    /// <summary>
    /// The single SpriteBatch parameter type selects which customDraw overload this event wraps.
    /// </summary>
    public static event hook_customDraw customDraw
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
    }

    /// <summary>
    /// Attaching several handlers stacks them, and each handler's orig leads on toward the wrapped
    /// method.
    /// </summary>
    public static event hook_TakeDamage TakeDamage
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int), typeof(bool)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int), typeof(bool)}, null), value);
    }

    /// <summary>
    /// This event is tied to TakeDamage_RemainVulnerable by name, although its parameter types are
    /// the same as TakeDamage.
    /// </summary>
    public static event hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int), typeof(bool)}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamage_RemainVulnerable", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int), typeof(bool)}, null), value);
    }

    /// <summary>
    /// Uses an empty parameter-type array, like Reset, ControllerDied and Die.
    /// </summary>
    public static event hook_TakeDamageOverTime TakeDamageOverTime
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamageOverTime>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("TakeDamageOverTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
    }

    /// <summary>
    /// Handlers attached here wrap the parameterless ControllerDied method on every segment
    /// instance, with self telling them which segment is involved.
    /// </summary>
    public static event hook_ControllerDied ControllerDied
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ControllerDied>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("ControllerDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ControllerDied>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("ControllerDied", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
    }

    /// <summary>
    /// Like the other events, Die accepts only its matching hook_Die delegate, and removal repeats
    /// the same reflection lookup as add.
    /// </summary>
    public static event hook_Die Die
    {
        add => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);

        remove => MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_LavaWormsBodySegment).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
    }
}
