namespace On.RenneVel
{
#pragma warning disable
    
    /// <summary>
    /// Each event attaches a detour to the instance member of the same name on
    /// global::RenneVel.E_RoboKitty_Normal. A handler gets the original as its first argument, then
    /// the instance, then the target's own parameters in their declared order. A handler that never
    /// calls orig keeps the original body from running at all.
    /// </summary>
    public static class E_RoboKitty_Normal
    {

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_ctor ctor
        {

            // Every add resolves the target again through reflection. No MethodBase is cached, so
            // each subscription pays for one lookup.
            add
            {
                // The global:: prefix is required. Inside On.RenneVel, a bare
                // RenneVel.E_RoboKitty_Normal would bind to this static class, not the game type.
                // The empty Type array selects only the parameterless instance constructor. If
                // that constructor gains parameters, GetConstructor returns null.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            // Detaching needs a delegate equal to the one attached. That means the same method
            // group on the same target, or the same stored lambda instance. A fresh lambda with an
            // identical body compares unequal and detaches nothing.
            remove
            {
                // This lookup must stay identical to the one in add, so both sides resolve the
                // same MethodBase.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_Reset Reset
        {

            // A Reset handler takes only orig and self. Calling orig(self) before or after its own
            // work decides whether the original reset runs first or last.
            add
            {
                // NonPublic lets a private or internal Reset still be found. Because the flags
                // name Instance and not Static, a static method named Reset is never matched.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                // Any change to the flags or the types array here must be made in add as well, or
                // remove resolves a different member.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {

            // The int passed to a customUpdate handler is the elapsed time in milliseconds, as the
            // delegate's parameter name states.
            add
            {
                // typeof(int) has to match customUpdate's declared parameter. GetMethod with a
                // types array picks that single overload and returns null once the signature no
                // longer fits.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {

            // A TakeDamage handler can rewrite the arguments before forwarding them. For example,
            // orig(self, damageAmount / 2, causesFlinching) turns 7 into 3 by integer division.
            // Passing false for the last argument forwards the hit with causesFlinching off.
            add
            {
                // The order int then bool mirrors damageAmount then causesFlinching. Reversing the
                // array finds no method.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_Die Die
        {

            // Code a Die handler places after orig(self) runs only once the original Die has
            // returned. Code placed before it sees the instance as it was just before dying.
            add
            {
                // The empty Type array matches only a parameterless Die, so an overload that takes
                // arguments is never hooked here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_customDraw customDraw
        {

            // A customDraw handler receives the same SpriteBatch the original would draw with.
            // Drawing before or after orig(self, spriteBatch) places its output under or over the
            // original's.
            add
            {
                // The array names Microsoft.Xna.Framework.Graphics.SpriteBatch, so the match
                // depends on the target still taking that type.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>
                    (
                        typeof(global::RenneVel.E_RoboKitty_Normal)

                            .GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)
                             ,(System.Delegate)value
                     );
            }
        }


        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboKitty_Normal self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.ctor. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboKitty_Normal self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboKitty_Normal self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.Reset. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboKitty_Normal self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboKitty_Normal self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.customUpdate. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboKitty_Normal self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.TakeDamage.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RoboKitty_Normal self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.TakeDamage. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboKitty_Normal self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.Die.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboKitty_Normal self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.Die. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboKitty_Normal self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboKitty_Normal.customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboKitty_Normal self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboKitty_Normal.customDraw. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboKitty_Normal self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

    }

    /// <summary>
    /// Same pattern for global::RenneVel.E_RoboLavaFlier. This type also exposes SetParameters,
    /// which E_RoboKitty_Normal does not. These events are separate from the ones above, and
    /// hooking one type never affects the other.
    /// </summary>
    public static class E_RoboLavaFlier
    {

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_ctor ctor
        {

            add
            {
                // In a constructor hook, self is already allocated when the handler runs. Field
                // initializers and assignments in the constructor body only take effect inside
                // orig(self), so before that call the fields still hold default values.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_ctor>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                // Removing a handler that was never added, or was already removed, matches nothing
                // here.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_ctor>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_SetParameters SetParameters
        {

            // SetParameters is the only member in these two classes that takes a Vector2.
            add
            {
                // Vector2 is a struct, so position reaches the handler by value. Changing it
                // alters only what is forwarded to orig. For example, orig(self, position + new
                // Vector2(0, 16)) passes a Y value 16 greater than the caller gave.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_SetParameters>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                // The Vector2 entry must match the one in add, or remove resolves a different
                // overload.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_SetParameters>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("SetParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Vector2) }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_Reset Reset
        {

            add
            {
                // This Reset is looked up on E_RoboLavaFlier, a separate member from
                // E_RoboKitty_Normal's Reset.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Reset>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Reset>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("Reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {

            add
            {
                // The single int parameter must keep matching customUpdate's signature on
                // E_RoboLavaFlier. If it changes, GetMethod returns null for this type.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customUpdate>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customUpdate>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("customUpdate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int) }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {

            add
            {
                // The argument order is int then bool, matching damageAmount and causesFlinching
                // in the hook delegate below.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_TakeDamage>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_TakeDamage>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("TakeDamage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(int), typeof(bool) }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_Die Die
        {

            add
            {
                // A parameterless Die is required. Adding a parameter to the target leaves this
                // lookup without a match.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_Die>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_Die>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("Die", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { }, null)
                             ,(System.Delegate)value
                     );
            }
        }

        /// <summary>
        /// You can both add and remove functions to this event, which will be called when the target method is run.
        /// </summary>
        public static event hook_customDraw customDraw
        {

            add
            {
                // The SpriteBatch type must be the same one customDraw declares on
                // E_RoboLavaFlier.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<hook_customDraw>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)
                             ,(System.Delegate)value
                     );
            }

            remove
            {
                // The lookup here must stay identical to the one in add, so both resolve the same
                // MethodBase.
                MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<hook_customDraw>
                    (
                        typeof(global::RenneVel.E_RoboLavaFlier)

                            .GetMethod("customDraw", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null)
                             ,(System.Delegate)value
                     );
            }
        }


        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.ctor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_ctor(global::RenneVel.E_RoboLavaFlier self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.ctor. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_ctor(orig_ctor orig, global::RenneVel.E_RoboLavaFlier self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.SetParameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_SetParameters(global::RenneVel.E_RoboLavaFlier self, Microsoft.Xna.Framework.Vector2 position);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.SetParameters. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_SetParameters(orig_SetParameters orig, global::RenneVel.E_RoboLavaFlier self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.Reset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Reset(global::RenneVel.E_RoboLavaFlier self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.Reset. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Reset(orig_Reset orig, global::RenneVel.E_RoboLavaFlier self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.customUpdate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customUpdate(global::RenneVel.E_RoboLavaFlier self, int elapsedTimeMilliseconds);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.customUpdate. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.E_RoboLavaFlier self, int elapsedTimeMilliseconds);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.TakeDamage.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_TakeDamage(global::RenneVel.E_RoboLavaFlier self, int damageAmount, bool causesFlinching);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.TakeDamage. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.E_RoboLavaFlier self, int damageAmount, bool causesFlinching);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.Die.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_Die(global::RenneVel.E_RoboLavaFlier self);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.Die. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_Die(orig_Die orig, global::RenneVel.E_RoboLavaFlier self);

        /// <summary>
        /// Target of the hook on RenneVel.E_RoboLavaFlier.customDraw.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_customDraw(global::RenneVel.E_RoboLavaFlier self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        /// <summary>
        /// Type of the hook on RenneVel.E_RoboLavaFlier.customDraw. The first argument is always a delegate to the original method.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.E_RoboLavaFlier self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

    }


}
