#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0162 // unreachable code
#pragma warning disable CS0219 // assigned but its value is never used
namespace On.RenneVel {
    /// <summary>
    /// Manipulator for <see cref="global::RenneVel.Weapon_Rocket.ctor()"/>.
    /// <para>It is suggested to use <see cref="IL.RenneVel.Weapon_Rocket.ctor(MonoMod.Cil.ILContext)"/> for IL manipulations instead.</para>
    /// </summary>
    public static class Weapon_Rocket {
#pragma warning disable CS0067 // The event 'event' is never used
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Rocket.ctor()"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Rocket self);
        /// <summary>
        /// The signature a constructor hook must have. orig runs the real constructor body on self,
        /// so a handler that never invokes orig leaves that body unrun for the new object. The
        /// attribute keeps this delegate type out of editor completion lists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Rocket self);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Rocket.ctor()"/>.
        /// </summary>
        public static event hook_ctor ctor {
            // Each subscription looks the constructor up again and hands it, with the handler, to
            // the manager. Nothing from the lookup is cached between calls.
            add {
                // The empty Type array selects the overload with no parameters. Instance together
                // with both visibility flags finds that constructor whether it is public or not,
                // while leaving out the static constructor. Type.GetConstructor returns null when
                // nothing matches.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Rocket).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // Unsubscribing repeats the exact lookup used on add, so the manager is asked about
            // the same constructor it was given.
            remove {
                // Pass the same delegate instance that was subscribed. Two separately written
                // lambdas with identical bodies are different delegates, so the second one does
                // not take off a hook added with the first.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Rocket).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Rocket.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Handlers get orig first, then the weapon, then the three Fire arguments in declared
        /// order: position, direction and the Player passed as instigator. A handler may alter
        /// these before forwarding them. For example, passing -direction to orig makes the original
        /// Fire receive the negated vector instead of the caller's.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Rocket.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        public static event hook_Fire Fire {
            // Fire is looked up by its name together with its exact parameter types, so an
            // overload with a different parameter list is not picked.
            add {
                // The array must list Vector2, Vector2, Player in that order to match. With these
                // flags GetMethod searches instance methods only, public or not, and returns null
                // if none fits.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // This resolves the same Fire method as the add accessor, because removal is tied to
            // that method.
            remove {
                // This detaches the given handler from the rocket's Fire. The delegate must be the
                // instance used when subscribing.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Rocket.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Handlers receive orig and self, then the SpriteBatch, the front arm's centre, a float
        /// rotation, the SpriteEffects flags and a Color. The method returns void, so a handler
        /// that skips orig simply means the original drawing body does not run for that call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Rocket.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm {
            // This follows the same pattern as the other events: resolve the method by name and
            // five parameter types, then register the handler.
            add {
                // The Type array order must be SpriteBatch, Vector2, float, SpriteEffects, Color
                // to match the target. typeof(float) is System.Single.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This looks up DrawFrontArm the same way, so the manager receives the method it was
            // given on add.
            remove {
                // This takes only the given handler off DrawFrontArm. Pass the same delegate
                // instance that was subscribed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Rocket.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// This has the same shape as the front-arm hook, but the Vector2 is named backArmCenter.
        /// Both draw methods share one parameter list, so only the name passed to GetMethod tells
        /// them apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Rocket self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Rocket.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm {
            // Subscribing attaches the handler to DrawBackArm only. DrawFrontArm hooks go through
            // their own event.
            add {
                // The target is found by the name DrawBackArm and the same five parameter types
                // used for DrawFrontArm.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Removal repeats the add lookup so both accessors address one method.
            remove {
                // Pass the delegate instance that was added; an equal-looking new lambda is a
                // different delegate.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
#pragma warning restore CS0067
    }
}
namespace IL.RenneVel {
    /// <summary>
    /// Manipulator for <see cref="global::RenneVel.Weapon_Rocket.ctor()"/>.
    /// </summary>
    public static class Weapon_Rocket {
#pragma warning disable CS0067 // The event 'event' is never used
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Rocket.ctor()"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ctor {
            // IL manipulators go through Modify rather than Add. The handler is handed an
            // ILContext for the constructor body to edit, instead of being called around the
            // original. The generic argument is the On hook delegate type for this same
            // constructor.
            add {
                // This uses the same parameterless instance-constructor lookup as the On event, so
                // IL edits and On hooks both address that one constructor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Rocket.hook_ctor>(typeof(global::RenneVel.Weapon_Rocket).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // Unsubscribing calls Unmodify with an identical lookup and the same type argument
            // that Modify used.
            remove {
                // The manipulator passed here must be the instance given on subscribe.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Rocket.hook_ctor>(typeof(global::RenneVel.Weapon_Rocket).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Rocket.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator Fire {
            // Fire's IL manipulator is located by the same name and parameter list as the matching
            // On event for the rocket.
            add {
                // hook_Fire from the On class supplies the generic argument, matching Fire's
                // (Vector2, Vector2, Player) signature. The manipulator then edits the body of the
                // method that GetMethod found.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Rocket.hook_Fire>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // This reverses the Modify call for the given manipulator.
            remove {
                // The lookup and type argument must match the add accessor exactly, or a different
                // method would be addressed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Rocket.hook_Fire>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Rocket.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator DrawFrontArm {
            // This is the IL counterpart of the On DrawFrontArm event. Handlers edit the method's
            // instructions rather than wrapping a call to it.
            add {
                // The parameter types SpriteBatch, Vector2, float, SpriteEffects, Color must stay
                // in this order. hook_DrawFrontArm is named as the type argument.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Rocket.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This undoes a manipulator added above.
            remove {
                // This lookup is the same as in add, so Unmodify targets the method that Modify
                // changed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Rocket.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Rocket.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator DrawBackArm {
            // The IL event for DrawBackArm. Its parameter types equal DrawFrontArm's, so only the
            // method name separates the two targets.
            add {
                // The type argument is hook_DrawBackArm, not the front-arm delegate, even though
                // both share a parameter list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Rocket.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This reverses the DrawBackArm Modify for the supplied manipulator.
            remove {
                // Pass the identical manipulator instance that was subscribed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Rocket.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Rocket).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
#pragma warning restore CS0067
    }
}
namespace On.RenneVel {
    /// <summary>
    /// Manipulator for <see cref="global::RenneVel.Weapon_Shotgun.ctor()"/>.
    /// <para>It is suggested to use <see cref="IL.RenneVel.Weapon_Shotgun.ctor(MonoMod.Cil.ILContext)"/> for IL manipulations instead.</para>
    /// </summary>
    public static class Weapon_Shotgun {
#pragma warning disable CS0067 // The event 'event' is never used
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Shotgun.ctor()"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Shotgun self);
        /// <summary>
        /// The constructor hook shape for the shotgun. The handler decides whether the shotgun's
        /// constructor body runs by calling or skipping orig with self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Shotgun self);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Shotgun.ctor()"/>.
        /// </summary>
        public static event hook_ctor ctor {
            // Subscribing here affects only Weapon_Shotgun's constructor. Rocket hooks are
            // registered through the rocket's own class.
            add {
                // The empty Type array again selects the parameterless instance constructor,
                // public or not.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Shotgun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // This mirrors the add lookup so the same constructor is addressed on removal.
            remove {
                // Pass the handler instance that was added to take it off the shotgun constructor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Shotgun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Shotgun.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Handlers get orig, the shotgun, then position, direction and instigator in that order.
        /// Whatever values the handler forwards to orig are what the original Fire sees.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Shotgun.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        public static event hook_Fire Fire {
            // The shotgun's Fire is looked up with the same name and parameter types as the
            // rocket's, but on Weapon_Shotgun.
            add {
                // Instance methods only, public or not, matching exactly Vector2, Vector2, Player.
                // If none fits, GetMethod returns null.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // This repeats the add lookup so removal addresses the same Fire.
            remove {
                // This detaches the given handler from the shotgun's Fire; use the instance that
                // was subscribed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Shotgun.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// The front-arm draw hook for the shotgun. It takes the same arguments as the rocket's,
        /// after orig and self.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Shotgun.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm {
            // This resolves DrawFrontArm on Weapon_Shotgun by name and five parameter types, then
            // registers the handler.
            add {
                // The float entry is System.Single. Changing the order of the Type array would
                // match a different overload or none.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // The same lookup as on add.
            remove {
                // This takes the given handler off the shotgun's DrawFrontArm.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Delegate type to be used for detouring or hooking <see cref="global::RenneVel.Weapon_Shotgun.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// The back-arm draw hook for the shotgun, with the same parameter list as its front-arm
        /// hook. The method name in the lookup is what distinguishes the two.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Shotgun self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Add a manual hook to <see cref="global::RenneVel.Weapon_Shotgun.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm {
            // Subscribing attaches to the shotgun's DrawBackArm only.
            add {
                // The target is found by name DrawBackArm and the five drawing parameter types.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // The lookup is identical to add so removal pairs with it.
            remove {
                // Pass the delegate instance that was subscribed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
#pragma warning restore CS0067
    }
}
namespace IL.RenneVel {
    /// <summary>
    /// Manipulator for <see cref="global::RenneVel.Weapon_Shotgun.ctor()"/>.
    /// </summary>
    public static class Weapon_Shotgun {
#pragma warning disable CS0067 // The event 'event' is never used
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Shotgun.ctor()"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ctor {
            // IL manipulator for the shotgun's parameterless constructor. It uses Modify with the
            // On hook_ctor type as the generic argument.
            add {
                // This is the same constructor lookup as the On event for the shotgun.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Shotgun.hook_ctor>(typeof(global::RenneVel.Weapon_Shotgun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
            // Unmodify with the matching lookup and type argument removes the manipulator.
            remove {
                // The manipulator must be the same instance given on add.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Shotgun.hook_ctor>(typeof(global::RenneVel.Weapon_Shotgun).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Shotgun.Fire(Microsoft.Xna.Framework.Vector2, Microsoft.Xna.Framework.Vector2, global::RenneVel.Player)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator Fire {
            // The IL event for the shotgun's Fire, located like the On Fire event.
            add {
                // The generic argument is the shotgun's hook_Fire, which matches the (Vector2,
                // Vector2, Player) parameter list.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Shotgun.hook_Fire>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // This reverses the Modify above for the supplied manipulator.
            remove {
                // The lookup and type argument here mirror the add accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Shotgun.hook_Fire>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("Fire", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Shotgun.DrawFrontArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator DrawFrontArm {
            // The IL event for the shotgun's DrawFrontArm. Handlers edit instructions through
            // ILContext rather than wrapping a call.
            add {
                // The Type array order SpriteBatch, Vector2, float, SpriteEffects, Color must
                // match the target method.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Shotgun.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This undoes the DrawFrontArm manipulator.
            remove {
                // It resolves the same method as add, so the change made there is the one removed.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Shotgun.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawFrontArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Add a manipulator to <see cref="global::RenneVel.Weapon_Shotgun.DrawBackArm(Microsoft.Xna.Framework.Graphics.SpriteBatch, Microsoft.Xna.Framework.Vector2, float, Microsoft.Xna.Framework.Graphics.SpriteEffects, Microsoft.Xna.Framework.Color)"/>.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator DrawBackArm {
            // The IL event for the shotgun's DrawBackArm. Only the name separates it from
            // DrawFrontArm, since the parameter types are equal.
            add {
                // The generic argument is hook_DrawBackArm from the shotgun's On class.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Modify<global::On.RenneVel.Weapon_Shotgun.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This removes the given DrawBackArm manipulator.
            remove {
                // Pass the manipulator instance that was subscribed; the lookup matches the add
                // accessor.
                global::MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Unmodify<global::On.RenneVel.Weapon_Shotgun.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Shotgun).GetMethod("DrawBackArm", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
#pragma warning restore CS0067
    }
}
