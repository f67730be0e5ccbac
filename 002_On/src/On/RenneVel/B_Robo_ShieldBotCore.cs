/*
 * Lets other code wrap members of two game types at runtime by subscribing to static events, one
 * event per hookable constructor or method. Each event's add accessor finds its target by
 * reflection and hands that target and the subscriber's delegate to HookEndpointManager.Add. Each
 * remove accessor repeats the same lookup and calls HookEndpointManager.Remove. A subscriber is a
 * hook_* delegate that receives an orig_* delegate, the instance and the original arguments, and
 * calling orig runs the wrapped behaviour, so the hook chooses whether its own code runs before,
 * after or instead of it. The two nested classes share no state, and any record of active hooks
 * lives inside HookEndpointManager.
 */
using System;
using MonoMod.RuntimeDetour.HookGen;
using System.Reflection;

namespace On.RenneVel
{
    /// <summary>
    /// Use these methods to hook an instance of <see cref="T:RenneVel.WE_Robo_Splitter_Outro"/>
    /// </summary>
    public static class WE_Robo_Splitter_Outro
    {
        /// <summary>
        /// This is the shape of the wrapped constructor as handed to a hook. It takes only the
        /// instance because the lookup below selects the parameterless constructor. EditorBrowsable
        /// Never only hides these delegate types from editor completion lists and changes nothing
        /// at run time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_ctor(global::RenneVel.WE_Robo_Splitter_Outro self);
		/// <summary>
		/// A constructor hook gets orig and self. If it never calls orig(self), the wrapped
		/// constructor body does not run for that instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.WE_Robo_Splitter_Outro self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_customUpdate(global::RenneVel.WE_Robo_Splitter_Outro self, int elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.WE_Robo_Splitter_Outro self, int elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_customDraw(global::RenneVel.WE_Robo_Splitter_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.WE_Robo_Splitter_Outro self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
        
        /// <summary>
        /// Subscribing with += installs the hook and -= takes it out. The event has no backing
        /// field here, so this class keeps no list of subscribers of its own to inspect or clear.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                // Instance, Public and NonPublic together find the constructor whatever its access
                // level. The empty Type array restricts the match to the overload with no
                // parameters.
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                // Removal resolves the target with the same arguments as add, so it refers to the
                // same constructor. Callers should pass the delegate instance they subscribed
                // with.
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// A customUpdate hook receives elapsedTimeMilliseconds and may forward a different value.
        /// For example, orig(self, elapsedTimeMilliseconds * 2) makes the wrapped method see 32
        /// when the frame passed 16.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                // The match is by the name "customUpdate" together with an exact parameter list of
                // one int. A method with that name but other parameter types is not selected.
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// The draw hook can call orig(self, spriteBatch) and then draw more with the same
        /// SpriteBatch, or omit the call so the wrapped draw does not run.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                // SpriteBatch is written with its full namespace, so the lookup matches only a
                // customDraw whose single parameter is exactly that type.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.WE_Robo_Splitter_Outro).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }

    /// <summary>
    /// Use these methods to hook an instance of <see cref="T:RenneVel.B_Robo_ShieldBotCore"/>
    /// </summary>
    public static class B_Robo_ShieldBotCore
    {
        /// <summary>
        /// The delegate pairs for B_Robo_ShieldBotCore follow the same pattern. Each orig_* repeats
        /// the target's parameters after self, and each hook_* puts an orig_* of matching shape in
        /// front of them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_Reset(global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_Reset(orig_Reset orig, global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_ctor(global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_ctor(orig_ctor orig, global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_Die(global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_Die(orig_Die orig, global::RenneVel.B_Robo_ShieldBotCore self);
		/// <summary>
		/// TakeDamage's wrapped form takes damageAmount and then causesFlinching. A hook may change
		/// either before forwarding, as orig(self, damageAmount / 2, false) turns 10 into 5 and
		/// passes false for causesFlinching.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_TakeDamage(global::RenneVel.B_Robo_ShieldBotCore self, int damageAmount, bool causesFlinching);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_TakeDamage(orig_TakeDamage orig, global::RenneVel.B_Robo_ShieldBotCore self, int damageAmount, bool causesFlinching);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_customUpdate(global::RenneVel.B_Robo_ShieldBotCore self, int elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_customUpdate(orig_customUpdate orig, global::RenneVel.B_Robo_ShieldBotCore self, int elapsedTimeMilliseconds);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_customDraw(global::RenneVel.B_Robo_ShieldBotCore self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_customDraw(orig_customDraw orig, global::RenneVel.B_Robo_ShieldBotCore self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// makeSparks, makeScraps and makeSmoke each take one int count. Their delegates differ
		/// only in the name of that parameter, and a hook can scale the count, such as forwarding 3
		/// as 6.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_makeSparks(global::RenneVel.B_Robo_ShieldBotCore self, int numberOfSparks);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_makeSparks(orig_makeSparks orig, global::RenneVel.B_Robo_ShieldBotCore self, int numberOfSparks);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_makeScraps(global::RenneVel.B_Robo_ShieldBotCore self, int numberOfScraps);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_makeScraps(orig_makeScraps orig, global::RenneVel.B_Robo_ShieldBotCore self, int numberOfScraps);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_makeSmoke(global::RenneVel.B_Robo_ShieldBotCore self, int numberOfSmoke);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_makeSmoke(orig_makeSmoke orig, global::RenneVel.B_Robo_ShieldBotCore self, int numberOfSmoke);
		/// <summary>
		/// makeExplosion, like Die and Reset, takes nothing beyond the instance.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void orig_makeExplosion(global::RenneVel.B_Robo_ShieldBotCore self);
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]		 
		public delegate void hook_makeExplosion(orig_makeExplosion orig, global::RenneVel.B_Robo_ShieldBotCore self);
        
        /// <summary>
        /// Like the first class's constructor event, this one targets only the parameterless
        /// constructor, here of B_Robo_ShieldBotCore.
        /// </summary>
        public static event hook_ctor ctor
        {
            add
            {
                HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// The Reset delegates are declared before the constructor's, but the order has no effect.
        /// Each event resolves its own target by name only when someone subscribes or unsubscribes.
        /// </summary>
        public static event hook_Reset Reset
        {
            add
            {
                // The empty Type array matches only a Reset that has no parameters.
                HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("Reset", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// A Die hook that skips orig leaves the wrapped Die body unrun for that call, while code
        /// placed after orig runs once it returns.
        /// </summary>
        public static event hook_Die Die
        {
            add
            {
                // The lookup uses the name "Die" with no parameters, using the same binding flags
                // as every other lookup in this class.
                HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("Die", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// The TakeDamage event carries the two damage arguments through to any subscribed hook.
        /// </summary>
        public static event hook_TakeDamage TakeDamage
        {
            add
            {
                // The Type array lists int then bool to mirror TakeDamage's parameters in order.
                // With the order reversed, this signature would not match.
                HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("TakeDamage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int), typeof(bool) }, null), value);
            }
        }
        
        /// <summary>
        /// This customUpdate event is separate from the one in WE_Robo_Splitter_Outro. Its lookup
        /// starts from typeof(B_Robo_ShieldBotCore) rather than from the other class.
        /// </summary>
        public static event hook_customUpdate customUpdate
        {
            add
            {
                HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("customUpdate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// The makeSparks hook receives numberOfSparks before the wrapped method sees it, so
        /// forwarding 0 or any other value is up to the hook.
        /// </summary>
        public static event hook_makeSparks makeSparks
        {
            add
            {
                // The lookup is by name plus a single int parameter, which is the same shape used
                // for makeScraps and makeSmoke below.
                HookEndpointManager.Add<hook_makeSparks>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeSparks", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeSparks>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeSparks", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// The makeScraps event follows the makeSparks pattern, with numberOfScraps as the
        /// forwarded count.
        /// </summary>
        public static event hook_makeScraps makeScraps
        {
            add
            {
                HookEndpointManager.Add<hook_makeScraps>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeScraps", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeScraps>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeScraps", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// The makeSmoke event follows the same pattern again, with numberOfSmoke passed on to
        /// orig.
        /// </summary>
        public static event hook_makeSmoke makeSmoke
        {
            add
            {
                HookEndpointManager.Add<hook_makeSmoke>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeSmoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeSmoke>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeSmoke", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(int) }, null), value);
            }
        }
        
        /// <summary>
        /// The makeExplosion event wraps a method with no arguments beyond the instance, so a hook
        /// can only run code around the call to orig or skip it.
        /// </summary>
        public static event hook_makeExplosion makeExplosion
        {
            add
            {
                // The empty Type array restricts the match to a makeExplosion overload that has no
                // parameters.
                HookEndpointManager.Add<hook_makeExplosion>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeExplosion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_makeExplosion>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("makeExplosion", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] {  }, null), value);
            }
        }
        
        /// <summary>
        /// The customDraw event for B_Robo_ShieldBotCore mirrors the one in WE_Robo_Splitter_Outro
        /// but resolves against this type.
        /// </summary>
        public static event hook_customDraw customDraw
        {
            add
            {
                // Removal repeats this exact lookup, with the name, the SpriteBatch parameter and
                // the binding flags, so add and remove target the same method.
                HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
            remove
            {
                HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.B_Robo_ShieldBotCore).GetMethod("customDraw", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[] { typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch) }, null), value);
            }
        }
    }
}
