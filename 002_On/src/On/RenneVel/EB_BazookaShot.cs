using System;
using System.ComponentModel;
using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;

namespace On {
namespace RenneVel {
    /// <summary>
    /// Contains hooks for the RenneVel.EB_BazookaShot class.
    /// </summary>
    public static class EB_BazookaShot {
        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.ctor hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.Reset hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.customUpdate hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_BazookaShot self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.isRelevant hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.EB_BazookaShot self, global::RenneVel.Entity entity);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.onCollision hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.EB_BazookaShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.customDraw hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_BazookaShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.Die hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.ctor hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.Reset hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.customUpdate hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_BazookaShot self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.isRelevant hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.EB_BazookaShot self, global::RenneVel.Entity entity);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.onCollision hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.EB_BazookaShot self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.customDraw hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_BazookaShot self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Represents the method signature of the EB_BazookaShot.Die hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_BazookaShot self);

        /// <summary>
        /// Occurs when the EB_BazookaShot.ctor method is executed.
        /// </summary>
        public static event hook_ctor ctor {
            // Each subscribe repeats the reflection lookup, so adding and removing handlers often
            // in a hot path costs a lookup every time.
            add {
                // Only the parameterless instance constructor matches; a static constructor is
                // excluded by the Instance flag. A handler that never calls orig skips the
                // constructor body, including its field initializers and base constructor call, so
                // call orig before reading self.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_BazookaShot).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            // Unsubscribing needs the same handler that was added, since the manager is given only
            // the member and the delegate.
            remove {
                // This repeats the Add lookup exactly, so both sides resolve the same constructor.
                // Changing the flags or type array on one side only would point add and remove at
                // different members.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_BazookaShot).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.Reset method is executed.
        /// </summary>
        public static event hook_Reset Reset {
            // The event exists only to route += and -= to the hook manager; it holds no handler
            // list of its own.
            add {
                // Without DeclaredOnly, the Instance lookup also returns an inherited public or
                // protected Reset. If EB_BazookaShot declares none of its own, the detour lands on
                // the base method and fires for every type sharing it. The empty type array limits
                // the match to the parameterless overload.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            remove {
                // Kept identical to the Add lookup so the same MethodBase is unhooked.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.customUpdate method is executed.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            // Handlers run in place of customUpdate, so work done before or after calling orig
            // brackets the original update.
            add {
                // The int type pins this overload. The handler chooses what orig receives:
                // forwarding a scaled or zero value changes the elapsed time the original body
                // sees.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(int) }, null), value);
            }
            remove {
                // If customUpdate is renamed or its parameter type changes, GetMethod returns null
                // here and in Add alike, so both lose their target together.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.isRelevant method is executed.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            // The hook delegate returns bool, unlike the other events here, because isRelevant
            // does.
            add {
                // The handler's return value replaces the original result. Returning orig(self,
                // entity) keeps the original answer, and returning without calling orig decides
                // relevance alone.
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("isRelevant", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                // The Entity parameter type must stay in step with the Add lookup and the
                // orig_isRelevant signature.
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("isRelevant", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.onCollision method is executed.
        /// </summary>
        public static event hook_onCollision onCollision {
            // Both parameter types must match, in order, for this lookup to find onCollision.
            add {
                // Vector2 is a struct, so adjVector is a copy. A change the handler makes reaches
                // orig only if the changed value is passed on.
                HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Same lookup as Add so the same overload is unhooked.
                HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.customDraw method is executed.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The handler receives the caller's SpriteBatch. Skipping orig means the original
                // body draws nothing for this shot; drawing extra before or after orig layers on
                // top of it.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Mirrors the Add lookup; the SpriteBatch type pins the overload.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_BazookaShot.Die method is executed.
        /// </summary>
        public static event hook_Die Die {
            add {
                // The empty type array selects the parameterless Die. If Die is inherited rather
                // than declared here, the detour sits on the base method and also fires for
                // EB_GunBullet or any other type that shares it.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            remove {
                // Mirrors the Add lookup so the same Die is unhooked.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_BazookaShot).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }
    }

    /// <summary>
    /// Contains hooks for the RenneVel.EB_GunBullet class.
    /// </summary>
    public static class EB_GunBullet {
        /// <summary>
        /// Represents the method signature of the EB_GunBullet.ctor hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.Reset hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.customUpdate hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_GunBullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.isRelevant hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool orig_isRelevant(global::RenneVel.EB_GunBullet self, global::RenneVel.Entity entity);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.onCollision hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_onCollision(global::RenneVel.EB_GunBullet self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.customDraw hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_GunBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.Die hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.ctor hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.Reset hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.customUpdate hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_GunBullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.isRelevant hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool hook_isRelevant(orig_isRelevant orig, global::RenneVel.EB_GunBullet self, global::RenneVel.Entity entity);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.onCollision hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_onCollision(orig_onCollision orig, global::RenneVel.EB_GunBullet self, global::RenneVel.Entity other, global::Microsoft.Xna.Framework.Vector2 adjVector);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.customDraw hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_GunBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Represents the method signature of the EB_GunBullet.Die hook.
        /// </summary>
        /// <param name="orig">A delegate that calls the original implementation of the method. All the other parameters are passed normally.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_GunBullet self);

        /// <summary>
        /// Occurs when the EB_GunBullet.ctor method is executed.
        /// </summary>
        public static event hook_ctor ctor {
            // Each subscribe repeats the reflection lookup, as for EB_BazookaShot.
            add {
                // Only the parameterless instance constructor matches. A handler that skips orig
                // skips the whole constructor body, so call orig before reading self.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_GunBullet).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            remove {
                // Must match the Add lookup exactly so the same constructor is unhooked.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_GunBullet).GetConstructor(global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.Reset method is executed.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // As with EB_BazookaShot, an inherited Reset is found when EB_GunBullet declares
                // none. The detour then fires for every type sharing that base method.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_GunBullet).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            remove {
                // Kept identical to the Add lookup.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_GunBullet).GetMethod("Reset", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.customUpdate method is executed.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The int type pins this overload. The value the handler forwards is the elapsed
                // time orig sees.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_GunBullet).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(int) }, null), value);
            }
            remove {
                // A rename or parameter change makes GetMethod return null here and in Add alike.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_GunBullet).GetMethod("customUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(int) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.isRelevant method is executed.
        /// </summary>
        public static event hook_isRelevant isRelevant {
            add {
                // The handler's bool replaces the original result unless it returns what orig
                // gives back.
                HookEndpointManager.Add<hook_isRelevant>(typeof(global::RenneVel.EB_GunBullet).GetMethod("isRelevant", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
            remove {
                // Entity must stay in step with the Add lookup and orig_isRelevant.
                HookEndpointManager.Remove<hook_isRelevant>(typeof(global::RenneVel.EB_GunBullet).GetMethod("isRelevant", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.onCollision method is executed.
        /// </summary>
        public static event hook_onCollision onCollision {
            add {
                // Both parameter types must match in order. A changed adjVector copy reaches orig
                // only if it is passed on.
                HookEndpointManager.Add<hook_onCollision>(typeof(global::RenneVel.EB_GunBullet).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
            remove {
                // Same lookup as Add so the same overload is unhooked.
                HookEndpointManager.Remove<hook_onCollision>(typeof(global::RenneVel.EB_GunBullet).GetMethod("onCollision", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::RenneVel.Entity), typeof(global::Microsoft.Xna.Framework.Vector2) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.customDraw method is executed.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // Skipping orig leaves this bullet undrawn by its original body.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_GunBullet).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove {
                // Mirrors the Add lookup.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_GunBullet).GetMethod("customDraw", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }

        /// <summary>
        /// Occurs when the EB_GunBullet.Die method is executed.
        /// </summary>
        public static event hook_Die Die {
            add {
                // If Die resolves to an inherited base method, a handler here also fires for
                // EB_BazookaShot or any other type sharing it.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_GunBullet).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
            remove {
                // Mirrors the Add lookup so the same Die is unhooked.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_GunBullet).GetMethod("Die", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public, Type.DefaultBinder, new Type[] {  }, null), value);
            }
        }
    }
}
}
