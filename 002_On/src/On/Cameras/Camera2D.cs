/*
 * Lets callers wrap members of Cameras.Camera2D with detours. Each static event takes a hook
 * delegate. Subscribing resolves the target constructor or instance method by reflection with
 * exact parameter types and registers the delegate through HookEndpointManager.Add. Unsubscribing
 * repeats the lookup and calls Remove. Every hook receives an orig delegate, the Camera2D instance
 * as self, and the call's arguments, so the hook decides whether and when the original body runs
 * by invoking orig. The same lookups back the IL.Cameras.Camera2D events, which edit these bodies
 * instead.
 */
namespace On.Cameras {
  /// <summary>
  /// Holds only events and nested delegate types. A subscriber names the types as Camera2D.hook_X
  /// and Camera2D.orig_X, and the event names carry parameter-type suffixes so that each overload
  /// gets its own event.
  /// </summary>
  public static class Camera2D {
    /// <summary>
    /// Wraps the constructor taking (float, float, Game1). GetConstructor is used because
    /// constructors are not found through GetMethod by name. The handler must match hook_ctor,
    /// declared below.
    /// </summary>
    public static event Camera2D.hook_ctor ctor {
      // Instance | Public | NonPublic finds the constructor whatever its access modifier. If its
      // parameter list in Camera2D changes, this lookup finds nothing instead of picking another
      // constructor.
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_ctor>(typeof(global::Cameras.Camera2D).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
          typeof(float),
          typeof(global::RenneVel.Game1)
        }, null), value);
      }
      // Removal performs the same lookup. Pass the same handler delegate that was added so Remove
      // can match it with the earlier Add.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_ctor>(typeof(global::Cameras.Camera2D).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
          typeof(float),
          typeof(global::RenneVel.Game1)
        }, null), value);
      }
    }

    /// <summary>
    /// The empty Type array picks the parameterless getTransformation. Its handler type returns a
    /// Matrix, unlike every other hook here.
    /// </summary>
    public static event Camera2D.hook_getTransformation getTransformation {
      // Registers against the same method that IL.Cameras.Camera2D.getTransformation edits, so an
      // IL edit and this wrapper can both apply to one method.
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_getTransformation>(typeof(global::Cameras.Camera2D).GetMethod("getTransformation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      // Same lookup as the add accessor, so removal addresses the same method.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_getTransformation>(typeof(global::Cameras.Camera2D).GetMethod("getTransformation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }

    /// <summary>
    /// Binds only the Snap overload taking a single Vector2. Calls to Snap(Vector2, float) reach a
    /// different body and are not wrapped by this event.
    /// </summary>
    public static event Camera2D.hook_Snap_Vector2 Snap_Vector2 {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Snap_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
      // Uses the same one-element Type array, so it cannot detach a handler from the two-parameter
      // Snap.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Snap_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
    }

    /// <summary>
    /// Binds Snap(Vector2, float). A handler that should see every snap call has to subscribe to
    /// both Snap events.
    /// </summary>
    public static event Camera2D.hook_Snap_Vector2_float Snap_Vector2_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Snap_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
      // Mirrors the two-element lookup of the add accessor.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Snap_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Binds Shake(Vector2, float), which is separate from the three-parameter Shake below.
    /// </summary>
    public static event Camera2D.hook_Shake_Vector2_float Shake_Vector2_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Shake_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
      // Same lookup, so the handler is removed from the same overload it was added to.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Shake_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Binds the Shake overload that adds a second float, named shakeDegredation in the delegate.
    /// The lookup compares the full parameter list, so the shorter overload is never matched.
    /// </summary>
    public static event Camera2D.hook_Shake_Vector2_float_float Shake_Vector2_float_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Shake_Vector2_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float),
          typeof(float)
        }, null), value);
      }
      // Repeats the three-element lookup for removal.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Shake_Vector2_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Override's parameters are typed Nullable&lt;Vector2&gt; and Nullable&lt;float&gt;.
    /// Reflection does not treat these as interchangeable with Vector2 and float, so the wrappers
    /// in the array are required for the method to be found.
    /// </summary>
    public static event Camera2D.hook_Override_Nullable1_Nullable1 Override_Nullable1_Nullable1 {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Override_Nullable1_Nullable1>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>)
        }, null), value);
      }
      // Same nullable-typed lookup as the add accessor.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Override_Nullable1_Nullable1>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>)
        }, null), value);
      }
    }

    /// <summary>
    /// Binds the four-parameter Override: two nullables followed by two plain floats. It is a
    /// distinct method from the two-parameter Override above.
    /// </summary>
    public static event Camera2D.hook_Override_Nullable1_Nullable1_float_float Override_Nullable1_Nullable1_float_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Override_Nullable1_Nullable1_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>),
          typeof(float),
          typeof(float)
        }, null), value);
      }
      // Removal uses the identical four-type array.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Override_Nullable1_Nullable1_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>),
          typeof(float),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Binds Push(float). Only this overload is addressed by the class.
    /// </summary>
    public static event Camera2D.hook_Push Push {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Push>(typeof(global::Cameras.Camera2D).GetMethod("Push", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
        }, null), value);
      }
      // Mirrors the Push(float) lookup.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Push>(typeof(global::Cameras.Camera2D).GetMethod("Push", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
        }, null), value);
      }
    }

    /// <summary>
    /// Binds customUpdate(Vector2). The parameterless customUpdate is a separate method with its
    /// own event below.
    /// </summary>
    public static event Camera2D.hook_customUpdate_Vector2 customUpdate_Vector2 {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_customUpdate_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
      // Same Vector2-only lookup, so removal never touches the parameterless overload.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_customUpdate_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
    }

    /// <summary>
    /// The empty Type array picks the customUpdate overload with no parameters.
    /// </summary>
    public static event Camera2D.hook_customUpdate customUpdate {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_customUpdate>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      // Removes from the same parameterless customUpdate the add accessor targeted.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_customUpdate>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }

    /// <summary>
    /// Reset takes no parameters, so its handler receives only orig and self.
    /// </summary>
    public static event Camera2D.hook_Reset Reset {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<Camera2D.hook_Reset>(typeof(global::Cameras.Camera2D).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      // Same parameterless lookup for removal.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<Camera2D.hook_Reset>(typeof(global::Cameras.Camera2D).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }

    /// <summary>
    /// EditorBrowsable(Never) hides these delegate types from IDE completion lists, but they still
    /// compile when named explicitly. A handler for the two-parameter Override receives both
    /// nullable arguments. Forwarding them to orig as received keeps Override's own handling of a
    /// missing position or zoom.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Override_Nullable1_Nullable1(global::On.Cameras.Camera2D.orig_Override_Nullable1_Nullable1 orig, global::Cameras.Camera2D self, global::System.Nullable<global::Microsoft.Xna.Framework.Vector2> overridePosition, global::System.Nullable<float> overrideZoom);
    /// <summary>
    /// Adds overrideROCin and overrideROCout as plain floats after the two nullables. A handler can
    /// change any of the four before passing them to orig.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Override_Nullable1_Nullable1_float_float(global::On.Cameras.Camera2D.orig_Override_Nullable1_Nullable1_float_float orig, global::Cameras.Camera2D self, global::System.Nullable<global::Microsoft.Xna.Framework.Vector2> overridePosition, global::System.Nullable<float> overrideZoom, float overrideROCin, float overrideROCout);
    /// <summary>
    /// A handler for Push(float) can alter pushAmount before calling orig, or skip orig so the push
    /// has no effect.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Push(global::On.Cameras.Camera2D.orig_Push orig, global::Cameras.Camera2D self, float pushAmount);
    /// <summary>
    /// Reset carries no arguments, so a handler can only run code before or after orig(self), or
    /// skip it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Reset(global::On.Cameras.Camera2D.orig_Reset orig, global::Cameras.Camera2D self);
    /// <summary>
    /// Receives shakeDirection and shakeIntensity. Changing them and then calling orig alters the
    /// shake that the original body applies.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Shake_Vector2_float(global::On.Cameras.Camera2D.orig_Shake_Vector2_float orig, global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 shakeDirection, float shakeIntensity);
    /// <summary>
    /// Same as the two-parameter Shake hook, with shakeDegredation passed after the intensity.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Shake_Vector2_float_float(global::On.Cameras.Camera2D.orig_Shake_Vector2_float_float orig, global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 shakeDirection, float shakeIntensity, float shakeDegredation);
    /// <summary>
    /// A handler for Snap(Vector2) gets snapPosition and chooses what position, if any, reaches the
    /// original body.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Snap_Vector2(global::On.Cameras.Camera2D.orig_Snap_Vector2 orig, global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 snapPosition);
    /// <summary>
    /// Adds snapZoom after snapPosition for the two-parameter Snap.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Snap_Vector2_float(global::On.Cameras.Camera2D.orig_Snap_Vector2_float orig, global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 snapPosition, float snapZoom);
    /// <summary>
    /// self is the object under construction, so its fields hold default values until orig runs the
    /// constructor body. Read camera state only after calling orig. Not calling orig leaves the
    /// constructor body unrun.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_ctor(global::On.Cameras.Camera2D.orig_ctor orig, global::Cameras.Camera2D self, float backBufferWidth, float backBufferHeight, global::RenneVel.Game1 game);
    /// <summary>
    /// Wraps the parameterless customUpdate. A handler that skips orig suppresses that update for
    /// the call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate(global::On.Cameras.Camera2D.orig_customUpdate orig, global::Cameras.Camera2D self);
    /// <summary>
    /// Receives targetPosition for customUpdate(Vector2), which the handler can replace before
    /// calling orig.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate_Vector2(global::On.Cameras.Camera2D.orig_customUpdate_Vector2 orig, global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 targetPosition);
    /// <summary>
    /// This is the only hook with a return value, and the Matrix it returns becomes the method's
    /// result. To keep the original transform, return orig(self); to adjust it, call orig(self) and
    /// change or multiply the Matrix before returning it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Microsoft.Xna.Framework.Matrix hook_getTransformation(global::On.Cameras.Camera2D.orig_getTransformation orig, global::Cameras.Camera2D self);
    /// <summary>
    /// Calling an orig delegate with self and the arguments continues to the next registered hook
    /// or to the original body. This one matches the two-parameter Override, including both
    /// nullables.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Override_Nullable1_Nullable1(global::Cameras.Camera2D self, global::System.Nullable<global::Microsoft.Xna.Framework.Vector2> overridePosition, global::System.Nullable<float> overrideZoom);
    /// <summary>
    /// Matches the four-parameter Override, so the two floats must be supplied when continuing the
    /// call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Override_Nullable1_Nullable1_float_float(global::Cameras.Camera2D self, global::System.Nullable<global::Microsoft.Xna.Framework.Vector2> overridePosition, global::System.Nullable<float> overrideZoom, float overrideROCin, float overrideROCout);
    /// <summary>
    /// Continues Push with the given pushAmount, which need not be the value the hook received.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Push(global::Cameras.Camera2D self, float pushAmount);
    /// <summary>
    /// Continues Reset on the given instance.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Reset(global::Cameras.Camera2D self);
    /// <summary>
    /// Continues the two-parameter Shake with the direction and intensity passed in.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Shake_Vector2_float(global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 shakeDirection, float shakeIntensity);
    /// <summary>
    /// Continues the three-parameter Shake, with shakeDegredation last.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Shake_Vector2_float_float(global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 shakeDirection, float shakeIntensity, float shakeDegredation);
    /// <summary>
    /// Continues Snap(Vector2) with the position passed in.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Snap_Vector2(global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 snapPosition);
    /// <summary>
    /// Continues Snap(Vector2, float) with the position and zoom passed in.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Snap_Vector2_float(global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 snapPosition, float snapZoom);
    /// <summary>
    /// Runs the constructor body on self. Camera state set by that body is visible only after this
    /// call returns.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_ctor(global::Cameras.Camera2D self, float backBufferWidth, float backBufferHeight, global::RenneVel.Game1 game);
    /// <summary>
    /// Continues the parameterless customUpdate.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate(global::Cameras.Camera2D self);
    /// <summary>
    /// Continues customUpdate(Vector2) with the target passed in.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate_Vector2(global::Cameras.Camera2D self, global::Microsoft.Xna.Framework.Vector2 targetPosition);
    /// <summary>
    /// Returns the Matrix produced by the rest of the chain, which the getTransformation hook may
    /// return as is or alter.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::Microsoft.Xna.Framework.Matrix orig_getTransformation(global::Cameras.Camera2D self);
  }
}
