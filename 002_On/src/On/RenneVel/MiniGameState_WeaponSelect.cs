/*
 * Lets other code wrap the methods of global::RenneVel.MiniGameState_WeaponSelect at run time
 * through MonoMod's HookEndpointManager. Each hooked method gets a pair of delegate types: orig_X
 * matches the method, with the instance as an explicit first parameter for instance methods, and
 * hook_X takes an orig_X plus the same arguments. A static event for each method has add and
 * remove accessors that find the target by reflection and register or unregister the handler. A
 * handler chooses whether and when to call orig, so it can run code before or after the method,
 * alter arguments, or skip the call. None of this code keeps state of its own; registrations live
 * inside HookEndpointManager.
 */
namespace On.RenneVel {
  /// <summary>
  /// The class name matches the game type while the On namespace keeps the two apart; callers
  /// subscribe with On.RenneVel.MiniGameState_WeaponSelect.Reset += handler and unsubscribe with
  /// -=.
  /// </summary>
  public static class MiniGameState_WeaponSelect {
    /// <summary>
    /// The EditorBrowsable attribute only hides these delegate types from editor completion lists
    /// and has no run-time effect. orig_GetInstance has no self parameter because the target method
    /// is static.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MiniGameState_WeaponSelect orig_GetInstance();
    /// <summary>
    /// A GetInstance handler must return an instance: returning orig() keeps the normal result,
    /// while returning another object hands that object to every caller of GetInstance for as long
    /// as the hook stays registered.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate global::RenneVel.MiniGameState_WeaponSelect hook_GetInstance(orig_GetInstance orig);
    /// <summary>
    /// Unlike an ordinary event there is no backing delegate field; += runs the add accessor, which
    /// hooks the real method immediately, and -= runs remove.
    /// </summary>
    public static event hook_GetInstance GetInstance {
      add {
        // BindingFlags.Static together with the empty type array means only a static GetInstance
        // with no parameters, public or non-public, is matched.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{}, null), value);
      }
      remove {
        // Removal repeats the same reflection lookup and must be given the same delegate that was
        // added, so keep a reference to the handler instead of passing a new lambda.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_GetInstance>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("GetInstance", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// orig_Reset takes the MiniGameState_WeaponSelect instance first and the GameState parent
    /// second, the same order a handler uses when it calls orig(self, parent).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Reset(global::RenneVel.MiniGameState_WeaponSelect self, global::RenneVel.GameState parent);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Reset(orig_Reset orig, global::RenneVel.MiniGameState_WeaponSelect self, global::RenneVel.GameState parent);
    /// <summary>
    /// Wraps the instance method Reset(GameState); a handler that changes parent before calling
    /// orig passes the changed value on to the real method.
    /// </summary>
    public static event hook_Reset Reset {
      add {
        // Instance binding plus the single GameState entry in the type array pins the lookup to
        // that exact overload; a Reset with any other parameter list is not matched.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.GameState)}, null), value);
      }
      remove {
        // Uses the same flags and type array as add, so it resolves the same method the handler
        // was attached to.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(global::RenneVel.GameState)}, null), value);
      }
    }
    /// <summary>
    /// orig_updateBackground forwards the GameTime the caller supplied; a handler can read it, pass
    /// a different GameTime to orig, or not call orig at all.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_updateBackground(global::RenneVel.MiniGameState_WeaponSelect self, Microsoft.Xna.Framework.GameTime gameTime);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_updateBackground(orig_updateBackground orig, global::RenneVel.MiniGameState_WeaponSelect self, Microsoft.Xna.Framework.GameTime gameTime);
    /// <summary>
    /// A handler here runs on every call to updateBackground for as long as it stays registered.
    /// </summary>
    public static event hook_updateBackground updateBackground {
      add {
        // Matches only the instance overload updateBackground(GameTime), using
        // Microsoft.Xna.Framework.GameTime as the sole parameter type.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_updateBackground>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("updateBackground", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.GameTime)}, null), value);
      }
    }
    /// <summary>
    /// The four move hooks (moveUp, moveDown, moveLeft, moveRight) share one shape: the instance is
    /// the only argument and nothing is returned, so a handler's choices are what to run around
    /// orig and whether to call it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_moveUp(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_moveUp(orig_moveUp orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Several handlers can be added to the same event; each handler's orig leads on through the
    /// other registered handlers to the real moveUp.
    /// </summary>
    public static event hook_moveUp moveUp {
      add {
        // The empty type array with Instance binding matches a parameterless instance moveUp.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveUp>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveUp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveUp>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveUp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// Same shape as orig_moveUp, aimed at moveDown.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_moveDown(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_moveDown(orig_moveDown orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method moveDown.
    /// </summary>
    public static event hook_moveDown moveDown {
      add {
        // Looks up a parameterless instance moveDown, public or non-public.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveDown>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveDown", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveDown>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveDown", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// Same shape as the other move delegates, aimed at moveLeft.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_moveLeft(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_moveLeft(orig_moveLeft orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method moveLeft.
    /// </summary>
    public static event hook_moveLeft moveLeft {
      add {
        // Looks up a parameterless instance moveLeft, public or non-public.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveLeft>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveLeft>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveLeft", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// Same shape as the other move delegates, aimed at moveRight.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_moveRight(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_moveRight(orig_moveRight orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method moveRight.
    /// </summary>
    public static event hook_moveRight moveRight {
      add {
        // Looks up a parameterless instance moveRight, public or non-public.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_moveRight>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_moveRight>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("moveRight", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// pressCancel, mouseClicked, pressOK and pressStart follow the same parameterless, void
    /// instance pattern as the move hooks; only the target method name differs.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_pressCancel(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_pressCancel(orig_pressCancel orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// A handler that returns without calling orig stops the real pressCancel from running for that
    /// call.
    /// </summary>
    public static event hook_pressCancel pressCancel {
      add {
        // Looks up a parameterless instance pressCancel.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressCancel>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressCancel", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_mouseClicked(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_mouseClicked(orig_mouseClicked orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method mouseClicked, which takes no arguments
    /// beyond the instance.
    /// </summary>
    public static event hook_mouseClicked mouseClicked {
      add {
        // Looks up a parameterless instance mouseClicked.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_mouseClicked>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("mouseClicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_pressOK(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_pressOK(orig_pressOK orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method pressOK; code placed after orig in a
    /// handler runs once pressOK has returned.
    /// </summary>
    public static event hook_pressOK pressOK {
      add {
        // Looks up a parameterless instance pressOK.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressOK>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressOK>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressOK", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_pressStart(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_pressStart(orig_pressStart orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method pressStart.
    /// </summary>
    public static event hook_pressStart pressStart {
      add {
        // Looks up a parameterless instance pressStart.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_pressStart>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_pressStart>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("pressStart", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
    /// <summary>
    /// orig_customDraw forwards the SpriteBatch the caller passed, so a handler can use that same
    /// batch for its own drawing before or after calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customDraw(global::RenneVel.MiniGameState_WeaponSelect self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.MiniGameState_WeaponSelect self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// Adds or removes a wrapper around customDraw; the handler receives the instance and the
    /// SpriteBatch in the order orig expects them.
    /// </summary>
    public static event hook_customDraw customDraw {
      add {
        // The type array names Microsoft.Xna.Framework.Graphics.SpriteBatch, so only the instance
        // overload customDraw(SpriteBatch) is matched.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
      }
    }
    /// <summary>
    /// orig_customLoadContent takes only the instance; a handler can load its own content before or
    /// after calling orig.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customLoadContent(global::RenneVel.MiniGameState_WeaponSelect self);
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customLoadContent(orig_customLoadContent orig, global::RenneVel.MiniGameState_WeaponSelect self);
    /// <summary>
    /// Adds or removes a wrapper around the instance method customLoadContent.
    /// </summary>
    public static event hook_customLoadContent customLoadContent {
      add {
        // Looks up a parameterless instance customLoadContent, public or non-public, with the same
        // flags the remove accessor uses.
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
      remove {
        MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customLoadContent>(typeof(global::RenneVel.MiniGameState_WeaponSelect).GetMethod("customLoadContent", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{}, null), value);
      }
    }
  }
}
