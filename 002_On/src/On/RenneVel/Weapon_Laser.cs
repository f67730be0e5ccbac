#pragma warning disable CS0108
#pragma warning disable CS1591

using System;
using MonoMod.Cil;
using System.ComponentModel;
using System.Reflection;
using MonoMod.RuntimeDetour.HookGen;

namespace On.RenneVel {
    /// <summary>
    /// Provides access to the On.RenneVel.Weapon_Laser On-hooks.
    /// </summary>
    public static class Weapon_Laser {
        /// <summary>
        /// Calls the original RenneVel.Weapon_Laser.Fire.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="position">The position.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="instigator">The instigator.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Laser.Fire is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="position">The position.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="instigator">The instigator.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Subscribing resolves Fire by reflection each time. The Type array lists only the
        /// parameters after the instance, in order: two Vector2 values, then Player. If the
        /// target's signature changes, this lookup no longer matches, so these types must be kept
        /// in step with orig_Fire.
        /// </summary>
        public static event hook_Fire Fire {
            // A handler added here runs around every Fire call on every Weapon_Laser instance. It
            // must call orig itself if the original behaviour is still wanted.
            add {
                // Public | NonPublic | Instance lets the lookup find Fire whatever its access
                // level. Static methods are excluded, so a static Fire would not match.
                HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Laser).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // Removal repeats the same lookup so it targets the same method as add. It must be
            // given the same delegate that was added, or the hook stays in place.
            remove {
                HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Laser).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Laser.DrawFrontArm.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="frontArmCenter">The front arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Laser.DrawFrontArm is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="frontArmCenter">The front arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The five Type entries must follow DrawFrontArm's parameter order exactly: SpriteBatch,
        /// Vector2, float, SpriteEffects, Color. Swapping two entries, or turning float into
        /// double, makes the lookup miss.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm {
            // The handler receives the same arguments as the original draw call, including
            // drawColour. To change what is drawn, pass altered values on to orig.
            add {
                HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // The lookup here must stay identical to the one in add so both resolve to the same
            // DrawFrontArm overload.
            remove {
                HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Laser.DrawBackArm.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="backArmCenter">The back arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Laser.DrawBackArm is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="backArmCenter">The back arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Laser self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// DrawBackArm has the same parameter types as DrawFrontArm, so the method name is the only
        /// thing that tells these two lookups apart.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm {
            add {
                // Same binding flags and type list as DrawFrontArm. Only the name string selects
                // the back-arm method.
                HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Pass the exact delegate that was subscribed. A new lambda with the same body is not
            // guaranteed to match it.
            remove {
                HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Laser..ctor.
        /// </summary>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Laser self);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Laser..ctor is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Laser self);

        /// <summary>
        /// An empty Type array selects the parameterless instance constructor. The static
        /// constructor is never chosen because only Instance is set.
        /// </summary>
        public static event hook_ctor ctor {
            // A ctor hook receives the instance before its constructor body has run. Any field the
            // original constructor sets is unset until orig(self) returns.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Laser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // This must resolve the same parameterless constructor as add so the hook can be found
            // and taken off.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Laser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }
    }
}

namespace IL.RenneVel {
    /// <summary>
    /// Provides access to the IL.RenneVel.Weapon_Laser IL-hooks.
    /// </summary>
    public static class Weapon_Laser {
        /// <summary>
        /// IL hooks edit the body of Fire itself instead of wrapping the call. The manipulator
        /// receives an ILContext for that method.
        /// </summary>
        public static event ILContext.Manipulator Fire {
            add {
                // The generic argument is the matching On hook delegate type, which ties this IL
                // edit to the same Fire signature the On event uses.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Laser.hook_Fire>(typeof(global::RenneVel.Weapon_Laser).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // Unmodify needs the same MethodBase and the same manipulator delegate that Modify
            // received.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Laser.hook_Fire>(typeof(global::RenneVel.Weapon_Laser).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }

        /// <summary>
        /// This lookup must use the same name and parameter list as
        /// On.RenneVel.Weapon_Laser.DrawFrontArm, so both kinds of hook land on one method.
        /// </summary>
        public static event ILContext.Manipulator DrawFrontArm {
            add {
                // A manipulator that leaves the IL stack unbalanced breaks every later
                // DrawFrontArm call, not only the one that follows.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Laser.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // This reverses the Modify in add for the same method and delegate.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Laser.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }

        /// <summary>
        /// This matches the On DrawBackArm lookup. The name string alone separates it from
        /// DrawFrontArm.
        /// </summary>
        public static event ILContext.Manipulator DrawBackArm {
            add {
                // Typed by hook_DrawBackArm so the edit lines up with the On hooks on this same
                // method.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Laser.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Give the same manipulator instance that was added.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Laser.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Laser).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }

        /// <summary>
        /// An empty parameter list selects the parameterless instance constructor, which is the
        /// same target as the On ctor event.
        /// </summary>
        public static event ILContext.Manipulator ctor {
            add {
                // Editing constructor IL can affect how fields are initialised before the rest of
                // the constructor body runs.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Laser.hook_ctor>(typeof(global::RenneVel.Weapon_Laser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // This resolves the same constructor as add so Unmodify can find the edit.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Laser.hook_ctor>(typeof(global::RenneVel.Weapon_Laser).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }
    }
}

namespace On.RenneVel {
    /// <summary>
    /// Provides access to the On.RenneVel.Weapon_Mines On-hooks.
    /// </summary>
    public static class Weapon_Mines {
        /// <summary>
        /// Calls the original RenneVel.Weapon_Mines.Fire.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="position">The position.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="instigator">The instigator.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Fire(global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Mines.Fire is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="position">The position.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="instigator">The instigator.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Fire(orig_Fire orig, global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// The lookup matches Weapon_Mines.Fire by name and by the Vector2, Vector2, Player
        /// parameter list. Keep it in step with orig_Fire.
        /// </summary>
        public static event hook_Fire Fire {
            // The handler runs for every Weapon_Mines.Fire call. Skipping orig suppresses the
            // original fire logic.
            add {
                // Instance methods only, of any access level. A static Fire would not be found.
                HookEndpointManager.Add<hook_Fire>(typeof(global::RenneVel.Weapon_Mines).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // Must match the add lookup and receive the same delegate.
            remove {
                HookEndpointManager.Remove<hook_Fire>(typeof(global::RenneVel.Weapon_Mines).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Mines.SecondaryAction.
        /// </summary>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_SecondaryAction(global::RenneVel.Weapon_Mines self);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Mines.SecondaryAction is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_SecondaryAction(orig_SecondaryAction orig, global::RenneVel.Weapon_Mines self);

        /// <summary>
        /// An empty Type array means only a parameterless SecondaryAction matches. An overload that
        /// takes arguments would not be picked.
        /// </summary>
        public static event hook_SecondaryAction SecondaryAction {
            // The handler wraps SecondaryAction on every Weapon_Mines instance. Call orig(self) to
            // keep the original action.
            add {
                // Public | NonPublic | Instance finds SecondaryAction whatever its access level.
                HookEndpointManager.Add<hook_SecondaryAction>(typeof(global::RenneVel.Weapon_Mines).GetMethod("SecondaryAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // Uses the same empty parameter list as add so the same method is targeted.
            remove {
                HookEndpointManager.Remove<hook_SecondaryAction>(typeof(global::RenneVel.Weapon_Mines).GetMethod("SecondaryAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Mines.DrawFrontArm.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="frontArmCenter">The front arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawFrontArm(global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Mines.DrawFrontArm is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="frontArmCenter">The front arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawFrontArm(orig_DrawFrontArm orig, global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 frontArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// The type list must follow DrawFrontArm's order: SpriteBatch, Vector2, float,
        /// SpriteEffects, Color.
        /// </summary>
        public static event hook_DrawFrontArm DrawFrontArm {
            // The hook sees the arguments before drawing. Values passed to orig are the ones
            // actually drawn.
            add {
                // Same flags and parameter list as the Weapon_Laser version, but resolved against
                // Weapon_Mines.
                HookEndpointManager.Add<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Must mirror add and be given the subscribed delegate.
            remove {
                HookEndpointManager.Remove<hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Mines.DrawBackArm.
        /// </summary>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="backArmCenter">The back arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_DrawBackArm(global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Mines.DrawBackArm is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        /// <param name="spriteBatch">The sprite batch.</param>
        /// <param name="backArmCenter">The back arm center.</param>
        /// <param name="armRotation">The arm rotation.</param>
        /// <param name="spriteEffects">The sprite effects.</param>
        /// <param name="drawColour">The draw colour.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_DrawBackArm(orig_DrawBackArm orig, global::RenneVel.Weapon_Mines self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch, Microsoft.Xna.Framework.Vector2 backArmCenter, float armRotation, Microsoft.Xna.Framework.Graphics.SpriteEffects spriteEffects, Microsoft.Xna.Framework.Color drawColour);

        /// <summary>
        /// DrawBackArm shares DrawFrontArm's parameter types, so only the name string selects the
        /// method.
        /// </summary>
        public static event hook_DrawBackArm DrawBackArm {
            add {
                // Instance-only lookup with the five draw parameters in order.
                HookEndpointManager.Add<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // The same delegate must be passed here for the hook to be found.
            remove {
                HookEndpointManager.Remove<hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }
        /// <summary>
        /// Calls the original RenneVel.Weapon_Mines..ctor.
        /// </summary>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.Weapon_Mines self);
        /// <summary>
        /// Invoked before RenneVel.Weapon_Mines..ctor is run and controls whether or not to run the original.
        /// </summary>
        /// <param name="orig">The original method.</param>
        /// <param name="self">The self instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.Weapon_Mines self);

        /// <summary>
        /// An empty Type array selects the parameterless instance constructor of Weapon_Mines.
        /// </summary>
        public static event hook_ctor ctor {
            // The handler runs before the constructor body. State set by the original constructor
            // exists only after orig(self) returns.
            add {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.Weapon_Mines).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // Resolves the same constructor as add.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.Weapon_Mines).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }
    }
}

namespace IL.RenneVel {
    /// <summary>
    /// Provides access to the IL.RenneVel.Weapon_Mines IL-hooks.
    /// </summary>
    public static class Weapon_Mines {
        /// <summary>
        /// This is an IL edit of Weapon_Mines.Fire, keyed by the same name and parameter list as
        /// the On event.
        /// </summary>
        public static event ILContext.Manipulator Fire {
            add {
                // The hook_Fire type argument ties this edit to the On hook signature for the same
                // method.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Mines.hook_Fire>(typeof(global::RenneVel.Weapon_Mines).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
            // Needs the same manipulator delegate that was added.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Mines.hook_Fire>(typeof(global::RenneVel.Weapon_Mines).GetMethod("Fire", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Vector2), typeof(Microsoft.Xna.Framework.Vector2), typeof(global::RenneVel.Player)}, null), value);
            }
        }

        /// <summary>
        /// The empty parameter list must match the On SecondaryAction lookup so both hooks target
        /// one method.
        /// </summary>
        public static event ILContext.Manipulator SecondaryAction {
            add {
                // Typed by hook_SecondaryAction so the IL edit and the On hooks refer to the same
                // method.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Mines.hook_SecondaryAction>(typeof(global::RenneVel.Weapon_Mines).GetMethod("SecondaryAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // Reverses the Modify in add for the same manipulator.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Mines.hook_SecondaryAction>(typeof(global::RenneVel.Weapon_Mines).GetMethod("SecondaryAction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }

        /// <summary>
        /// Same name and parameter list as the On DrawFrontArm event for Weapon_Mines.
        /// </summary>
        public static event ILContext.Manipulator DrawFrontArm {
            add {
                // The IL edit applies to every later DrawFrontArm call until it is removed.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Mines.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Give the same manipulator instance here.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Mines.hook_DrawFrontArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawFrontArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }

        /// <summary>
        /// Only the name string separates this from DrawFrontArm, since the parameter types are
        /// identical.
        /// </summary>
        public static event ILContext.Manipulator DrawBackArm {
            add {
                // Typed by hook_DrawBackArm so it lines up with the On hooks on the same method.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Mines.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
            // Must mirror the add lookup.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Mines.hook_DrawBackArm>(typeof(global::RenneVel.Weapon_Mines).GetMethod("DrawBackArm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch), typeof(Microsoft.Xna.Framework.Vector2), typeof(float), typeof(Microsoft.Xna.Framework.Graphics.SpriteEffects), typeof(Microsoft.Xna.Framework.Color)}, null), value);
            }
        }

        /// <summary>
        /// Targets the parameterless instance constructor, like the On ctor event.
        /// </summary>
        public static event ILContext.Manipulator ctor {
            add {
                // Editing constructor IL changes how every new Weapon_Mines is set up.
                HookEndpointManager.Modify<On.RenneVel.Weapon_Mines.hook_ctor>(typeof(global::RenneVel.Weapon_Mines).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
            // Resolves the same constructor so Unmodify can find the edit.
            remove {
                HookEndpointManager.Unmodify<On.RenneVel.Weapon_Mines.hook_ctor>(typeof(global::RenneVel.Weapon_Mines).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null), value);
            }
        }
    }
}
