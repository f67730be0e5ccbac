#pragma warning disable CS0108
#pragma warning disable CS1591

using MonoMod.RuntimeDetour;
using MonoMod.RuntimeDetour.HookGen;
using MonoMod.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using RenneVel;

namespace On.RenneVel {
    /// <summary>
    /// Patch runtime hooks for type <see cref="global::RenneVel.E_ScienceBlob"/>.
    /// </summary>
    public static class E_ScienceBlob {

        /// <summary>
        /// Delegate type for the hook on the constructor <c>.ctor</c>.
        /// </summary>
        /// <param name="orig_ctor">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Delegate type for hooking the constructor <c>.ctor</c>.
        /// </summary>
        /// <param name="orig">The original constructor (<c>orig_ctor</c>), once invoked, calls the next hook and eventually the original constructor (as per <see cref="global::RenneVel.E_ScienceBlob.ctor"/>). <strong>Must be called inside the hook at some point to call the original constructor.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Adding a handler here detours the parameterless constructor for every instance at once,
        /// not one object. A hook tells instances apart only through its self argument.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // The empty type array matches only a constructor that takes no parameters. If the
                // type is left with only constructors that take arguments, GetConstructor returns
                // null. Constructor lookup never falls back to a base class.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_ScienceBlob).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            // Remove must resolve the same constructor as add with identical flags and types. If
            // only one of the two lookups is changed, a handler can be registered on one target
            // and removed from another.
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_ScienceBlob).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.E_ScienceBlob.Reset()"/>.
        /// </summary>
        /// <param name="orig_Reset">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.E_ScienceBlob.Reset()"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.E_ScienceBlob.Reset()"/> (as per <see cref="global::RenneVel.E_ScienceBlob.Reset()"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.E_ScienceBlob.Reset()"/>.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Reset is looked up by a string name, so renaming the method in the target type does not
        /// update this lookup. The name and the empty parameter list must both be kept in step by
        /// hand.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // Without DeclaredOnly, these flags also return inherited public and protected
                // instance methods. If the type stops declaring its own Reset, the lookup can
                // resolve to a base-class Reset. The hook then applies to that method for every
                // type that runs it.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            remove {
                // The lookup is repeated on every add and remove rather than cached. Each
                // subscription therefore pays the reflection cost again.
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.E_ScienceBlob.customUpdate(int)"/>.
        /// </summary>
        /// <param name="orig_customUpdate">The original method.</param>
        /// <param name="self">The instance.</param>
        /// <param name="elapsedTimeMilliseconds">The parameter <c>elapsedTimeMilliseconds</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_ScienceBlob self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.E_ScienceBlob.customUpdate(int)"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.E_ScienceBlob.customUpdate(int)"/> (as per <see cref="global::RenneVel.E_ScienceBlob.customUpdate(int)"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.E_ScienceBlob.customUpdate(int)"/>.</strong></param>
        /// <param name="self">The instance.</param>
        /// <param name="elapsedTimeMilliseconds">The parameter <c>elapsedTimeMilliseconds</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_ScienceBlob self, int elapsedTimeMilliseconds);

        /// <summary>
        /// The Type array must match the parameter list exactly. Changing elapsedTimeMilliseconds
        /// to another numeric type, or adding a parameter, makes GetMethod return null.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // Instance is set without Static, so customUpdate is found only while it stays an
                // instance method. A static method of the same name is not matched.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(int)}, null), value);
            }
            remove {
                // This lookup must stay identical to the one in add above, or removal targets a
                // different method than registration did.
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.E_ScienceBlob.Die()"/>.
        /// </summary>
        /// <param name="orig_Die">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.E_ScienceBlob.Die()"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.E_ScienceBlob.Die()"/> (as per <see cref="global::RenneVel.E_ScienceBlob.Die()"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.E_ScienceBlob.Die()"/>.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_ScienceBlob self);

        /// <summary>
        /// Die takes no arguments, so only a parameterless instance overload named Die is matched.
        /// An overload with parameters is ignored.
        /// </summary>
        public static event hook_Die Die {
            add {
                // NonPublic lets a private Die be hooked as well as a public one. A private Die
                // declared only on a base class is not returned by this lookup.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.E_ScienceBlob.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.
        /// </summary>
        /// <param name="orig_customDraw">The original method.</param>
        /// <param name="self">The instance.</param>
        /// <param name="spriteBatch">The parameter <c>spriteBatch</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_ScienceBlob self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.E_ScienceBlob.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.E_ScienceBlob.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/> (as per <see cref="global::RenneVel.E_ScienceBlob.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.E_ScienceBlob.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.</strong></param>
        /// <param name="self">The instance.</param>
        /// <param name="spriteBatch">The parameter <c>spriteBatch</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_ScienceBlob self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// The SpriteBatch type in the array must be the same Type the target parameter uses. An
        /// overload taking a derived or different batch type is not matched.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // If customDraw is inherited rather than declared here, the resolved method
                // belongs to the base class. Hooking it then affects every subclass that does not
                // override it.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                // Kept identical to the add lookup so that the handler is detached from the same
                // method it was attached to.
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_ScienceBlob).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

    }

    /// <summary>
    /// Patch runtime hooks for type <see cref="global::RenneVel.EB_OrganicBullet"/>.
    /// </summary>
    public static class EB_OrganicBullet {

        /// <summary>
        /// Delegate type for the hook on the constructor <c>.ctor</c>.
        /// </summary>
        /// <param name="orig_ctor">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// Delegate type for hooking the constructor <c>.ctor</c>.
        /// </summary>
        /// <param name="orig">The original constructor (<c>orig_ctor</c>), once invoked, calls the next hook and eventually the original constructor (as per <see cref="global::RenneVel.EB_OrganicBullet.ctor"/>). <strong>Must be called inside the hook at some point to call the original constructor.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// This mirrors the constructor event above for the other type. The two static classes
        /// share member names but target different types, so the class qualifier decides which type
        /// is hooked.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // Only the parameterless constructor is matched here as well. A constructor with
                // arguments on this type is not reached by this event.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.EB_OrganicBullet).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.EB_OrganicBullet).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.EB_OrganicBullet.Reset()"/>.
        /// </summary>
        /// <param name="orig_Reset">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.EB_OrganicBullet.Reset()"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.EB_OrganicBullet.Reset()"/> (as per <see cref="global::RenneVel.EB_OrganicBullet.Reset()"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.EB_OrganicBullet.Reset()"/>.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// Reset here resolves against EB_OrganicBullet, with the same inheritance rule as above.
        /// Without a Reset of its own, the lookup can land on a base-class method.
        /// </summary>
        public static event hook_Reset Reset {
            add {
                // Name, flags and the empty parameter list must match a real instance method, or
                // GetMethod returns null.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.EB_OrganicBullet.customUpdate(int)"/>.
        /// </summary>
        /// <param name="orig_customUpdate">The original method.</param>
        /// <param name="self">The instance.</param>
        /// <param name="elapsedTimeMilliseconds">The parameter <c>elapsedTimeMilliseconds</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.EB_OrganicBullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.EB_OrganicBullet.customUpdate(int)"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.EB_OrganicBullet.customUpdate(int)"/> (as per <see cref="global::RenneVel.EB_OrganicBullet.customUpdate(int)"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.EB_OrganicBullet.customUpdate(int)"/>.</strong></param>
        /// <param name="self">The instance.</param>
        /// <param name="elapsedTimeMilliseconds">The parameter <c>elapsedTimeMilliseconds</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.EB_OrganicBullet self, int elapsedTimeMilliseconds);

        /// <summary>
        /// elapsedTimeMilliseconds is an int. An update hook for this type receives the same
        /// millisecond count as the original, unless the hook passes orig a different value.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // The single-element Type array pins the one overload customUpdate(int). Other
                // customUpdate overloads stay unhooked.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(int)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(int)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.EB_OrganicBullet.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.
        /// </summary>
        /// <param name="orig_customDraw">The original method.</param>
        /// <param name="self">The instance.</param>
        /// <param name="spriteBatch">The parameter <c>spriteBatch</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.EB_OrganicBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.EB_OrganicBullet.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.EB_OrganicBullet.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/> (as per <see cref="global::RenneVel.EB_OrganicBullet.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.EB_OrganicBullet.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)"/>.</strong></param>
        /// <param name="self">The instance.</param>
        /// <param name="spriteBatch">The parameter <c>spriteBatch</c>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.EB_OrganicBullet self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

        /// <summary>
        /// For this type customDraw is declared before Die. Member order in this class has no
        /// effect on lookup, since each event resolves its target by name.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // A change to the parameter type of customDraw requires the same change in this
                // array and in the remove lookup below.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

        /// <summary>
        /// Delegate type for the hook on the method <see cref="global::RenneVel.EB_OrganicBullet.Die()"/>.
        /// </summary>
        /// <param name="orig_Die">The original method.</param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// Delegate type for hooking the method <see cref="global::RenneVel.EB_OrganicBullet.Die()"/>.
        /// </summary>
        /// <param name="orig">The original method, once invoked, calls the next hook and eventually <see cref="global::RenneVel.EB_OrganicBullet.Die()"/> (as per <see cref="global::RenneVel.EB_OrganicBullet.Die()"/>). <strong>Must be called inside the hook at some point to call <see cref="global::RenneVel.EB_OrganicBullet.Die()"/>.</strong></param>
        /// <param name="self">The instance.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.EB_OrganicBullet self);

        /// <summary>
        /// Die on this type is matched by name with no parameters and can resolve to an inherited
        /// method if none is declared here.
        /// </summary>
        public static event hook_Die Die {
            add {
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
            remove {
                // The remove lookup uses the same flags and types as add, so the handler is
                // detached from the Die it was attached to.
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.EB_OrganicBullet).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[]{  }, null), value);
            }
        }

    }
}
