/*
 * Lets outside code intercept calls to a fixed set of instance members of RenneVel.Enemy: its
 * parameterless constructor, reset, per-frame update and draw, two damage entry points,
 * damage-over-time, death, player contact and four tile-collision responses. Each static event
 * resolves its target member by reflection and passes the subscriber's handler to MonoMod's
 * HookEndpointManager on add, and the same handler on remove. Every hook_ delegate receives an
 * orig_ delegate plus the enemy instance and the member's own arguments. Calling orig runs the
 * rest of the chain and finally the original body, so a handler can act before or after it, change
 * its arguments, or skip it.
 */
namespace On.RenneVel
{
	/// <summary>
	/// No state is kept here. Each add and remove repeats the reflection lookup and hands the
	/// result straight to the hook manager, so attaching and detaching cost one member search each
	/// time.
	/// </summary>
	public static class Enemy
	{
		/// <summary>
		/// Subscribing with += detours the enemy's parameterless constructor. The handler runs
		/// while the object is still being built, so fields the constructor assigns keep their
		/// default values until orig(self) returns.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_ctor ctor
		{
			add
			{
				// GetConstructor with an empty Type array matches only the zero-argument
				// constructor. Instance, Public and NonPublic are combined so the lookup finds it
				// at any access level. Static constructors are not included.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_ctor>(typeof(global::RenneVel.Enemy).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				// Detaching looks up the same constructor and hands the manager the handler given
				// to -=. Pass the exact delegate instance used with +=, so keep a reference to it
				// rather than writing a new lambda.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_ctor>(typeof(global::RenneVel.Enemy).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks the parameterless Reset method. Code that must see an enemy's state after it is
		/// reset should do its work after calling orig.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_Reset Reset
		{
			add
			{
				// The empty Type array makes the lookup match only a Reset overload with no
				// parameters. An overload that takes arguments would not be selected.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_Reset>(typeof(global::RenneVel.Enemy).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_Reset>(typeof(global::RenneVel.Enemy).GetMethod("Reset", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks customUpdate, which receives the elapsed time as an int in milliseconds. A handler
		/// can pass a scaled value to orig to speed up or slow down that enemy's update.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_customUpdate customUpdate
		{
			add
			{
				// The single typeof(int) entry must match the target's parameter list exactly. If
				// customUpdate's signature changes, both this array and the orig_customUpdate and
				// hook_customUpdate delegates below must change with it.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_customUpdate>(typeof(global::RenneVel.Enemy).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
			// Uses the same one-int signature as the add accessor, so removal resolves the same
			// method that the hook was attached to.
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_customUpdate>(typeof(global::RenneVel.Enemy).GetMethod("customUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks customDraw, which receives an XNA SpriteBatch. Drawing before orig puts sprites
		/// underneath the enemy's own; drawing after orig puts them on top, within whatever batch
		/// state the caller has begun.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_customDraw customDraw
		{
			add
			{
				// The parameter type is Microsoft.Xna.Framework.Graphics.SpriteBatch, so the
				// lookup depends on the game referencing that exact type.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_customDraw>(typeof(global::RenneVel.Enemy).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_customDraw>(typeof(global::RenneVel.Enemy).GetMethod("customDraw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(global::Microsoft.Xna.Framework.Graphics.SpriteBatch)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks TakeDamage(int, bool). A handler can change damageAmount or causesFlinching before
		/// forwarding them, or skip orig to cancel the hit entirely.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_TakeDamage TakeDamage
		{
			add
			{
				// The int-then-bool order in this array selects the two-parameter overload.
				// Swapping the entries would look for a different signature.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_TakeDamage>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_TakeDamage>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks the parameterless manualDamageShudder. Skipping orig suppresses whatever that
		/// method does, while leaving the damage paths hooked above untouched.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_manualDamageShudder manualDamageShudder
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_manualDamageShudder>(typeof(global::RenneVel.Enemy).GetMethod("manualDamageShudder", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_manualDamageShudder>(typeof(global::RenneVel.Enemy).GetMethod("manualDamageShudder", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// TakeDamage_RemainVulnerable has the same (int, bool) parameters as TakeDamage but is a
		/// separate method with its own detour. A handler on TakeDamage does not see calls made to
		/// this method unless one method calls the other.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_TakeDamage_RemainVulnerable TakeDamage_RemainVulnerable
		{
			add
			{
				// The lookup is by name and exact parameter types, so this resolves only
				// TakeDamage_RemainVulnerable and never TakeDamage.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_TakeDamage_RemainVulnerable>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamage_RemainVulnerable", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int),
					typeof(bool)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks AddDamageOverTime, which takes no arguments. Anything the handler needs to decide
		/// must be read from self.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_AddDamageOverTime AddDamageOverTime
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_AddDamageOverTime>(typeof(global::RenneVel.Enemy).GetMethod("AddDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_AddDamageOverTime>(typeof(global::RenneVel.Enemy).GetMethod("AddDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks TakeDamageOverTime. It has no parameters, so the amount applied cannot be changed
		/// through arguments; a handler can only run code around orig or skip it.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_TakeDamageOverTime TakeDamageOverTime
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_TakeDamageOverTime>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_TakeDamageOverTime>(typeof(global::RenneVel.Enemy).GetMethod("TakeDamageOverTime", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks Die. Code placed after orig runs once the original death logic has finished; code
		/// placed before it still sees the enemy in its pre-death state.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_Die Die
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_Die>(typeof(global::RenneVel.Enemy).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_Die>(typeof(global::RenneVel.Enemy).GetMethod("Die", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks OnHitPlayer, which takes no parameters. Which player was hit is not passed to the
		/// handler, so any such information has to come from the enemy instance.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_OnHitPlayer OnHitPlayer
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_OnHitPlayer>(typeof(global::RenneVel.Enemy).GetMethod("OnHitPlayer", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_OnHitPlayer>(typeof(global::RenneVel.Enemy).GetMethod("OnHitPlayer", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[0], null), value);
			}
		}

		/// <summary>
		/// Hooks the ceiling-collision response, which receives a tile row index named currentJ.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_onTileCollision_Ceiling onTileCollision_Ceiling
		{
			add
			{
				// This and the floor, left-side and right-side hooks below all take a single int,
				// so only the method name in the string tells them apart. A typo in the name would
				// resolve to no method.
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_onTileCollision_Ceiling>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_Ceiling", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks the floor-collision response. Like the ceiling hook, it receives the tile row
		/// index currentJ.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_onTileCollision_Floor onTileCollision_Floor
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_onTileCollision_Floor>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_onTileCollision_Floor>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_Floor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks the left-side collision response, which receives a tile column index named
		/// currentI rather than a row.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_onTileCollision_LeftSide onTileCollision_LeftSide
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_onTileCollision_LeftSide>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_LeftSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// Hooks the right-side collision response. Like the left-side hook, it receives the column
		/// index currentI.
		/// </summary>
		public static event On.RenneVel.Enemy.hook_onTileCollision_RightSide onTileCollision_RightSide
		{
			add
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Add<On.RenneVel.Enemy.hook_onTileCollision_RightSide>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
			remove
			{
				MonoMod.RuntimeDetour.HookGen.HookEndpointManager.Remove<On.RenneVel.Enemy.hook_onTileCollision_RightSide>(typeof(global::RenneVel.Enemy).GetMethod("onTileCollision_RightSide", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]
				{
					typeof(int)
				}, null), value);
			}
		}

		/// <summary>
		/// Calling this delegate runs the rest of the constructor chain for self.
		/// EditorBrowsable(Never) hides these delegate types from IntelliSense, but they remain
		/// public and usable.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_ctor(global::RenneVel.Enemy self);

		/// <summary>
		/// The handler shape used for the constructor event. The handler must call orig(self) for
		/// the original constructor body to run at all.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_ctor(On.RenneVel.Enemy.orig_ctor orig, global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Reset(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Reset(On.RenneVel.Enemy.orig_Reset orig, global::RenneVel.Enemy self);

		/// <summary>
		/// self comes first, followed by the target's own parameters in their original order. This
		/// rule holds for every orig_ delegate in the class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customUpdate(global::RenneVel.Enemy self, int elapsedTimeMilliseconds);

		/// <summary>
		/// Each hook_ delegate is its orig_ delegate's signature with orig placed in front. A
		/// lambda such as (orig, self, ms) =&gt; orig(self, ms * 2) fits this shape and would make
		/// customUpdate see twice the elapsed time.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customUpdate(On.RenneVel.Enemy.orig_customUpdate orig, global::RenneVel.Enemy self, int elapsedTimeMilliseconds);

		/// <summary>
		/// The SpriteBatch passed to orig is the one the drawing is done with. A handler could
		/// substitute a different batch, but that batch must already be in a begun state for
		/// drawing to work.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_customDraw(global::RenneVel.Enemy self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_customDraw(On.RenneVel.Enemy.orig_customDraw orig, global::RenneVel.Enemy self, global::Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch);

		/// <summary>
		/// The arguments passed to orig are the values the original TakeDamage uses. For example, a
		/// hook that forwards damageAmount / 2 turns a 10-point hit into 5, because integer
		/// division truncates the result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage(global::RenneVel.Enemy self, int damageAmount, bool causesFlinching);

		/// <summary>
		/// Returns void, so a handler cannot report a result back to the caller; any effect has to
		/// come from changing the arguments or changing self.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage(On.RenneVel.Enemy.orig_TakeDamage orig, global::RenneVel.Enemy self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_manualDamageShudder(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_manualDamageShudder(On.RenneVel.Enemy.orig_manualDamageShudder orig, global::RenneVel.Enemy self);

		/// <summary>
		/// Has the same signature as orig_TakeDamage, but the two delegate types are distinct and
		/// cannot be assigned to each other.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamage_RemainVulnerable(global::RenneVel.Enemy self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamage_RemainVulnerable(On.RenneVel.Enemy.orig_TakeDamage_RemainVulnerable orig, global::RenneVel.Enemy self, int damageAmount, bool causesFlinching);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_AddDamageOverTime(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_AddDamageOverTime(On.RenneVel.Enemy.orig_AddDamageOverTime orig, global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_TakeDamageOverTime(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_TakeDamageOverTime(On.RenneVel.Enemy.orig_TakeDamageOverTime orig, global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_Die(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_Die(On.RenneVel.Enemy.orig_Die orig, global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_OnHitPlayer(global::RenneVel.Enemy self);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_OnHitPlayer(On.RenneVel.Enemy.orig_OnHitPlayer orig, global::RenneVel.Enemy self);

		/// <summary>
		/// currentJ is passed through unchanged unless the handler forwards a different value to
		/// orig.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_Ceiling(global::RenneVel.Enemy self, int currentJ);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_Ceiling(On.RenneVel.Enemy.orig_onTileCollision_Ceiling orig, global::RenneVel.Enemy self, int currentJ);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_Floor(global::RenneVel.Enemy self, int currentJ);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_Floor(On.RenneVel.Enemy.orig_onTileCollision_Floor orig, global::RenneVel.Enemy self, int currentJ);

		/// <summary>
		/// The left-side and right-side delegates use the parameter name currentI, while the
		/// ceiling and floor delegates use currentJ.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_LeftSide(global::RenneVel.Enemy self, int currentI);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_LeftSide(On.RenneVel.Enemy.orig_onTileCollision_LeftSide orig, global::RenneVel.Enemy self, int currentI);

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void orig_onTileCollision_RightSide(global::RenneVel.Enemy self, int currentI);

		/// <summary>
		/// The last handler shape. It pairs with the onTileCollision_RightSide event through the
		/// Add and Remove type arguments, and the delegate's parameters must match what the
		/// reflection lookup resolves.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public delegate void hook_onTileCollision_RightSide(On.RenneVel.Enemy.orig_onTileCollision_RightSide orig, global::RenneVel.Enemy self, int currentI);
	}
}
