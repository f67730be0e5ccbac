/*
 * Moves a flying enemy in a slow random drift inside a box around its spawn point, and on
 * difficulty above 0 drops it toward a player standing beneath it. SetParameters fixes the spawn
 * point, and Reset rolls a new drift target and eye size. Each customUpdate steers the actual
 * Velocity toward that target before the base update runs, then advances the wing frame and the
 * pupil position that customDraw reads. Getting hurt or dying plays sounds and spawns particles,
 * and hitting a tile sideways can bounce it horizontally.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
	// GUPPY FLIER
	public class E_GuppyFlier : Enemy
	{
		// Movement Idle
		private const int IDLE_BOUNDARY_X = 64;
		/// <summary>
		/// The drift box reaches 64 units either side of startPos horizontally and 32 units
		/// vertically.
		/// </summary>
		private const int IDLE_BOUNDARY_Y = 32;
		/// <summary>
		/// Random.Next excludes its upper bound, so every rolled drift speed is 12 to 15 on an
		/// axis.
		/// </summary>
		private const int IDLE_MOVE_SPEED_MIN = 12;
		private const int IDLE_MOVE_SPEED_MAX = 16;
		/// <summary>
		/// The fraction of the gap between Velocity and targetVelocity closed per update, before
		/// scaling by Game1.TimeSpeed.
		/// </summary>
		private const float MOVE_LERP = 0.02f;
		/// <summary>
		/// Centre of the drift box; only SetParameters writes it, so without that call the box sits
		/// around the zero vector.
		/// </summary>
		private Vector2 startPos;
		private Vector2 targetVelocity = Vector2.Zero;
		// Movement Swoop
		private const int SWOOP_DISTANCE = 32;
		private const int SWOOP_VELOCITY = 26;
		// Movement Charge
		private const int CHARGE_MOVE_SPEED = 30;
		/// <summary>
		/// customDraw draws the wings and Die spawns wing particles only while this is false; Reset
		/// sets it false.
		/// </summary>
		private bool fxPlayed = false;
		/// <summary>
		/// Milliseconds gathered toward the next wing frame.
		/// </summary>
		private int wingTimer;
		private float eyeScale = 4f;
		// Eye
		private int wingFrameX = 0;
		/// <summary>
		/// Pupil position in world space, recomputed at the end of every customUpdate.
		/// </summary>
		private Vector2 eyePos = Vector2.Zero;
		
		/// <summary>
		/// Sets the base entity's size and combat values; the flier collides with tiles but not
		/// with other entities.
		/// </summary>
		public E_GuppyFlier()
		{
			// Inherited var.
			collidesWithEntities = false;
			collidesWithTiles = true;
			width = 64;
			height = 64;
			Weight = 0;
			
			// Enemy vars
			Health = 8;
			MAX_HEALTH = 8;
			DAMAGE = 15;
			Knockback = 20;
			Invincible = false;
			Unflinching = false;
			moneyWorth = 4;
		}
		
		/// <summary>
		/// Moves the flier to position and makes that point the centre of its drift box.
		/// </summary>
		public void SetParameters(Vector2 position)
		{
			Teleport(position);
			startPos = position;
		}
		
		/// <summary>
		/// Rolls eyeScale as 28..37 divided by 10, giving 2.8 to 3.7. After base.Reset it picks a
		/// drift of 12 to 15 on each axis and flips each sign with a separate coin toss, so the
		/// flier starts heading along one of four diagonals.
		/// </summary>
		public override void Reset()
		{
			fxPlayed = false;
			eyeScale = (Game1.RandomNumber.Next(28, 38) / 10f);
			base.Reset();
			targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			if (Game1.RandomNumber.Next(0, 2) == 0)
				targetVelocity.X *= -1;
			if (Game1.RandomNumber.Next(0, 2) == 0)
				targetVelocity.Y *= -1;
		}
		
		/// <summary>
		/// The order is: turn the drift target at the box edges, possibly force a swoop, ease
		/// Velocity toward the target, run the base update, then animate the wings and place the
		/// pupil from the resulting Velocity.
		/// </summary>
		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			// Boundaries
			if (Center.X > startPos.X + IDLE_BOUNDARY_X && targetVelocity.X > 0)
				targetVelocity.X = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			// An edge flips the target only while the flier is past that edge and still heading
			// outward, so it turns once, with a new random speed, instead of flipping every frame
			// while outside. For example, at Center.X = startPos.X - 70 with target X of -13, the
			// target becomes +12 to +15.
			if (Center.X < startPos.X - IDLE_BOUNDARY_X && targetVelocity.X < 0)
				targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			if (Center.Y > startPos.Y + IDLE_BOUNDARY_Y && targetVelocity.Y > 0)
				targetVelocity.Y = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			if (Center.Y < startPos.Y - IDLE_BOUNDARY_Y && targetVelocity.Y < 0)
				targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
			
			// Swoop
			if ((int)Game1.DifficultyLevel > 0)
			{
				// A swoop needs the flier to be above startPos.Y + 32 (Y grows downward), the
				// player's centre within 32 units horizontally, and the player below. While all of
				// these hold, Velocity.Y is set outright to 26 every frame, overriding the easing.
				// Once the flier is past that line, the easing pulls Velocity back toward the
				// target, and the lower box edge turns the target upward if it still points down.
				if (Center.Y < startPos.Y + SWOOP_DISTANCE)
				{
					if (Game1.Player.Center.X > Center.X - SWOOP_DISTANCE && Game1.Player.Center.X < Center.X + SWOOP_DISTANCE)
					{
						if (Game1.Player.Center.Y > Center.Y)
						{
							Velocity.Y = SWOOP_VELOCITY;
						}
					}
				}
			}
			
			// Decel towards Target Velocity
			Velocity += (Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP) - Velocity) * Game1.TimeSpeed;
			
			// Velocity has just been moved by (target - Velocity) × 0.02 × TimeSpeed. For example,
			// after a swoop, Y = 26 with a target of 14 becomes 26 - 0.24 = 25.76 at TimeSpeed 1.
			// The base update then runs with that velocity.
			base.customUpdate(elapsedTimeMilliseconds);
			
			// Anim
			wingTimer += elapsedTimeMilliseconds;
			// A frame advances only after more than 25 ms and any remainder is dropped, so each
			// wing frame lasts at least 26 ms; with 16 ms updates the frame changes every second
			// update.
			if (wingTimer > 25)
			{
				wingFrameX++;
				if (wingFrameX > 2)
					wingFrameX = 0;
				
				wingTimer = 0;
			}
			
			// Eye Pos, display in direciton of Velocity()
			eyePos = Velocity;
			// The result is Center + Velocity + 10 × the unit direction of Velocity. The eye
			// sprite is drawn at Center + Velocity, so the pupil sits 10 units ahead of the eye's
			// centre along the direction of travel; Velocity (12, 0) gives Center + (22, 0).
			eyePos.Normalize();
			eyePos *= 10; // Length
			eyePos += Center + Velocity;
		}
		
		/// <summary>
		/// The hurt sound plays on every hit, but the two particles spawn only when the hit causes
		/// flinching; base.TakeDamage runs last.
		/// </summary>
		public override void TakeDamage(int damageAmount, bool causesFlinching)
		{
			// Sound FX
			MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hurt");
			
			// Spawn Particles
			if (causesFlinching)
			{
				for (int i = 0; i < 2; i++)
				{
					// Each particle starts 16 times the random vector out from Center and moves at
					// 4 to 9 times that vector; Next(40, 60) / 10f passes 4.0 to 5.9 as the fifth
					// argument.
					Vector2 vectorToCenter = GetRandom360Vector2();
					ParticleFactory.getInstance().MakeGenericParticle(
					                                                  Center + vectorToCenter * 16,
					                                                  vectorToCenter * (Game1.RandomNumber.Next(4, 10)),
					                                                  game.CurrentLevel.EntityTexture,
					                                                  new Rectangle(224, 241, 20, 20),
					                                                  Game1.RandomNumber.Next(40, 60) / 10f,
					                                                  0.975f,
					                                                  255,
					                                                  6,
					                                                  0,
					                                                  0,
					                                                  new Vector2(10, 10),
					                                                  1,
					                                                  0,
					                                                  false
					                                                  );
				}
			}
			
			base.TakeDamage(damageAmount, causesFlinching);
		}
		
		protected override void Die()
		{
			// If Alive is already false, the method returns at once, so a repeated Die call plays
			// no second sound and spawns no particles.
			if (!Alive)
				return;
			
			// FX
			MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_die");
			spawnDeathParticles();
			// Uses the same fxPlayed condition under which customDraw shows the wings.
			if (!fxPlayed)
				spawnWingParticles();
			base.Die();
		}
		
		/// <summary>
		/// Spawns four particles with a speed multiplier of 5..14 and a fifth argument of 6.0 to
		/// 9.4. It then spawns one more at Center, moving -7..7 horizontally and -12..-3 vertically
		/// (always upward), whose fifth argument of eyeScale + 0.5 (3.3 to 4.2) ties it to this
		/// flier's eye size.
		/// </summary>
		private void spawnDeathParticles()
		{
			for (int i = 0; i < 4; i++)
			{
				Vector2 vectorToCenter = GetRandom360Vector2();
				ParticleFactory.getInstance().MakeGenericParticle(
				                                                  Center + vectorToCenter * 16,
				                                                  vectorToCenter * (Game1.RandomNumber.Next(5, 15)),
				                                                  game.CurrentLevel.EntityTexture,
				                                                  new Rectangle(224, 241, 20, 20),
				                                                  Game1.RandomNumber.Next(60, 95) / 10f,
				                                                  0.975f,
				                                                  255,
				                                                  6,
				                                                  0,
				                                                  0,
				                                                  new Vector2(10, 10),
				                                                  1,
				                                                  0,
				                                                  false
				                                                  );
			}
			
			// Spawn "Crumpled up piece of paper"
			ParticleFactory.getInstance().MakeGenericParticle(
			                                                  Center,
			                                                  new Vector2(
			                                                              (Game1.RandomNumber.Next(-7, 8)),
			                                                              (Game1.RandomNumber.Next(-12, -2))
			                                                             ),
			                                                  game.CurrentLevel.EntityTexture,
			                                                  new Rectangle(244, 241, 20, 20),
			                                                  (eyeScale + 0.5f),
			                                                  1f,
			                                                  255,
			                                                  2,
			                                                  0,
			                                                  2f,
			                                                  new Vector2(10, 10),
			                                                  1,
			                                                  0,
			                                                  false,
			                                                  2f
			                                                 );
		}
		
		/// <summary>
		/// Two particles start 32 units above Center, using the first wing frame's source
		/// rectangle. The multiplier Next(-5, 6) runs from -5 to 5, so a particle may travel
		/// against the random vector, or not move at all at 0. The rotation is 0 to 359 degrees,
		/// and Next(-10, 10) / 10f gives -1.0 to 0.9.
		/// </summary>
		private void spawnWingParticles()
		{
			for (int i = 0; i < 2; i++)
			{
				Vector2 vectorToCenter;
				vectorToCenter = (GetRandom360Vector2());
				ParticleFactory.getInstance().MakeGenericParticle(
				                                                  Center + new Vector2(0, -32),
				                                                  vectorToCenter * (Game1.RandomNumber.Next(-5, 6)),
				                                                  game.CurrentLevel.EntityTexture,
				                                                  new Rectangle(156, 209, 32, 32),
				                                                  4,
				                                                  1f,
				                                                  160,
				                                                  4,
				                                                  MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)),
				                                                  Game1.RandomNumber.Next(-10, 10) / 10f,
				                                                  new Vector2(16, 16),
				                                                  1,
				                                                  0,
				                                                  false,
				                                                  0.25f
				                                                 );
			}
		}
		
		public override void customDraw(SpriteBatch spriteBatch)
		{
			// The draw order is wings, body, eye, pupil, so each later sprite covers the earlier
			// ones. The body, eye and pupil all add damageOffset and shift together, but the wings
			// do not.
			Texture2D texture = game.CurrentLevel.EntityTexture;
			
			// The wing's source X steps through 156, 188 and 220 as wingFrameX goes 0, 1, 2.
			if (!fxPlayed)
			{
				// Wings behind body
				spriteBatch.Draw(
				                 texture,
				                 Center + new Vector2(-32, -32),
				                 new Rectangle(156 + (wingFrameX * 32), 209, 32, 32),
				                 Color.White,
				                 MathHelper.ToRadians(20),
				                 new Vector2(10, 26),
				                 3.5f,
				                 SpriteEffects.FlipHorizontally,
				                 0f
				                );
			}
			
			// Body
			spriteBatch.Draw(
			                 game.CurrentLevel.EntityTexture,
			                 Center + new Vector2(damageOffset),
			                 new Rectangle(124, 209, 32, 32),
			                 Color.White,
			                 0,
			                 new Vector2(16f),
			                 3.5f,
			                 SpriteEffects.None,
			                 0f
			                );
			// Eye
			spriteBatch.Draw(
			                 game.CurrentLevel.EntityTexture,
			                 Center + Velocity + new Vector2(damageOffset),
			                 new Rectangle(124, 241, 20, 20),
			                 Color.White,
			                 0,
			                 new Vector2(10),
			                 eyeScale,
			                 SpriteEffects.None,
			                 0f
			                );
			// Pupil
			spriteBatch.Draw(
			                 game.CurrentLevel.EntityTexture,
			                 eyePos + new Vector2(damageOffset),
			                 new Rectangle(192, 249, 4, 4),
			                 Color.White,
			                 Vector2ToRadians(Velocity),
			                 new Vector2(2),
			                 3.5f,
			                 SpriteEffects.None,
			                 0f
			                );
			
			base.customDraw(spriteBatch);
		}
		
		/// <summary>
		/// Reverses Velocity.X only when the collision grid holds 1 at [currentI, minJ].
		/// targetVelocity is left unchanged, so the easing gradually bends Velocity back toward the
		/// old heading.
		/// </summary>
		protected override void onTileCollision_LeftSide(int currentI)
		{
			int tileType = game.CurrentLevel.Grid_Collision[currentI, minJ];

			if (tileType == 1)
				Velocity.X *= -1;
			
			base.onTileCollision_LeftSide(currentI);
		}
		
		/// <summary>
		/// The right-side counterpart, reading the grid at [currentI, maxJ].
		/// </summary>
		protected override void onTileCollision_RightSide(int currentI)
		{
			int tileType = game.CurrentLevel.Grid_Collision[currentI, maxJ];

			if (tileType == 1)
				Velocity.X *= -1;
			
			base.onTileCollision_RightSide(currentI);
		}
	}
}
