namespace On.RenneVel {
/// <summary>
/// Contains all available method hooks for RenneVel.CHALLENGE_B_LaserBotsController.
/// </summary>
public static class CHALLENGE_B_LaserBotsController {
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being ctor.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original .ctor method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_ctor(orig_ctor orig, global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_ctor ctor {
        // Each handler has to be removed with the same delegate instance it was added with. A new
        // delegate built from the same method is a separate registration in this pattern only if
        // the manager compares instances, so keep the reference used at subscription.
        add {
            // The constructor is looked up again on every subscription, with nothing cached. An
            // empty type array selects only the parameterless constructor. Because the flags name
            // Instance but not Static, the type's static initializer is never picked.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)), value); 
        }
        remove {
            // This must repeat the lookup in add exactly. Removal has to resolve the same
            // constructor that the handler was registered against, or the handler is not found and
            // stays attached.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController..ctor when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_ctor(global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being Die.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original Die method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Die(orig_Die orig, global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_Die Die {
        // Subscribing attaches the handler to Die for every instance, because the event is static.
        // The original body runs only if the handler invokes orig with self.
        add {
            // The empty type array matches only a Die that takes no arguments. An overload of Die
            // with parameters would not be selected here.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)), value); 
        }
        remove {
            // This keeps the same name, flags and empty type array as add, so unsubscribing
            // targets the same method that subscribing used.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.Die when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Die(global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being customDraw.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original customDraw method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="spriteBatch">A Microsoft.Xna.Framework.Graphics.SpriteBatch instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.CHALLENGE_B_LaserBotsController self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_customDraw customDraw {
        // The handler runs in place of customDraw. Skipping the orig call means the original
        // drawing for that instance does not happen.
        add {
            // The type array must list the method's parameter types in declared order. Here that
            // is the single SpriteBatch that the hook delegate receives after orig and self.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)), value); 
        }
        remove {
            // This must use the same signature as add. If the two lookups diverge, a removed
            // handler would keep drawing.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.customDraw when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="spriteBatch">A Microsoft.Xna.Framework.Graphics.SpriteBatch instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customDraw(global::RenneVel.CHALLENGE_B_LaserBotsController self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being customUpdate.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original customUpdate method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="elapsedTimeMilliseconds">A System.Int32 instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.CHALLENGE_B_LaserBotsController self, int elapsedTimeMilliseconds);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_customUpdate customUpdate {
        // Every frame-style call to customUpdate goes through the handler once it is added. Work
        // placed before or after the orig call runs before or after the original update.
        add {
            // The lookup matches customUpdate by its single int parameter. A handler may change
            // elapsedTimeMilliseconds before passing it to orig, and orig then sees the changed
            // value.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)), value); 
        }
        remove {
            // This keeps the int signature of add, so the same customUpdate is resolved for
            // removal.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.customUpdate when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="elapsedTimeMilliseconds">A System.Int32 instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_customUpdate(global::RenneVel.CHALLENGE_B_LaserBotsController self, int elapsedTimeMilliseconds);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being PlaceBots.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original PlaceBots method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="pos1">A Microsoft.Xna.Framework.Vector2 instance.</param>
    /// <param name="pos2">A Microsoft.Xna.Framework.Vector2 instance.</param>
    /// <param name="pos3">A Microsoft.Xna.Framework.Vector2 instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_PlaceBots(orig_PlaceBots orig, global::RenneVel.CHALLENGE_B_LaserBotsController self, Microsoft.Xna.Framework.Vector2 pos1, Microsoft.Xna.Framework.Vector2 pos2, Microsoft.Xna.Framework.Vector2 pos3);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_PlaceBots PlaceBots {
        // The event is static, so one subscription affects every PlaceBots call on any instance
        // until it is removed.
        add {
            // All three parameters share the Vector2 type. The lookup therefore cannot tell them
            // apart, and the handler receives pos1, pos2 and pos3 purely by position.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_PlaceBots>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("PlaceBots", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2) }, null)), value); 
        }
        remove {
            // This uses the same three-Vector2 signature as add, so removal finds the registered
            // method.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_PlaceBots>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("PlaceBots", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2) }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.PlaceBots when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="pos1">A Microsoft.Xna.Framework.Vector2 instance.</param>
    /// <param name="pos2">A Microsoft.Xna.Framework.Vector2 instance.</param>
    /// <param name="pos3">A Microsoft.Xna.Framework.Vector2 instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_PlaceBots(global::RenneVel.CHALLENGE_B_LaserBotsController self, Microsoft.Xna.Framework.Vector2 pos1, Microsoft.Xna.Framework.Vector2 pos2, Microsoft.Xna.Framework.Vector2 pos3);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being Reset.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original Reset method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_Reset(orig_Reset orig, global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_Reset Reset {
        // A handler that never calls orig leaves Reset's original body unrun for every instance.
        add {
            // Public, NonPublic and Instance together find the method whatever its access level. A
            // private Reset declared only on a base type would not be found, because reflection
            // does not return inherited private members.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)), value); 
        }
        remove {
            // This repeats the add lookup for Reset with identical flags and an empty type array.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.Reset when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_Reset(global::RenneVel.CHALLENGE_B_LaserBotsController self);
    /// <summary>
    /// Hook delegate type used to get notified when CHALLENGE_B_LaserBotsController is being SetParameters.
    /// </summary>
    /// <param name="orig">The detoured orig method. Defines the state and behavior of the original SetParameters method.</param>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="bot1">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    /// <param name="bot2">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    /// <param name="bot3">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.CHALLENGE_B_LaserBotsController self, global::RenneVel.CHALLENGE_E_LaserBot bot1, global::RenneVel.CHALLENGE_E_LaserBot bot2, global::RenneVel.CHALLENGE_E_LaserBot bot3);
    /// <summary>
    /// Alternative event implementation so that registration and deregistration of hooks is faster.
    /// </summary>
    public static event hook_SetParameters SetParameters {
        // The handler may pass different bots to orig, and the original SetParameters then works
        // with whatever the handler forwards.
        add {
            // The method is matched by three CHALLENGE_E_LaserBot parameters. The handler gets
            // bot1, bot2 and bot3 in that order, after orig and self.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.CHALLENGE_E_LaserBot), typeof(global::RenneVel.CHALLENGE_E_LaserBot), typeof(global::RenneVel.CHALLENGE_E_LaserBot) }, null)), value); 
        }
        remove {
            // This must stay identical to the add lookup so the same SetParameters overload is
            // targeted when the handler is removed.
            MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>((typeof(global::RenneVel.CHALLENGE_B_LaserBotsController).GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(global::RenneVel.CHALLENGE_E_LaserBot), typeof(global::RenneVel.CHALLENGE_E_LaserBot), typeof(global::RenneVel.CHALLENGE_E_LaserBot) }, null)), value); 
        }
    }
    /// <summary>
    /// Delegate type used to invoke the original CHALLENGE_B_LaserBotsController.SetParameters when a hook is being applied.
    /// </summary>
    /// <param name="self">A RenneVel.CHALLENGE_B_LaserBotsController instance.</param>
    /// <param name="bot1">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    /// <param name="bot2">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    /// <param name="bot3">A RenneVel.CHALLENGE_E_LaserBot instance.</param>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void orig_SetParameters(global::RenneVel.CHALLENGE_B_LaserBotsController self, global::RenneVel.CHALLENGE_E_LaserBot bot1, global::RenneVel.CHALLENGE_E_LaserBot bot2, global::RenneVel.CHALLENGE_E_LaserBot bot3);
}
}
