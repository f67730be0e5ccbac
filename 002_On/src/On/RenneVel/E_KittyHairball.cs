#pragma warning disable CS1591
namespace On.RenneVel
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Reflection;
	using global::MonoMod.RuntimeDetour;
	using global::MonoMod.RuntimeDetour.HookGen;
	using global::Microsoft.Xna.Framework.Graphics;
	
	
	/// <summary>
	/// Manual On-hooks for RenneVel.E_KittyHairball.
	/// </summary>
	public static class E_KittyHairball
	{
		
		/// <summary>
		/// Delegate type for Add(ctor), Remove(ctor), and Modify(ctor) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_KittyHairball self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.ctor event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(global::On.RenneVel.E_KittyHairball.orig_ctor orig, global::RenneVel.E_KittyHairball self);
		/// <summary>
		/// Subscribing wraps the parameterless constructor of RenneVel.E_KittyHairball, so the
		/// handler runs for every instance built through it. Inside namespace On.RenneVel the bare
		/// name RenneVel would resolve to On.RenneVel, so every reference to the hooked type keeps
		/// the global:: prefix.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_ctor ctor
		{
			// The handler gets orig and must call it to run the constructor body, which also holds
			// the field initializers and the base constructor call. A handler that skips orig
			// leaves the instance with default field values.
			add
			{
				// An empty Type[] picks only the constructor with no parameters. The Instance flag
				// leaves out the static constructor, and NonPublic lets a private or protected
				// constructor match. If the type has only parameterized constructors,
				// GetConstructor returns null here.
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_KittyHairball).GetConstructor(
                            global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			// Nothing is stored in this class, so each add and remove runs the reflection lookup
			// again. Remove must repeat the lookup of add exactly, and should be given the same
			// delegate that was added; otherwise it targets a different method or a different
			// handler.
			remove
			{
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_KittyHairball).GetConstructor(
                            global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(Reset), Remove(Reset), and Modify(Reset) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_KittyHairball self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.Reset event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(global::On.RenneVel.E_KittyHairball.orig_Reset orig, global::RenneVel.E_KittyHairball self);
		/// <summary>
		/// hook_Reset takes orig first and self second. The handler can run code before or after
		/// orig, or replace Reset entirely by not calling it.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_Reset Reset
		{
			add
			{
				// GetMethod matches by name and exact parameter list, so the empty array matches
				// only a parameterless Reset. An overload such as Reset(int) would not be hooked,
				// and renaming Reset makes the lookup return null.
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_KittyHairball).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_KittyHairball).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(SetParameters), Remove(SetParameters), and Modify(SetParameters) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="direction">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_SetParameters(global::RenneVel.E_KittyHairball self, int direction);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.SetParameters event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="direction">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_SetParameters(global::On.RenneVel.E_KittyHairball.orig_SetParameters orig, global::RenneVel.E_KittyHairball self, int direction);
		/// <summary>
		/// The handler may pass a different direction to orig than the one it received, which
		/// changes what the original SetParameters sees.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_SetParameters SetParameters
		{
			add
			{
				// The single typeof(int) must track the declared type of direction. Declaring it
				// as another numeric type breaks the match, even though an int argument would
				// still convert implicitly at a normal call site.
				HookEndpointManager.Add<hook_SetParameters>(typeof(global::RenneVel.E_KittyHairball).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_SetParameters>(typeof(global::RenneVel.E_KittyHairball).GetMethod("SetParameters", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(customUpdate), Remove(customUpdate), and Modify(customUpdate) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="elapsedTimeMilliseconds">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_KittyHairball self, int elapsedTimeMilliseconds);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.customUpdate event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="elapsedTimeMilliseconds">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(global::On.RenneVel.E_KittyHairball.orig_customUpdate orig, global::RenneVel.E_KittyHairball self, int elapsedTimeMilliseconds);
		/// <summary>
		/// The name is matched case-sensitively, so the lowercase c in customUpdate is part of the
		/// lookup. The elapsed time arrives as whole milliseconds in an int.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_customUpdate customUpdate
		{
			add
			{
				// The parameter list holds only typeof(int); self is not listed because it is the
				// implicit instance argument of an Instance method.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_KittyHairball).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_KittyHairball).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(TakeDamage), Remove(TakeDamage), and Modify(TakeDamage) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="damageAmount">The `int` parameter.</param>
		/// <param name="causesFlinching">The `bool` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_KittyHairball self, int damageAmount, bool causesFlinching);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.TakeDamage event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="damageAmount">The `int` parameter.</param>
		/// <param name="causesFlinching">The `bool` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(global::On.RenneVel.E_KittyHairball.orig_TakeDamage orig, global::RenneVel.E_KittyHairball self, int damageAmount, bool causesFlinching);
		/// <summary>
		/// A handler can change damageAmount or causesFlinching before passing them to orig, or
		/// drop the hit by not calling orig at all.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_TakeDamage TakeDamage
		{
			add
			{
				// The Type[] order int, bool must follow the declared order of TakeDamage's
				// parameters, and so must the delegate parameters damageAmount and
				// causesFlinching. Swapping the types finds no method.
				HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_KittyHairball).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int),
                        typeof(bool)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_KittyHairball).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int),
                        typeof(bool)
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(Die), Remove(Die), and Modify(Die) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_KittyHairball self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.Die event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(global::On.RenneVel.E_KittyHairball.orig_Die orig, global::RenneVel.E_KittyHairball self);
		/// <summary>
		/// Die takes no parameters, and a handler that does not call orig skips the whole original
		/// Die body.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_Die Die
		{
			add
			{
				// As with Reset, the empty array restricts the match to a parameterless Die.
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_KittyHairball).GetMethod("Die", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_KittyHairball).GetMethod("Die", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(customDraw), Remove(customDraw), and Modify(customDraw) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="spriteBatch">The `Microsoft.Xna.Framework.Graphics.SpriteBatch` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_KittyHairball self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyHairball.customDraw event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="spriteBatch">The `Microsoft.Xna.Framework.Graphics.SpriteBatch` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(global::On.RenneVel.E_KittyHairball.orig_customDraw orig, global::RenneVel.E_KittyHairball self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// The handler receives the same spriteBatch that orig draws into. Drawing before or after
		/// orig therefore decides the order of draw calls relative to the original drawing.
		/// </summary>
		public static event global::On.RenneVel.E_KittyHairball.hook_customDraw customDraw
		{
			add
			{
				// The lookup uses the Microsoft.Xna.Framework.Graphics.SpriteBatch type this file
				// references. A type of the same name from a different assembly would not match
				// the target's parameter.
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_KittyHairball).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_KittyHairball).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    },
                    modifiers: null), value);
			}
		}
	}
	
	
	/// <summary>
	/// Manual On-hooks for RenneVel.E_KittyNormal.
	/// </summary>
	public static class E_KittyNormal
	{
		
		/// <summary>
		/// Delegate type for Add(ctor), Remove(ctor), and Modify(ctor) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.E_KittyNormal self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.ctor event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_ctor(global::On.RenneVel.E_KittyNormal.orig_ctor orig, global::RenneVel.E_KittyNormal self);
		/// <summary>
		/// These hooks are separate from the ones on E_KittyHairball. The delegate types are nested
		/// per class and are not interchangeable, even where the signatures look the same.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_ctor ctor
		{
			add
			{
				// As above, this matches only the parameterless instance constructor of
				// RenneVel.E_KittyNormal, public or not.
				HookEndpointManager.Add<hook_ctor>(typeof(global::RenneVel.E_KittyNormal).GetConstructor(
                            global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			// The lookup must stay identical to the one in add so that removal targets the same
			// constructor.
			remove
			{
				HookEndpointManager.Remove<hook_ctor>(typeof(global::RenneVel.E_KittyNormal).GetConstructor(
                            global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(Reset), Remove(Reset), and Modify(Reset) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.E_KittyNormal self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.Reset event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Reset(global::On.RenneVel.E_KittyNormal.orig_Reset orig, global::RenneVel.E_KittyNormal self);
		/// <summary>
		/// The handler decides whether the original Reset of E_KittyNormal runs, and whether it
		/// runs before or after the handler's own code.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_Reset Reset
		{
			add
			{
				// Only a parameterless Reset matches. Renaming the method in the target class
				// makes this lookup return null.
				HookEndpointManager.Add<hook_Reset>(typeof(global::RenneVel.E_KittyNormal).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Reset>(typeof(global::RenneVel.E_KittyNormal).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(customUpdate), Remove(customUpdate), and Modify(customUpdate) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="elapsedTimeMilliseconds">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.E_KittyNormal self, int elapsedTimeMilliseconds);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.customUpdate event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="elapsedTimeMilliseconds">The `int` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(global::On.RenneVel.E_KittyNormal.orig_customUpdate orig, global::RenneVel.E_KittyNormal self, int elapsedTimeMilliseconds);
		/// <summary>
		/// The elapsed time is an int in milliseconds. A handler that scales it before calling orig
		/// changes how far the original update advances.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_customUpdate customUpdate
		{
			add
			{
				// typeof(int) must keep matching the declared type of elapsedTimeMilliseconds, or
				// the update method is not found.
				HookEndpointManager.Add<hook_customUpdate>(typeof(global::RenneVel.E_KittyNormal).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_customUpdate>(typeof(global::RenneVel.E_KittyNormal).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int)
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(TakeDamage), Remove(TakeDamage), and Modify(TakeDamage) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="damageAmount">The `int` parameter.</param>
		/// <param name="causesFlinching">The `bool` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.E_KittyNormal self, int damageAmount, bool causesFlinching);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.TakeDamage event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="damageAmount">The `int` parameter.</param>
		/// <param name="causesFlinching">The `bool` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(global::On.RenneVel.E_KittyNormal.orig_TakeDamage orig, global::RenneVel.E_KittyNormal self, int damageAmount, bool causesFlinching);
		/// <summary>
		/// damageAmount and causesFlinching reach orig only as the handler passes them, so a
		/// handler can change or suppress the damage.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_TakeDamage TakeDamage
		{
			add
			{
				// The int, bool order must follow TakeDamage's declared parameter order; a
				// different order matches nothing.
				HookEndpointManager.Add<hook_TakeDamage>(typeof(global::RenneVel.E_KittyNormal).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int),
                        typeof(bool)
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_TakeDamage>(typeof(global::RenneVel.E_KittyNormal).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(int),
                        typeof(bool)
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(Die), Remove(Die), and Modify(Die) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.E_KittyNormal self);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.Die event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_Die(global::On.RenneVel.E_KittyNormal.orig_Die orig, global::RenneVel.E_KittyNormal self);
		/// <summary>
		/// Not calling orig skips the original Die body for this instance.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_Die Die
		{
			add
			{
				// The empty array limits the match to a Die method with no parameters.
				HookEndpointManager.Add<hook_Die>(typeof(global::RenneVel.E_KittyNormal).GetMethod("Die", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
			remove
			{
				HookEndpointManager.Remove<hook_Die>(typeof(global::RenneVel.E_KittyNormal).GetMethod("Die", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                    },
                    modifiers: null), value);
			}
		}
		
		/// <summary>
		/// Delegate type for Add(customDraw), Remove(customDraw), and Modify(customDraw) operations.
		/// </summary>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="spriteBatch">The `Microsoft.Xna.Framework.Graphics.SpriteBatch` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.E_KittyNormal self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		
		/// <summary>
		/// Delegate type for On.RenneVel.E_KittyNormal.customDraw event.
		/// </summary>
		/// <param name="orig">A delegate that calls the original method.</param>
		/// <param name="self">The `this` instance reference.</param>
		/// <param name="spriteBatch">The `Microsoft.Xna.Framework.Graphics.SpriteBatch` parameter.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void hook_customDraw(global::On.RenneVel.E_KittyNormal.orig_customDraw orig, global::RenneVel.E_KittyNormal self, Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);
		/// <summary>
		/// Draw calls the handler makes before or after orig go into the same spriteBatch, so their
		/// order relative to orig sets the order of drawing.
		/// </summary>
		public static event global::On.RenneVel.E_KittyNormal.hook_customDraw customDraw
		{
			add
			{
				// The SpriteBatch type here must be the one the target method declares, or
				// GetMethod returns null.
				HookEndpointManager.Add<hook_customDraw>(typeof(global::RenneVel.E_KittyNormal).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    },
                    modifiers: null), value);
			}
			// Remove mirrors the lookup in add; if the two drift apart, unsubscribing no longer
			// reaches the hook that was added.
			remove
			{
				HookEndpointManager.Remove<hook_customDraw>(typeof(global::RenneVel.E_KittyNormal).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance |
                            global::System.Reflection.BindingFlags.Public |
                            global::System.Reflection.BindingFlags.NonPublic,
                    binder: null,
                    new global::System.Type[]
                    {
                        typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
                    },
                    modifiers: null), value);
			}
		}
	}
}
#pragma warning restore CS1591
