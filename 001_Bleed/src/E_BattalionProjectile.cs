namespace RenneVel
{
	using System;
	using Microsoft.Xna.Framework;
	using Microsoft.Xna.Framework.Audio;
	using Microsoft.Xna.Framework.Content;
	using Microsoft.Xna.Framework.Graphics;
	using Microsoft.Xna.Framework.Input;
	
	/// <summary>
	/// Homing projectile that moves toward the player every update. It is invincible, ignores tiles
	/// and entities, and dies on timeout or when far off-screen.
	/// </summary>
	public class E_BattalionProjectile : Enemy
	{
		private Texture2D texture;
		private int animTimer;
		/// <summary>
		/// Margin in pixels beyond each camera edge before the projectile is removed.
		/// </summary>
		private const int PADDING = 512;
		public int LifeTimer = 3200;
		public Color Color = Color.White;
		private int frameX = 0;
		private int MOVE_AMOUNT = 4;

		// Constructor for the E_BattalionProjectile class.
		// Sets up effect
		public E_BattalionProjectile()
		{
			width = 80;
			height = 80;

			collidesWithEntities = false;
			collidesWithTiles = false;

			Health = 9999;
			MAX_HEALTH = 9999;
			Invincible = true;
			alwaysUpdate = true;
			drawOnTop = true;

			// Damage is scaled once at construction; Reset does not recompute it.
			DAMAGE = (int)(10 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

			texture = game.Content.Load<Texture2D>("Sprites/Bosses/Army");
		}

		// Reset for the E_BattalionProjectile class.
		public override void Reset()
		{
			LifeTimer = 3200;
			// Step length per update is the difficulty enum's integer value plus one. It is a
			// fixed step, not scaled by elapsed time.
			MOVE_AMOUNT = (int)Game1.DifficultyLevel + 1;
			animTimer = 0;
			// The random start frame keeps simultaneous projectiles out of step.
			frameX = Game1.RandomNumber.Next(0, 4);
			base.Reset();
		}

		// Every frame custom update for E_BattalionProjectile
		// Handles moving towards player, animating, and dying at the lifetimes end
		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			LifeTimer -= elapsedTimeMilliseconds;
			if (LifeTimer <= 0)
			{
				Die();
				// Returning skips movement and animation on the frame it expires.
				return;
			}

			animTimer += elapsedTimeMilliseconds;
			// 75 ms per frame over 4 frames gives a 300 ms loop.
			if (animTimer >= 75)
			{
				animTimer = 0;
				frameX++;
				if (frameX > 3)
				{
					frameX = 0;
				}
			}

			base.customUpdate(elapsedTimeMilliseconds);

			Vector2 moveDir = Game1.Player.Center - Center;
			// Normalizing a zero vector would produce NaN, so a projectile exactly on the player
			// gets no direction.
			if (moveDir != Vector2.Zero)
			{
				moveDir.Normalize();
			}

			Move(moveDir * MOVE_AMOUNT);

			if (Center.X < Game1.Camera.ViewArea.Left - PADDING || Center.X > Game1.Camera.ViewArea.Right + PADDING ||
				Center.Y > Game1.Camera.ViewArea.Bottom + PADDING || Center.Y < Game1.Camera.ViewArea.Top - PADDING)
			{
				Die();
			}
		}

		// Draws the animated sprite at the current position and a second sprite at the next position
		public override void customDraw(SpriteBatch spriteBatch)
		{
			spriteBatch.Draw(texture, Center, new Rectangle(384 + frameX * 32, 384, 32, 32), Color, 0, new Vector2(16), 5, SpriteEffects.None, 0);
			// The second sprite is drawn one velocity step ahead of the projectile.
			spriteBatch.Draw(texture, Center + Velocity, new Rectangle(384, 416, 32, 32), Color, 0, new Vector2(16), 5, SpriteEffects.None, 0);
			base.customDraw(spriteBatch);
		}

		// Spawns a burst and a few scattered particles on death, then does default die
		protected override void Die()
		{
			ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(384, 128, 128, 128), 2, 1.01f, 192, 10, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(64), 0, 0, false, 0, Color);
			Vector2 perpDir = Vector2.Zero;
			for (int i = 0; i < 4; i++)
			{
				perpDir = GetRandom360Vector2();
				ParticleFactory.getInstance().MakeGenericParticle(Center + perpDir * 32, perpDir * Game1.RandomNumber.Next(8, 16), texture, new Rectangle(448, 416, 32, 32), Game1.RandomNumber.Next(20, 40) * 0.1f, 0.95f, 255, 1, 0, 0, new Vector2(16), 0, 0, false, 0, Color);
			}
			base.Die();
		}
	}
}
