/*
 * Drives an enemy that faces the player, or a fixed side, and coughs a hairball projectile on a
 * short repeating timer. customUpdate advances attackTimer, which both fires the shot through
 * EntityFactory and selects attack frames that override the two-frame walk cycle; customDraw draws
 * the result. Difficulty changes the rhythm only through the elapsed-time modifier, not through
 * the reset range. Getting hurt or dying plays sounds and spawns gibs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
	public class E_KittyHairball : Enemy
	{
		/// <summary>
		/// Also acts as the facing: FlipHorizontally means facing left, and the shot mirrors to
		/// match.
		/// </summary>
		private SpriteEffects spriteEffects = 0;
		private int animTimer;
		/// <summary>
		/// Allows one shot per cycle; it is cleared when attackTimer wraps.
		/// </summary>
		private bool shotFired;
		/// <summary>
		/// attackTimer wraps once it exceeds this value.
		/// </summary>
		private const int TIME_BETWEEN_ATTACKS = 500;
		private int attackTimer;
		private int frameX = 0;
		/// <summary>
		/// When true, customUpdate leaves spriteEffects untouched.
		/// </summary>
		private bool fixedDirection = false;
		
		public E_KittyHairball()
		{
			// Inherited var.
			collidesWithEntities = false;
			collidesWithTiles = false;
			width = 80;
			height = 80;
			Weight = 0;
			
			// Enemy vars
			Health = 20;
			MAX_HEALTH = 20;
			DAMAGE = 10;
			Knockback = 20;
			Invincible = false;
			Unflinching = false;
			moneyWorth = 10;
		}
		
		/// <summary>
		/// Zeroes both timers, so the first cough comes as soon as attackTimer passes 400.
		/// </summary>
		public override void Reset()
		{
			shotFired = false;
			animTimer = 0;
			attackTimer = 0;
			frameX = 0;
			base.Reset();
		}
		
		/// <summary>
		/// A direction of 0 lets the enemy turn toward the player on each update and keeps the
		/// current spriteEffects until then. A negative value fixes it facing left (flipped), and a
		/// positive value fixes it facing right.
		/// </summary>
		public void SetParameters(int direction)
		{
			if (direction == 0)
				fixedDirection = false;
			else
			{
				if (direction < 0)
					spriteEffects = SpriteEffects.FlipHorizontally;
				else
					spriteEffects = SpriteEffects.None;

				fixedDirection = true;
			}
		}
		
		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			if (!fixedDirection)
			{
				// A 32-unit dead zone on each side of Center keeps the current facing while the
				// player stands close by.
				if (Game1.Player.Center.X < Center.X - 32)
					spriteEffects = SpriteEffects.FlipHorizontally;
				else if (Game1.Player.Center.X > Center.X + 32)
					spriteEffects = SpriteEffects.None;
			}
			
			// The step is scaled by the difficulty modifier and truncated by the cast; 16 ms at
			// 0.9 adds 14.
			attackTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
			// Past 500, the timer restarts at -200..-1. At modifier 1, the next cough at 401
			// follows the wrap by about 402 to 601 ms.
			if (attackTimer > TIME_BETWEEN_ATTACKS)
			{
				attackTimer = Game1.RandomNumber.Next(-200, 0);
				shotFired = false;
			}
			else if (attackTimer > 400 && !shotFired)
			{
				// Fires on the first update past 400, with X speed 12..15 and Y speed -18..-16,
				// spawning 40 units ahead and 20 up; both X parts flip when facing left. The 16 is
				// passed unchanged to makeEB_Hairball, and the cough sound plays only when the
				// player is within 1200 units.
				Vector2 velocity = new Vector2(Game1.RandomNumber.Next(12, 16), Game1.RandomNumber.Next(-18, -15));
				Vector2 spawnOffset = new Vector2(40, -20);
				
				if (spriteEffects == SpriteEffects.FlipHorizontally)
				{
					velocity.X *= -1;
					spawnOffset.X *= -1;
				}
				
				EntityFactory.getInstance().makeEB_Hairball(Center + spawnOffset, velocity, 16);

                // SFX
                if ((Center - Game1.Player.Center).Length() <= 1200)
                    MIRIZOAudioEngine.GetInstance().PlaySound("kitteh_cough2");
				
				shotFired = true;
			}
			
			// Walk Animation
			animTimer += elapsedTimeMilliseconds;
			// Toggles walk frames 0 and 1 after more than 166 ms, dropping the remainder.
			if (animTimer > 166)
			{
				animTimer = 0;
				if (frameX == 0)
					frameX = 1;
				else
					frameX = 0;
			}
			
			// Attack Animation now overrides
			if (attackTimer > 250)
				frameX = 2;
			// This runs after the walk toggle, so it wins. Frame 2 shows from 251 and frame 3 from
			// 376, so the cough pose starts before the shot at 401 and holds until the wrap past
			// 500.
			if (attackTimer > 375)
				frameX = 3;
			
			base.customUpdate(elapsedTimeMilliseconds);
		}
		
		/// <summary>
		/// The hurt sound plays on every hit, but the four pieces spawn only when the hit causes
		/// flinching; base.TakeDamage runs last.
		/// </summary>
		public override void TakeDamage(int damageAmount, bool causesFlinching)
		{
			// Sound FX
			MIRIZOAudioEngine.GetInstance().PlaySound("hopper_hurt");
			
			// Spawn Particles
			if (causesFlinching)
			{
				int spawnX = 0;
				for (int i = 0; i < 4; i++)
				{
					// spawnX of 0..2 picks one of three 6×17 source strips, at X 31, 37 or 43.
					spawnX = Game1.RandomNumber.Next(0, 3);
					Vector2 vectorToCenter = GetRandom360Vector2();
					ParticleFactory.getInstance().MakeGenericParticle(
					                                                  Center + vectorToCenter * 32,
					                                                  vectorToCenter * (Game1.RandomNumber.Next(4, 11)),
					                                                  game.CurrentLevel.EntityTexture,
					                                                  new Rectangle(31 + (spawnX * 6), 244, 6, 17),
					                                                  4,
					                                                  1f,
					                                                  255,
					                                                  8,
					                                                  MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)),
					                                                  MathHelper.ToRadians(15),
					                                                  new Vector2(3, 9),
					                                                  1,
					                                                  0,
					                                                  false
					                                                 );
				}
			}
			
			base.TakeDamage(damageAmount, causesFlinching);
		}
		
		/// <summary>
		/// Spawns one gib 48 times a random vector out from Center, moving at 5 to 9 times it, with
		/// a fifth argument of 4.0 to 5.0.
		/// </summary>
		private void makeBloodGib()
		{
			float spawnScale = Game1.RandomNumber.Next(40, 51) / 10f;
			Vector2 vectorToCenter = GetRandom360Vector2();
			ParticleFactory.getInstance().MakeGenericParticle(
				                                              Center + vectorToCenter * 48,
				                                              vectorToCenter * (Game1.RandomNumber.Next(5, 10)),
				                                              game.CurrentLevel.EntityTexture,
				                                              new Rectangle(420, 66, 12, 12),
				                                              spawnScale,
				                                              0.975f,
				                                              224,
				                                              6,
				                                              0,
				                                              0,
				                                              new Vector2(6, 6),
				                                              1,
				                                              0,
				                                              false
				                                             );
		}
		
		/// <summary>
		/// Spawns a stationary particle at Center, angled by a random vector, with initScale as the
		/// fifth argument; Die passes 4.
		/// </summary>
		private void makeBloodSplat(float initScale)
		{
			ParticleFactory.getInstance().MakeGenericParticle(
			                                                  Center,
			                                                  Vector2.Zero,
			                                                  game.CurrentLevel.EntityTexture,
			                                                  new Rectangle(432, 66, 60, 60),
			                                                  initScale,
			                                                  1.025f,
			                                                  224,
			                                                  12,
			                                                  Vector2ToRadians(GetRandom360Vector2()),
			                                                  0,
			                                                  new Vector2(30, 30),
			                                                  1,
			                                                  0,
			                                                  false,
			                                                  0f
			                                                 );
		}

		/// <summary>
		/// Returns at once if Alive is false. Otherwise it spawns one splat, four gibs and eight
		/// hurt pieces before base.Die runs.
		/// </summary>
		protected override void Die()
		{
			if (!Alive)
				return;
			
			// FX
			MIRIZOAudioEngine.GetInstance().PlaySound("hopper_die");
			makeBloodSplat(4f);
			makeBloodGib();
			makeBloodGib();
			makeBloodGib();
			makeBloodGib();
			
			int spawnX = 0;
			for (int i = 0; i < 8; i++)
			{
				spawnX = Game1.RandomNumber.Next(0, 3);
				Vector2 vectorToCenter = GetRandom360Vector2();
				ParticleFactory.getInstance().MakeGenericParticle(
				                                                  Center + vectorToCenter * 32,
				                                                  vectorToCenter * (Game1.RandomNumber.Next(4, 11)),
				                                                  game.CurrentLevel.EntityTexture,
				                                                  new Rectangle(31 + (spawnX * 6), 244, 6, 17),
				                                                  4,
				                                                  1f,
				                                                  255,
				                                                  8,
				                                                  MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)),
				                                                  MathHelper.ToRadians(15),
				                                                  new Vector2(3, 9),
				                                                  1,
				                                                  0,
				                                                  false
				                                                 );
			}
			base.Die();
		}
		
		/// <summary>
		/// Frames are 52×49 cells along the row at Y 98, indexed by frameX 0..3. Each is drawn at
		/// drawCenter at four times size and mirrored by spriteEffects.
		/// </summary>
		public override void customDraw(SpriteBatch spriteBatch)
		{
			// Body
			spriteBatch.Draw(
			                 game.CurrentLevel.EntityTexture,
			                 drawCenter,
			                 new Rectangle(frameX * 52, 98, 52, 49),
			                 Color.White,
			                 0,
			                 new Vector2(26, 27),
			                 4,
			                 spriteEffects,
			                 0f
			                );
			
			base.customDraw(spriteBatch);
		}
	}
}
