/*
 * Plays a non-colliding closing sequence for a segmented boss: two scythe positions given to
 * SetParameters anchor a body whose head, shoulders, arm joints and cores are rebuilt from them on
 * every update, while the head shakes with a growing random bob. Each customUpdate also pushes the
 * scythes left to the level's SpecialTimer X, emits smoke with occasional fire sounds, fires a
 * one-time camera shake with a debris burst, and counts down to Die once the head nears the left
 * edge of the view. customDraw renders every part from the one texture at four times scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
	public class WE_MantisI_Outro : WorldEntity
	{
		private Texture2D texture;

		private Vector2 hb_head;

		private Vector2 hb_shoulderL;

		private Vector2 hb_shoulderR;

		private Vector2 hb_scytheL;

		private Vector2 hb_scytheR;

		private Vector2 hb_lJoint1;

		private Vector2 hb_lJoint2;

		private Vector2 hb_lJoint3;

		private Vector2 hb_lJoint4;

		private Vector2 hb_rJoint1;

		private Vector2 hb_rJoint2;

		private Vector2 hb_rJoint3;

		private Vector2 hb_rJoint4;

		/// <summary>
		/// Glowing cores that sit 410 pixels above each scythe; the arm joints are spread between
		/// the shoulders and these points.
		/// </summary>
		private Vector2 corePosL;

		private Vector2 corePosR;

		/// <summary>
		/// Random offset added to the head each update, and through the head to every part hung
		/// from it.
		/// </summary>
		private Vector2 headBob = Vector2.Zero;

		private float headRot;

		/// <summary>
		/// Upper bound of the random bob, which grows each update so the shaking gets stronger over
		/// time.
		/// </summary>
		private float headOffsetAmount;

		private float coreRotation = 0f;

		private int smokeTimer = 0;

		/// <summary>
		/// Milliseconds the head must spend near the left edge of the view before Die runs.
		/// </summary>
		private int deathTimer = 500;

		/// <summary>
		/// Set once the debris burst has fired, so the burst happens only once per Reset.
		/// </summary>
		private bool pSpawned = false;

		public WE_MantisI_Outro()
		{
			// The entity is purely visual: it ignores tiles, entities and all collisions and
			// updates even when off screen.
			this.collidesWithEntities = false;
			this.collidesWithTiles = false;
			this.width = 224;
			this.height = 224;
			this.Weight = 0f;
			this.alwaysUpdate = true;
			this.ignoreAllCollisions = true;
			this.drawOnTop = false;
			this.texture = this.game.Content.Load<Texture2D>("Sprites/Bosses/Train");
		}

		public override void Reset()
		{
			this.hb_head = Vector2.Zero;
			this.hb_shoulderL = Vector2.Zero;
			this.hb_shoulderR = Vector2.Zero;
			this.hb_lJoint1 = Vector2.Zero;
			this.hb_lJoint2 = Vector2.Zero;
			this.hb_lJoint3 = Vector2.Zero;
			this.hb_lJoint4 = Vector2.Zero;
			this.hb_rJoint1 = Vector2.Zero;
			this.hb_rJoint2 = Vector2.Zero;
			this.hb_rJoint3 = Vector2.Zero;
			this.hb_rJoint4 = Vector2.Zero;
			this.hb_scytheL = Vector2.Zero;
			this.hb_scytheR = Vector2.Zero;
			// Reset starts the bob at (1, 1), not the zero from the field initializer.
			this.headBob = Vector2.One;
			this.headRot = 0f;
			this.headOffsetAmount = 25f;
			this.smokeTimer = 0;
			this.deathTimer = 500;
			this.pSpawned = false;
			base.Reset();
		}

		/// <summary>
		/// Only the anchors change here; head, shoulders, joints and cores keep their old positions
		/// until PositionHitboxes or customUpdate rebuilds them.
		/// </summary>
		public void SetParameters(Vector2 center, Vector2 scytheLPos, Vector2 scytheRPos)
		{
			this.Center = center;
			this.hb_scytheL = scytheLPos;
			this.hb_scytheR = scytheRPos;
		}

		/// <summary>
		/// Builds the same layout that customUpdate rebuilds each frame, but without limiting the
		/// scythes to SpecialTimer, so parts have positions before the first update.
		/// </summary>
		public void PositionHitboxes()
		{
			this.corePosL = this.hb_scytheL + new Vector2(-8f, -410f);
			this.corePosR = this.hb_scytheR + new Vector2(0f, -410f);
			// The head is centred between the scythes; with scythes at X 1000 and 1400 it sits at
			// X 1200 plus the bob, 60 pixels above Center.
			this.hb_head = new Vector2(MathHelper.Lerp(this.hb_scytheL.X, this.hb_scytheR.X, 0.5f), this.Center.Y - 60f) + this.headBob;
			// The (±60, 25) offset is scaled by 4 to match the draw scale, so each shoulder lies
			// 240 pixels to the side and 100 below the head.
			this.hb_shoulderL = this.hb_head + new Vector2(-60f, 25f) * 4f;
			this.hb_shoulderR = this.hb_head + new Vector2(60f, 25f) * 4f;
			// The four joints per arm divide the line from shoulder to core at 20, 40, 60 and 80
			// percent.
			this.hb_lJoint1 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.2f);
			this.hb_lJoint2 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.4f);
			this.hb_lJoint3 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.6f);
			this.hb_lJoint4 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.8f);
			this.hb_rJoint1 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.2f);
			this.hb_rJoint2 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.4f);
			this.hb_rJoint3 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.6f);
			this.hb_rJoint4 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.8f);
		}
		
		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			// From the 25 set by Reset, the bound reaches its cap of 64 after 130 updates.
			this.headOffsetAmount += 0.3f;
			if (this.headOffsetAmount > 64f)
			{
				this.headOffsetAmount = 64f;
			}
			// Random.Next excludes its upper bound, so at an amount of 25 the target runs from -25
			// to 24 on each axis; the bob moves halfway toward it, scaled by Game1.TimeSpeed.
			this.headBob = Vector2.Lerp(this.headBob, new Vector2((float)(Game1.RandomNumber.Next(-(int)this.headOffsetAmount, (int)this.headOffsetAmount)), (float)(Game1.RandomNumber.Next(-(int)this.headOffsetAmount, (int)this.headOffsetAmount))), 0.5f * Game1.TimeSpeed);
			this.smokeTimer += elapsedTimeMilliseconds;
			// A smoke puff appears about every 66 ms somewhere around the head and lower body, and
			// one puff in three also plays a fire sound.
			if (this.smokeTimer > 66)
			{
				if (Game1.RandomNumber.Next(0, 3) == 0)
				{
					MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
				}
				ParticleFactory.getInstance().MakeGenericParticle(this.hb_head + new Vector2((float)(Game1.RandomNumber.Next(-360, 360)), (float)(Game1.RandomNumber.Next(-128, 560))), Entity.GetRandom360Vector2() * 4f, this.texture, new Rectangle(198, 452, 32, 32), 5f, 1f, 255, 1, 0f, 0f, new Vector2(16f, 16f), 16, 5, true, 0f, Color.White);
				this.smokeTimer = 0;
			}
			// The countdown is not refilled when the head moves back right, so time spent near the
			// left edge adds up.
			if (this.hb_head.X < (float)(Game1.Camera.ViewArea.Left + 128))
			{
				this.deathTimer -= elapsedTimeMilliseconds;
				if (this.deathTimer <= 0)
				{
					this.Die();
				}
			}
			// The burst fires the first time SpecialTimer falls below the head's X plus 768: a
			// camera shake and 20 grey debris pieces flung outward.
			if (!this.pSpawned && this.game.CurrentLevel.SpecialTimer < this.hb_head.X + 768f)
			{
				this.pSpawned = true;
				Game1.Camera.Shake(Vector2.Zero, 100f);
				for (int i = 0; i < 20; i++)
				{
					Vector2 vector = Entity.GetRandomVector2(-40, 40);
					ParticleFactory.getInstance().MakeGenericParticle(this.hb_head + new Vector2((float)(Game1.RandomNumber.Next(-200, 200)), (float)(Game1.RandomNumber.Next(-128, 560))), vector * (float)Game1.RandomNumber.Next(15, 30), this.texture, new Rectangle(20 * Game1.RandomNumber.Next(0, 4), 346, 20, 20), (float)(Game1.RandomNumber.Next(4, 10)), 1f, 255, 2, Entity.Vector2ToRadians(vector), (float)(Game1.RandomNumber.Next(-5, 6)), new Vector2(10f, 10f), 1, 0, false, 2.75f, new Color(128, 128, 128));
				}
			}
			base.customUpdate(elapsedTimeMilliseconds);
			// The scythes can only move left: with a scythe at X 1000 and SpecialTimer at 900, it
			// is pulled to 900, and the head and arms follow below.
			this.hb_scytheL.X = MathHelper.Min(this.hb_scytheL.X, (float)this.game.CurrentLevel.SpecialTimer);
			this.hb_scytheR.X = MathHelper.Min(this.hb_scytheR.X, (float)this.game.CurrentLevel.SpecialTimer);
			// Rebuilds the layout from the clamped scythes and the new bob, the same steps as
			// PositionHitboxes.
			this.corePosL = this.hb_scytheL + new Vector2(-8f, -410f);
			this.corePosR = this.hb_scytheR + new Vector2(0f, -410f);
			this.hb_head = new Vector2(MathHelper.Lerp(this.hb_scytheL.X, this.hb_scytheR.X, 0.5f), this.Center.Y - 60f) + this.headBob;
			this.hb_shoulderL = this.hb_head + new Vector2(-60f, 25f) * 4f;
			this.hb_shoulderR = this.hb_head + new Vector2(60f, 25f) * 4f;
			this.hb_lJoint1 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.2f);
			this.hb_lJoint2 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.4f);
			this.hb_lJoint3 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.6f);
			this.hb_lJoint4 = Vector2.Lerp(this.hb_shoulderL, this.corePosL, 0.8f);
			this.hb_rJoint1 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.2f);
			this.hb_rJoint2 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.4f);
			this.hb_rJoint3 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.6f);
			this.hb_rJoint4 = Vector2.Lerp(this.hb_shoulderR, this.corePosR, 0.8f);
		}

		private void Die()
		{
			this.Alive = false;
			// The explosion appears at the head's X but at a fixed height of row 22 in tiles, not
			// at the head's own height.
			EntityFactory.getInstance().makeWE_BossExplosion(new Vector2(this.hb_head.X, (float)(22 * RenneVel.Game1.TileSize)));
			MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
			MIRIZODialogueEngine.GetInstance().SelectMessage_BeatMantis();
		}

		public override void customDraw(SpriteBatch spriteBatch)
		{
			// Each origin is the centre of its source rectangle, so every part is drawn centred on
			// its point; the grey-tinted body is drawn first, 280 pixels below the head.
			spriteBatch.Draw(this.texture, this.hb_head + new Vector2(0f, 280f), new Rectangle(0, 226, 90, 120), new Color(180, 180, 180), 0f, new Vector2(45f, 60f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_shoulderL, new Rectangle(0, 0, 90, 90), Color.White, 0f, new Vector2(45f, 45f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_shoulderR, new Rectangle(0, 0, 90, 90), Color.White, 0f, new Vector2(45f, 45f), 4f, SpriteEffects.FlipHorizontally, 0f);
			spriteBatch.Draw(this.texture, this.hb_head, new Rectangle(90, 270, 110, 110), Color.White, this.headRot, new Vector2(55f, 55f), 4f, SpriteEffects.None, 0f);
			// All eight arm joints share one sprite.
			spriteBatch.Draw(this.texture, this.hb_rJoint1, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_rJoint2, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_rJoint3, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_rJoint4, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_lJoint1, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_lJoint2, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_lJoint3, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_lJoint4, new Rectangle(0, 180, 46, 46), Color.White, 0f, new Vector2(23f, 23f), 4f, SpriteEffects.None, 0f);
			// Scythes and their cores are drawn last, each core right after its scythe.
			spriteBatch.Draw(this.texture, this.hb_scytheR, new Rectangle(90, 0, 90, 270), Color.White, 0f, new Vector2(45f, 135f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.corePosR, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12f, 12f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.hb_scytheL, new Rectangle(90, 0, 90, 270), Color.White, 0f, new Vector2(45f, 135f), 4f, SpriteEffects.None, 0f);
			spriteBatch.Draw(this.texture, this.corePosL, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12f, 12f), 4f, SpriteEffects.None, 0f);
			base.customDraw(spriteBatch);
		}
	}
}
