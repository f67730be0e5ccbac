#pragma warning disable CS0108

namespace On.RenneVel {
    /// <summary>
    /// Contains all possible On-hooks for all methods of <see cref="T:RenneVel.WE_Elevator_Outro"/>
    /// </summary>
	public static class WE_Elevator_Outro {
        /// <summary>
        /// Subscribing with += attaches the handler to WE_Elevator_Outro.SetParameters, and -=
        /// detaches it. Every add and every remove resolves the method by reflection again; nothing
        /// is cached between calls.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // The target is found by name plus an exact, ordered parameter list (bool, float).
                // Renaming SetParameters or changing or reordering its parameters makes GetMethod
                // return null rather than find the method. hook_SetParameters and
                // orig_SetParameters must keep the same parameters after self.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(bool), typeof(float)}, null), value);
            }
            remove {
                // This lookup must stay identical to the one in add, so the handler is removed
                // from the same method it was attached to. If one side is edited, edit the other
                // the same way.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(bool), typeof(float)}, null), value);
            }
        }
        /// <summary>
        /// Hooks on construction apply only to WE_Elevator_Outro itself. Subclasses calling their
        /// own constructors are not covered unless they are hooked separately.
        /// </summary>
        public static event hook_ctor ctor {
            add {
                // An empty Type array selects the parameterless instance constructor. The static
                // constructor is never matched, because the flags name Instance and not Static. A
                // handler here receives self as an instance that already exists, and decides
                // whether and when orig_ctor runs on it.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_Elevator_Outro).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_Elevator_Outro).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null), value);
            }
        }
        /// <summary>
        /// The handler's int argument is passed through as elapsedTimeMilliseconds. A handler that
        /// changes it before calling orig_customUpdate changes what the method sees for that call
        /// only.
        /// </summary>
        public static event hook_customUpdate customUpdate {
            add {
                // Public and NonPublic are both given, so the lookup finds customUpdate whatever
                // its access level. The parameter must be exactly int; a long or float elapsed
                // time would not match, and the lookup would come back empty.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int)}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int)}, null), value);
            }
        }
        /// <summary>
        /// Instance, Public and NonPublic together mean customDraw is found whether it is public or
        /// private. It is never found if it becomes static.
        /// </summary>
        public static event hook_customDraw customDraw {
            add {
                // The only parameter must be exactly Microsoft.Xna.Framework.Graphics.SpriteBatch.
                // The full global:: name keeps it from binding to any other type called
                // SpriteBatch visible from this namespace.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_Elevator_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_Elevator_Outro.SetParameters(System.Boolean,System.Single)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_SetParameters" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_SetParameters(global::On.RenneVel.WE_Elevator_Outro.orig_SetParameters orig, global::RenneVel.WE_Elevator_Outro self, bool facingRight, float bodyRotation);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_Elevator_Outro.#ctor" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_ctor" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_ctor(global::On.RenneVel.WE_Elevator_Outro.orig_ctor orig, global::RenneVel.WE_Elevator_Outro self);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_Elevator_Outro.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_customDraw" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_customDraw(global::On.RenneVel.WE_Elevator_Outro.orig_customDraw orig, global::RenneVel.WE_Elevator_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_Elevator_Outro.customUpdate(System.Int32)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_customUpdate" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_customUpdate(global::On.RenneVel.WE_Elevator_Outro.orig_customUpdate orig, global::RenneVel.WE_Elevator_Outro self, int elapsedTimeMilliseconds);

    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_SetParameters" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_SetParameters(global::RenneVel.WE_Elevator_Outro self, bool facingRight, float bodyRotation);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_ctor" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_ctor(global::RenneVel.WE_Elevator_Outro self);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_customDraw" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_customDraw(global::RenneVel.WE_Elevator_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_Elevator_Outro.orig_customUpdate" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_customUpdate(global::RenneVel.WE_Elevator_Outro self, int elapsedTimeMilliseconds);
    }
}


namespace On.RenneVel {
    /// <summary>
    /// Contains all possible On-hooks for all methods of <see cref="T:RenneVel.WE_ShieldBot_Outro"/>
    /// </summary>
	public static class WE_ShieldBot_Outro {
        /// <summary>
        /// This SetParameters takes (float rotation, float shieldRotation), not the (bool, float)
        /// of the elevator outro. The two hook types therefore differ and cannot be shared between
        /// the classes, even though their names match.
        /// </summary>
        public static event hook_SetParameters SetParameters {
            add {
                // The RenneVel types are written with global:: because, inside namespace
                // On.RenneVel, the name RenneVel.WE_ShieldBot_Outro would resolve to
                // On.RenneVel.WE_ShieldBot_Outro. That is this hook class itself, so typeof would
                // then reflect over the wrong type and find none of these methods.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(float), typeof(float)}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(float), typeof(float)}, null), value);
            }
        }
        public static event hook_ctor ctor {
            add {
                // As with the elevator outro, this matches only while WE_ShieldBot_Outro keeps a
                // constructor without parameters. If it gains required parameters, the Type array
                // here must list them in order.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{}, null), value);
            }
        }
        public static event hook_customUpdate customUpdate {
            add {
                // The lookup requires an instance customUpdate(int). A static method of the same
                // name and signature is not found, since Static is not among the flags.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int)}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(int)}, null), value);
            }
        }
        public static event hook_customDraw customDraw {
            add {
                // The add and remove pair for customDraw must keep the same SpriteBatch parameter
                // list. Otherwise -= looks up a different method than += did.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
            remove {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_ShieldBot_Outro).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)}, null), value);
            }
        }

    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_ShieldBot_Outro.SetParameters(System.Single,System.Single)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_SetParameters" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_SetParameters(global::On.RenneVel.WE_ShieldBot_Outro.orig_SetParameters orig, global::RenneVel.WE_ShieldBot_Outro self, float rotation, float shieldRotation);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_ShieldBot_Outro.#ctor" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_ctor" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_ctor(global::On.RenneVel.WE_ShieldBot_Outro.orig_ctor orig, global::RenneVel.WE_ShieldBot_Outro self);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_ShieldBot_Outro.customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_customDraw" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_customDraw(global::On.RenneVel.WE_ShieldBot_Outro.orig_customDraw orig, global::RenneVel.WE_ShieldBot_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// A hook to change the behavior of <see cref="M:RenneVel.WE_ShieldBot_Outro.customUpdate(System.Int32)" />.
    /// The parameter of type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_customUpdate" /> is a delegate to the original method's trampoline.<br />
    /// Use this to manually modify parameters of the method, to call the method at different times or at different amounts, or to not call it at all.
    /// <br />Things to be mindful of when using this type of hook:
    /// <br />-- Hooks only apply to the reference class. MonoMod will not be able to add hooks to subclasses automatically.
    /// For instance, if you are adding a hook to <see cref="T:System.IO.Stream" />, MonoMod will not be able to apply the same
    /// hook to <see cref="T:System.IO.MemoryStream" />, even if <see cref="T:System.IO.MemoryStream" /> doesn't override the method related to this hook.
    /// <br />-- Avoid using reflection as it may lead to undefined behavior when other mods are involved.
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void hook_customUpdate(global::On.RenneVel.WE_ShieldBot_Outro.orig_customUpdate orig, global::RenneVel.WE_ShieldBot_Outro self, int elapsedTimeMilliseconds);

    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_SetParameters" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_SetParameters(global::RenneVel.WE_ShieldBot_Outro self, float rotation, float shieldRotation);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_ctor" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_ctor(global::RenneVel.WE_ShieldBot_Outro self);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_customDraw" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_customDraw(global::RenneVel.WE_ShieldBot_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
    /// <summary>
    /// Manual delegate invoke for the delegate type <see cref="T:On.RenneVel.WE_ShieldBot_Outro.orig_customUpdate" />
    /// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void orig_customUpdate(global::RenneVel.WE_ShieldBot_Outro self, int elapsedTimeMilliseconds);
    }
}
