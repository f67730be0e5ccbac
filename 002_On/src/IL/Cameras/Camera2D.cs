/*
 * Exposes each instance member of Cameras.Camera2D listed here as a static event that takes an
 * ILContext.Manipulator, so subscribers can edit the member's IL body instead of wrapping it.
 * Subscribing finds the target constructor or method by reflection, matching its exact parameter
 * types, and hands it with the manipulator to HookEndpointManager.Modify. Unsubscribing repeats
 * the same lookup and calls Unmodify. The generic argument on every call is the matching hook
 * delegate type from On.Cameras.Camera2D. No state is kept: every add and remove runs a fresh
 * reflection lookup.
 */
namespace IL.Cameras {
  /// <summary>
  /// Holds only events. Camera2D has overloads that share a name, so each event name appends the
  /// parameter types (Snap_Vector2 against Snap_Vector2_float) to keep one event bound to exactly
  /// one overload.
  /// </summary>
  public static class Camera2D {
    /// <summary>
    /// Targets the instance constructor taking (float, float, Game1). A name-based GetMethod lookup
    /// does not return constructors, so GetConstructor is used here. An edit applies to the body
    /// run by every Camera2D built through this constructor.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator ctor {
      // Instance | Public | NonPublic finds the member whatever its access modifier, but Static is
      // absent, so only instance members match. If the constructor's parameter list in Camera2D
      // changes, this lookup finds nothing rather than falling back to another overload.
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_ctor>(typeof(global::Cameras.Camera2D).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
          typeof(float),
          typeof(global::RenneVel.Game1)
        }, null), value);
      }
      // Removal rebuilds the identical lookup, so it resolves the same constructor that the add
      // accessor registered against. Pass the same manipulator delegate that was added so Unmodify
      // can pair it with the earlier Modify.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_ctor>(typeof(global::Cameras.Camera2D).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
          typeof(float),
          typeof(global::RenneVel.Game1)
        }, null), value);
      }
    }

    /// <summary>
    /// The empty Type array restricts the match to a getTransformation overload with no parameters.
    /// A manipulator here edits the body that produces the Matrix which the matching on-hook can
    /// also wrap.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator getTransformation {
      // Same flags as the other lookups, so a private or internal getTransformation is still
      // found.
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_getTransformation>(typeof(global::Cameras.Camera2D).GetMethod("getTransformation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      // Mirrors the add accessor, so add and remove always address the same method.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_getTransformation>(typeof(global::Cameras.Camera2D).GetMethod("getTransformation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }

    /// <summary>
    /// Snap has two overloads. This one-element array picks the overload taking only a Vector2, and
    /// Snap_Vector2_float below picks (Vector2, float). Editing one leaves the other's body
    /// unchanged.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Snap_Vector2 {
      // The array order is part of the match: a Type array with the same types in a different
      // order would not find this overload.
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Snap_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
      // Uses the same one-element array as the add accessor, so it unregisters from the
      // Vector2-only overload and never from the two-parameter one.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Snap_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
    }

    /// <summary>
    /// Selects the Snap overload that also takes a float after the Vector2. This is a separate
    /// method body from Snap(Vector2), so a manipulator added here does not reach calls to the
    /// single-parameter overload.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Snap_Vector2_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Snap_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
      // Unmodify must target the same (Vector2, float) overload that Modify used.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Snap_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Snap", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Shake also has two overloads. This array picks (Vector2, float), and
    /// Shake_Vector2_float_float picks the three-parameter one, so each needs its own subscription
    /// if both bodies are to be edited.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Shake_Vector2_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Shake_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
      // Same two-element lookup as the add accessor.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Shake_Vector2_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Picks the Shake overload with a second float after the Vector2 and float. The lookup
    /// compares the full parameter list, so the shorter Shake overload is never returned here.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Shake_Vector2_float_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Shake_Vector2_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float),
          typeof(float)
        }, null), value);
      }
      // Repeats the three-element lookup so removal addresses the same overload.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Shake_Vector2_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Shake", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
          typeof(float),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Override's parameters are matched as Nullable&lt;Vector2&gt; and Nullable&lt;float&gt;.
    /// Reflection treats these as distinct from plain Vector2 and float, so the array must keep the
    /// Nullable wrappers for the lookup to succeed.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Override_Nullable1_Nullable1 {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Override_Nullable1_Nullable1>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>)
        }, null), value);
      }
      // Same nullable-typed lookup as the add accessor.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Override_Nullable1_Nullable1>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>)
        }, null), value);
      }
    }

    /// <summary>
    /// Picks the four-parameter Override: the two nullables followed by two plain floats. The
    /// two-parameter Override above is a different method, so edits here do not reach it.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Override_Nullable1_Nullable1_float_float {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Override_Nullable1_Nullable1_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>),
          typeof(float),
          typeof(float)
        }, null), value);
      }
      // Unmodify uses the same four-type array, so it resolves the same overload.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Override_Nullable1_Nullable1_float_float>(typeof(global::Cameras.Camera2D).GetMethod("Override", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::System.Nullable<global::Microsoft.Xna.Framework.Vector2>),
          typeof(global::System.Nullable<float>),
          typeof(float),
          typeof(float)
        }, null), value);
      }
    }

    /// <summary>
    /// Push takes a single float. No other Push overload is addressed in this class.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Push {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Push>(typeof(global::Cameras.Camera2D).GetMethod("Push", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
        }, null), value);
      }
      // Mirrors the add accessor's lookup for Push(float).
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Push>(typeof(global::Cameras.Camera2D).GetMethod("Push", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(float),
        }, null), value);
      }
    }

    /// <summary>
    /// customUpdate has two overloads. This one-element array picks the one taking a Vector2, and
    /// the customUpdate event below picks the parameterless one.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator customUpdate_Vector2 {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_customUpdate_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
      // Same Vector2-only lookup, so removal never touches the parameterless customUpdate.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_customUpdate_Vector2>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
        {
          typeof(global::Microsoft.Xna.Framework.Vector2),
        }, null), value);
      }
    }

    /// <summary>
    /// The empty Type array picks the customUpdate overload with no parameters, separate from
    /// customUpdate(Vector2) above.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator customUpdate {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_customUpdate>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_customUpdate>(typeof(global::Cameras.Camera2D).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }

    /// <summary>
    /// Reset takes no parameters, so an empty Type array is its whole signature.
    /// </summary>
    public static event global::MonoMod.Cil.ILContext.Manipulator Reset {
      add {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.Cameras.Camera2D.hook_Reset>(typeof(global::Cameras.Camera2D).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
      // Removes from the same parameterless Reset that the add accessor targeted.
      remove {
        global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.Cameras.Camera2D.hook_Reset>(typeof(global::Cameras.Camera2D).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
      }
    }
  }
}
