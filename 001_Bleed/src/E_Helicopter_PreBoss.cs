/*
 * Runs a helicopter encounter built from four enemy types that share one sprite sheet.
 * E_Helicopter_PreBoss eases toward a fixed x and a settable height and turns its body toward the
 * player within a clamped arc. It fires missiles, adds minigun bursts of EB_HeliMinigunShot on
 * higher difficulty, and re-places nine body and thirteen rotor hitboxes on its rotated sprite
 * every update. E_Helicopter_BGHelper drops an E_HeliBomb at a difficulty-set rate while its
 * center is inside a fixed horizontal band. Each bomb first climbs with its hitbox parked far
 * away, then falls larger and harmful until any tile hit ends it in an explosion.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    /// <summary>
    /// Two-phase bomb: goingUp selects the climbing phase, and after the switch every update runs
    /// the falling phase.
    /// </summary>
    public class E_HeliBomb : Enemy
    {
        Texture2D texture;
        private E_HitBox hitBox1;

        public E_HeliBomb()
        {
            width = 64;
            height = 64;
            // The scaled damage is truncated, e.g. a modifier of 1.5 gives (int)22.5 = 22.
            DAMAGE = (int)(15f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            // Reset is what creates hitBox1, so the bomb has a hitbox from construction on.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
        }

        public override void Reset()
        {
            rotation = 0f;
            color = new Color(180, 180, 200);

            animTimer = 0;
            animFrame = 0;
            smokeTimer = 0;
            scale = 2f;
            goingUp = true;
            ignoreAllCollisions = true;

            // Each Reset asks the factory for a new 64 by 64 hitbox owned by this bomb and keeps
            // only the newest in hitBox1; Die marks only that one dead.
            hitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            // Offsets the hitbox by (-9999, -9999) from the bomb's center, the same parking spot
            // the climbing phase uses.
            hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(-9999), 0f, false, false);

            base.Reset();
        }
        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");

            ParticleFactory.getInstance().MakeP_Explosion(this.Center);
            Game1.Camera.Shake(Vector2.Zero, 20);

            // The hitbox is marked dead before base.Die so it does not stay behind after its
            // parent.
            hitBox1.Alive = false; ;

            // Only difficulty levels whose integer value is 2 or more add the damaging explosion;
            // lower levels get just the visual and sound.
            if ((int)Game1.DifficultyLevel >= 2)
            {
                EntityFactory.getInstance().makeEB_Explosion(this.Center);
            }
            base.Die();
        }

        /// <summary>
        /// Every tile side ends the bomb the same way, through Die.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_Floor(int currentJ)  
        {
            Die();
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }

        private bool goingUp = true;
        private float scale;
        private float rotation = 2f;
        private Color color = new Color(180, 180, 200);
        /// <summary>
        /// Climbing: scale 2, tinted, collisions ignored, upward speed. Falling: scale 4, white,
        /// collisions on, downward speed, smoke. base.customUpdate runs once per update while
        /// climbing but twice while falling.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (goingUp)
            {
                scale = 2f;
                ignoreAllCollisions = true;
                color = new Color(180, 180, 200);

                Velocity.Y = -20;

                // The switch is one-way: only Reset sets goingUp back to true, so once above y =
                // -128 the bomb falls for the rest of its life.
                if (Center.Y < -128)
                {
                    goingUp = false;
                }
                hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(-9999), 0, false);
            }
            else
            {
                scale = 4f;
                ignoreAllCollisions = false;
                color = Color.White;

                Velocity.Y = 20;

                base.customUpdate(elapsedTimeMilliseconds);

                // (0, -17) * 4 = (0, -68), turned by rotation, so the hitbox sits 68 units from
                // the center along the sprite's axis at draw scale 4.
                hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(0f, -17f) * 4, rotation, false);

                smokeTimer += elapsedTimeMilliseconds;
                // One smoke puff each time more than 62 ms have built up; it spawns at (0, 64)
                // turned by rotation, opposite the hitbox offset, and takes the bomb's velocity.
                if (smokeTimer > 62)
                {
                    smokeTimer = 0;
                    ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(Center + Vector2.Transform(new Vector2(0, 64f), Matrix.CreateRotationZ(rotation)), Velocity);
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            animTimer += elapsedTimeMilliseconds;
            // The frame advances once 20 ms or more have built up and cycles 0, 1, 2; time past 20
            // is dropped by resetting to 0.
            if (animTimer >= 20)
            {
                animTimer = 0;
                animFrame++;
                if (animFrame > 2)
                {
                    animFrame = 0;
                }
            }

            // Rotation follows velocity after the base update; drawing, the next hitbox placement
            // and smoke all read it.
            rotation = Vector2ToRadians(Velocity);
        }

        int animTimer;
        int animFrame;
        int smokeTimer;

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frames 0 to 2 pick x = 48, 74 or 100 in a strip of 26 by 64 cells at y 240; (14, 33)
            // is the pivot inside the cell.
            spriteBatch.Draw(texture, Center, new Rectangle(48 + animFrame * 26, 240, 26, 64), color, rotation, new Vector2(14, 33), scale, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override bool isRelevant(Entity entity)
        {
            // WE_BlockingVolume entities are answered false before the base rules are asked.
            if (entity is WE_BlockingVolume)
            {
                return false;
            }


            return base.isRelevant(entity);
        }
    }

    public class EB_HeliMinigunShot : EnemyBullet
    {
        Texture2D texture;
        public EB_HeliMinigunShot()
        {
            width = 40;
            height = 40;
            // Damage is scaled and truncated the same way as the bomb's.
            DAMAGE = (int)(12f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            MoveSpeed = 15;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void SetParameters(Vector2 velocity)
        {
            base.SetParameters(velocity);

            // Setting rotation here as well as in customUpdate means a draw before the first
            // update already faces along the velocity, offset by -45 degrees.
            rotation = Vector2ToRadians(Velocity) - MathHelper.ToRadians(45);
        }

        protected override void Die()
        {
            // Repeated Die calls return early, so the hit particle is made once per life.
            if (!Alive)
            {
                return;
            }

            ParticleFactory.getInstance().MakeP_MinigunHit(Center);

            base.Die();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // base.customUpdate runs twice every update and a third time when Game1.TimeSpeed is
            // 0.95 or more, so whatever one base call advances happens two or three times per
            // frame.
            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);
            if (Game1.TimeSpeed >= 0.95f)
                base.customUpdate(elapsedTimeMilliseconds);


            rotation = Vector2ToRadians(Velocity) - MathHelper.ToRadians(45);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // A 36 by 36 region drawn at scale 4, pivoting at (33, 3) near its top-right corner.
            spriteBatch.Draw(texture, Center, new Rectangle(126, 240, 36, 36), Color.White, rotation, new Vector2(33f, 3), 4f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override bool isRelevant(Entity entity)
        {
            if (entity is WE_BlockingVolume)
            {
                return false;
            }


            return base.isRelevant(entity);
        }
    }

	public class E_Helicopter_BGHelper : Enemy
	{
		Texture2D texture;
		private int topRotorFrame;
		private int topRotorTimer;

		public E_Helicopter_BGHelper()
		{
			collidesWithEntities = false;
			collidesWithTiles = false;

			width = 256;
			height = 256;
			Weight = 0;
			Knockback = 0;
			Invincible = true;
			Unflinching = true;
			alwaysUpdate = true;
			ignoreAllCollisions = true;

			// Health and MAX_HEALTH are both 9999 alongside Invincible; nothing here lowers them.
			Health = 9999;
			MAX_HEALTH = 9999;

			Reset();

			texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
		}

		public override void Reset()
		{
			topRotorFrame = 0;
			topRotorTimer = 0;
			bodyFrame = 0;
			animTimer = 0;

			base.Reset();
		}

		/// <summary>
		/// Bombs drop only while Center.X is strictly between these two positions, a band 2304
		/// units wide.
		/// </summary>
		private const int ARENA_LEFT = 3456;
		private const int ARENA_RIGHT = 5760;

		public override void customUpdate(int elapsedTimeMilliseconds)
		{
			// Tilts 20 degrees toward the direction of travel; zero horizontal velocity takes the
			// -20 branch.
			if (Velocity.X > 0)
			{
				rotation = MathHelper.ToRadians(20);
			}
			else
			{
				rotation = MathHelper.ToRadians(-20);
			}

			if (Center.X > ARENA_LEFT)
			{
				if (Center.X < ARENA_RIGHT)
				{
					shotTimer += elapsedTimeMilliseconds;
					// The interval is 1000 over the per-second rate, e.g. a rate of 4 gives 250
					// ms. shotTimer grows only inside the band and is not cleared outside it, so
					// built-up time carries into the next entry.
					if (shotTimer > 1000 / MIRIZODifficultyEngine.GetInstance().Heli_BarragePerSecond)
					{
						MIRIZOAudioEngine.GetInstance().PlaySound("heli_bombShoot");
						EntityFactory.getInstance().makeE_HeliBomb(this.Center);
						// bodyFrame 2 starts a recoil that the block below steps back to 0.
						bodyFrame = 2;

						shotTimer = 0;
					}
				}
			}

			base.customUpdate(elapsedTimeMilliseconds);
			base.customUpdate(elapsedTimeMilliseconds);

			// Drops bodyFrame by one each time more than 50 ms build up, so a shot shows rows y =
			// 240, 120 and 0 over a little over 100 ms.
			if (bodyFrame > 0)
			{
				animTimer += elapsedTimeMilliseconds;
				if (animTimer > 50)
				{
					animTimer = 0;
					bodyFrame--;
				}
			}

			topRotorTimer += elapsedTimeMilliseconds;
			// The rotor frame advances once more than 12 ms build up and cycles 0 to 3.
			if (topRotorTimer > 12)
			{
				topRotorFrame++;

				if (topRotorFrame > 3)
				{
					topRotorFrame = 0;
				}

				topRotorTimer = 0;
			}
		}

		float rotation = 0;
		int shotTimer = 0;
		int bodyFrame;
		int animTimer;

		private Vector2 topRotorPos
		{
			get
			{
				// (-6, -36) * 4 = (-24, -144), turned with the body so the rotor follows the tilt.
				return Center + Vector2.Transform(new Vector2(-6, -36f) * 4, Matrix.CreateRotationZ(rotation));
			}
		}

		public override void customDraw(SpriteBatch spriteBatch)
		{
			// Body at scale 3 in the same bluish tint as the climbing bomb; the rotor is drawn 90
			// degrees further round at scale 2.5.
			spriteBatch.Draw(texture, Center, new Rectangle(236, bodyFrame * 120, 120, 120), new Color(180, 180, 200), rotation, new Vector2(60), 3f, SpriteEffects.None, 0);
			spriteBatch.Draw(texture, topRotorPos, new Rectangle(162 + topRotorFrame * 16, 0, 16, 204), new Color(180, 180, 200), rotation + MathHelper.ToRadians(90), new Vector2(8, 102), 2.5f, SpriteEffects.None, 0);

			base.customDraw(spriteBatch);
		}
	}

    public class E_Helicopter_PreBoss : Enemy
    {
        Texture2D texture;
        private E_HitBox hitBox1;
        private E_HitBox hitBox2;
        private E_HitBox hitBox3;
        private E_HitBox hitBox4;
        private E_HitBox hitBox5;
        private E_HitBox hitBox6;
        private E_HitBox hitBox7;
        private E_HitBox hitBox8;
        private E_HitBox hitBox9;

        private E_HitBox rotor1;
        private E_HitBox rotor2;
        private E_HitBox rotor3;
        private E_HitBox rotor4;
        private E_HitBox rotor5;
        private E_HitBox rotor6;
        private E_HitBox rotor7;
        private E_HitBox rotor8;
        private E_HitBox rotor9;
        private E_HitBox rotor10;
        private E_HitBox rotor11;
        private E_HitBox rotor12;
        private E_HitBox rotor13;

        /// <summary>
        /// Reset runs before the hitboxes exist and touches none of them. All 22 hitboxes are made
        /// once here, and Die marks every one dead.
        /// </summary>
        public E_Helicopter_PreBoss()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 64;
            height = 64;
            Weight = 0;
            Knockback = 50;
            Invincible = true;
            Unflinching = true;
            alwaysUpdate = true;

            Health = 200;
            MAX_HEALTH = 200;
            Velocity.X = 0;
            Velocity.Y = 0;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");

            hitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 176, 176);
            hitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hitBox3 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hitBox4 = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
            hitBox5 = EntityFactory.getInstance().makeE_HitBox(this, 160, 160);
            hitBox6 = EntityFactory.getInstance().makeE_HitBox(this, 216, 216);
            hitBox7 = EntityFactory.getInstance().makeE_HitBox(this, 160, 160);
            hitBox8 = EntityFactory.getInstance().makeE_HitBox(this, 200, 200);
            hitBox9 = EntityFactory.getInstance().makeE_HitBox(this, 112, 112);

            rotor1 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor2 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor3 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor4 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor5 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor6 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor7 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor8 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor9 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor10 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor11 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor12 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor13 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
        }

        public override void Reset()
        {
            IsAttacking = false;
            // Starting above the 500 threshold lets the first missile fire on the first attacking
            // update the gate allows; minigunAttackTimer delays the first burst by 2500 ms of
            // attacking time.
            missileShotTimer = 1000;
            minigunShotTimer = 0;
            minigunAttackTimer = 2500;
            rotation = 0f;
            coreAlpha = 255;
            coreRot = 0;
            topRotorFrame = 0;
            topRotorTimer = 0;
            tailRotorRot = 0;
            soundPlayed = false;

            rotorNoise = 0;

            base.Reset();
        }

        protected override void Die()
        {
            hitBox1.Alive = false;
            hitBox2.Alive = false;
            hitBox3.Alive = false;
            hitBox4.Alive = false;
            hitBox5.Alive = false;
            hitBox6.Alive = false;
            hitBox7.Alive = false;
            hitBox8.Alive = false;
            hitBox9.Alive = false;

            rotor1.Alive = false;
            rotor2.Alive = false;
            rotor3.Alive = false;
            rotor4.Alive = false;
            rotor5.Alive = false;
            rotor6.Alive = false;
            rotor7.Alive = false;
            rotor8.Alive = false;
            rotor9.Alive = false;
            rotor10.Alive = false;
            rotor11.Alive = false;
            rotor12.Alive = false;
            rotor13.Alive = false;

            base.Die();
        }

        /// <summary>
        /// Only while this is true do the weapon timers run; moving and aiming happen either way.
        /// </summary>
        public bool IsAttacking = false;

        private int missileShotTimer;
        private int minigunShotTimer;
        private int minigunAttackTimer;

        private float rotation = 0f;
        private float tailRotorRot = 0f;

        int topRotorFrame;
        int topRotorTimer;

        int coreAlpha;
        float coreRot;

        /// <summary>
        /// Target height for the easing move; the target x is fixed at 18 tiles.
        /// </summary>
        public int DesiredY = 120 * Game1.TileSize;
        bool soundPlayed = false;

        int rotorNoise = 0;

        /// <summary>
        /// flipVector is Vector2.One and spriteEffects is None, so offsets multiplied by it are
        /// unchanged and sprites are never flipped.
        /// </summary>
        private Vector2 flipVector
        {
            get
            {
                return Vector2.One;
            }
        }

        private SpriteEffects spriteEffects
        {
            get
            {
                return SpriteEffects.None;
            }
        }

        private Vector2 forwardVector
        {
            get
            {
                // (0, -1) turned by rotation is (sin r, -cos r): at the clamp ends 0.8 and 2.35
                // that is about (0.72, -0.70) and (0.71, 0.70), so the guns point right, between
                // up-right and down-right.
                return Vector2.Transform(new Vector2(0, -1f), Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 topRotorPos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(-13, 0f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 tailRotorPos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(14, 112f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 corePos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(33, -1f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 minigunFGPos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(61, -92f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 minigunBGPos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(54, -97f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        private Vector2 launcherPos
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(61, -24f) * 4 * flipVector, Matrix.CreateRotationZ(rotation));
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            var angle = Vector2ToRadians(Game1.Player.Center - minigunFGPos);

            // When the player is left of Center.X + 64, tracking stops and the target is a clamp
            // end: 0.8 if the player is higher, 2.35 otherwise, including equal height.
            if (Game1.Player.Center.X < Center.X + (64 * 1))
            {
                if (Game1.Player.Center.Y < Center.Y)
                {
                    angle = 0.8f;
                }
                else
                {
                    angle = 2.35f;
                }
            }

            // The Lerp step is 0.075 * (angle - rotation) scaled by TimeSpeed, e.g. 0.8 toward
            // 2.35 at speed 1 turns about 0.116 rad. The clamp lifts the Reset value 0 to 0.8 on
            // the first update.
            var amountToRotate = (MathHelper.Lerp(rotation, angle, 0.075f) - rotation) * Game1.TimeSpeed;
            rotation += amountToRotate;
            rotation = (MathHelper.Clamp(rotation, 0.8f, 2.35f));

            // Moves 5% of the remaining distance per update scaled by TimeSpeed, e.g. 400 units
            // away moves 20.
            var amountToMove = (Vector2.Lerp(Center, new Vector2(18 * Game1.TileSize, DesiredY), 0.05f) - Center) * Game1.TimeSpeed;
            Center += amountToMove;

            if (IsAttacking)
            {
                missileShotTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Boss_ElapsedTimeModifier);
                if (missileShotTimer > 500)
                {
					// Below difficulty 2 minigunAttackTimer stays 2500, so the gate is always
					// open; from 2 up, missiles pause from 1000 ms before a burst until it ends,
					// except on VeryHard. A blocked missile fires on the first update the gate
					// reopens.
					if (Game1.DifficultyLevel == DifficultyLevel.VeryHard || minigunAttackTimer > 1000)
					{
						MIRIZOAudioEngine.GetInstance().PlaySound("heli_missileShoot");
						// Next(-1000, 0) gives -1000 to -1, so the next missile needs 501 to 1500
						// more scaled ms.
						missileShotTimer = Game1.RandomNumber.Next(-1000, 0); ;
						EntityFactory.getInstance().makeE_HeliMissile(launcherPos, forwardVector);
					}
                }

                if ((int)Game1.DifficultyLevel >= 2)
                {
                    // Counts down the pause; a negative value means a burst is firing.
                    minigunAttackTimer -= elapsedTimeMilliseconds;
                    if (minigunAttackTimer < 0)
                    {
                        minigunShotTimer += elapsedTimeMilliseconds;

                        // 1000 / 30 is integer 33, so one shot fires each time more than 33 ms
                        // have built up.
                        if (minigunShotTimer > (1000 / 30))
                        {
                            ParticleFactory.getInstance().MakeP_RevolverFlare(minigunFGPos, forwardVector);
                            // The shell case spawns 128 units behind the muzzle along the aim.
                            ParticleFactory.getInstance().MakeP_MinigunShellCase(minigunFGPos - forwardVector * 128, forwardVector.X);
                            EntityFactory.getInstance().makeEB_HeliMinigunShot(minigunFGPos, forwardVector);

                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_miniFire");
                            minigunShotTimer = 0;
                        }
                        // A burst ends at -800, about 800 ms after it began; the next pause is
                        // 1600 to 3999 ms and soundPlayed is cleared so the rev-up can trigger
                        // again.
                        if (minigunAttackTimer <= -800)
                        {
                            minigunAttackTimer = Game1.RandomNumber.Next(1600, 4000);
                            soundPlayed = false;
                        }
                    }

                    // The rev-up triggers once the timer drops under 800, once per cycle, and
                    // plays the sound three times in that update.
                    if (minigunAttackTimer < 800)
                    {
                        if (!soundPlayed)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_revUp");
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_revUp");
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_revUp");

                            soundPlayed = true;
                        }
                    }
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            rotorNoise += elapsedTimeMilliseconds;
            if (rotorNoise > 100)
            {
                // Rotor sound plays every 100+ ms only while Center.Y is strictly between 5 and
                // 105 tiles; the timer resets either way.
                if (Center.Y < 105 * Game1.TileSize && Center.Y > 5 * Game1.TileSize)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("heli_rotors");
                }

                rotorNoise = 0;
            }

            topRotorTimer += elapsedTimeMilliseconds;
            if (topRotorTimer > 12)
            {
                topRotorFrame++;

                if (topRotorFrame > 3)
                {
                    topRotorFrame = 0;
                }

                topRotorTimer = 0;
            }
            // These rates are per update, not per millisecond, scaled by TimeSpeed.
            coreRot -= 0.0075f * Game1.TimeSpeed;
            tailRotorRot += 0.5f * Game1.TimeSpeed;
            // Float division before truncation, e.g. 150 of 200 gives (int)191.25 = 191.
            coreAlpha = (int)(((float)Health / (float)MAX_HEALTH) * 255);

            // Offsets are sprite pixels times the draw scale 4, turned with the body; hitBox1
            // shares (14, 112) with tailRotorPos.
            hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(14, 112f) * 4, rotation, false);
            hitBox2.PositionHitbox_RelativeToParentCenter(new Vector2(35, 100f) * 4, rotation, false);
            hitBox3.PositionHitbox_RelativeToParentCenter(new Vector2(35, 82f) * 4, rotation, false);
            hitBox4.PositionHitbox_RelativeToParentCenter(new Vector2(35, 62f) * 4, rotation, false);


            hitBox5.PositionHitbox_RelativeToParentCenter(new Vector2(30, 32f) * 4, rotation, false);
            hitBox6.PositionHitbox_RelativeToParentCenter(new Vector2(27, -4f) * 4, rotation, false);
            hitBox7.PositionHitbox_RelativeToParentCenter(new Vector2(48, -5f) * 4, rotation, false);

            hitBox8.PositionHitbox_RelativeToParentCenter(new Vector2(34, -48f) * 4, rotation, false);
            hitBox9.PositionHitbox_RelativeToParentCenter(new Vector2(43, -74f) * 4, rotation, false);

            // Rotor boxes sit 64 units apart along the blade from y -384 to 384, with x moving
            // from -68 to -36; rotor7 shares topRotorPos's offset.
            rotor1.PositionHitbox_RelativeToParentCenter(new Vector2(-17, 96f) * 4, rotation, false);
            rotor2.PositionHitbox_RelativeToParentCenter(new Vector2(-17, 80f) * 4, rotation, false);
            rotor3.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 64f) * 4, rotation, false);
            rotor4.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 48f) * 4, rotation, false);
            rotor5.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 32f) * 4, rotation, false);
            rotor6.PositionHitbox_RelativeToParentCenter(new Vector2(-13, 16f) * 4, rotation, false);
            rotor7.PositionHitbox_RelativeToParentCenter(new Vector2(-13, 0f) * 4, rotation, false);
            rotor8.PositionHitbox_RelativeToParentCenter(new Vector2(-13, -16f) * 4, rotation, false);
            rotor9.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -32f) * 4, rotation, false);
            rotor10.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -48f) * 4, rotation, false);
            rotor11.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -64f) * 4, rotation, false);
            rotor12.PositionHitbox_RelativeToParentCenter(new Vector2(-9, -80f) * 4, rotation, false);
            rotor13.PositionHitbox_RelativeToParentCenter(new Vector2(-9, -96f) * 4, rotation, false);

        }
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 162 by 240 body region at scale 4 pivots on its middle (81, 120), so Center is
            // the body's center and it spans 648 by 960.
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 162, 240), Color.White, rotation, new Vector2(81f, 120), 4f, spriteEffects, 0);
            spriteBatch.Draw(texture, topRotorPos, new Rectangle(162 + topRotorFrame * 16, 0, 16, 204), Color.White, rotation, new Vector2(8, 102), 4f, spriteEffects, 0);
            // The tail rotor shows only on top-rotor frames 0 and 2.
            if (topRotorFrame % 2 == 0)
            {
                spriteBatch.Draw(texture, tailRotorPos, new Rectangle(162, 204, 52, 52), Color.White, rotation + tailRotorRot, new Vector2(26, 26), 4f, spriteEffects, 0);
            }
            // The core is drawn twice at one place and angle: the region at x 188 opaque, then the
            // region at x 162 over it with coreAlpha, so the top layer fades as Health falls.
            spriteBatch.Draw(texture, corePos, new Rectangle(188, 256, 26, 26), Color.White, rotation + coreRot, new Vector2(13, 13), 4f, spriteEffects, 0);
            spriteBatch.Draw(texture, corePos, new Rectangle(162, 256, 26, 26), new Color((byte)255, (byte)255, (byte)255, (byte)coreAlpha), rotation + coreRot, new Vector2(13, 13), 4f, spriteEffects, 0);

            base.customDraw(spriteBatch);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // SpecialAction runs on every call, before the base handles the damage.
            game.CurrentLevel.SpecialAction();
            base.TakeDamage(damageAmount, causesFlinching);
        }
    }
}
