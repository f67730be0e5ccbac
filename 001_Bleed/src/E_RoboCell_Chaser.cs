using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_RoboCell_Chaser : Enemy
    {
        private const int MOVE_VARIANCE = 128;
        private const float MOVE_DEGRADATION = 0.96f;

        /// <summary>
        /// Two trailing points that follow the center each update, hb1 at 25% of the gap per
        /// TimeSpeed unit and hb2 at 17.5%, so hb2 lags further behind; Reset snaps both onto the
        /// center.
        /// </summary>
        private Vector2 hb1, hb2;

        /// <summary>
        /// Overwritten by Reset from the difficulty level, so these initial values only hold until
        /// the first Reset.
        /// </summary>
        private bool SHOOTS = false;
        private int MOVE_SPEED = 28;
        private int frameX;
        private int animTimer = 0;
        private float rotation = 0;

        public bool Exploding = false;
        /// <summary>
        /// Limits the chaser to one shot per dash: set when the shot is taken, cleared when a new
        /// dash starts.
        /// </summary>
        private bool shotFired = false;
        
        /// <summary>
        /// The chaser passes through tiles and other entities and moves only by its own Velocity,
        /// with no weight.
        /// </summary>
        public E_RoboCell_Chaser() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            drawOnTop = true;
            this.width = 90;
            this.height = 90;
            this.Weight = 0.0f;
            this.Health = 6;
            this.MAX_HEALTH = 6;
            this.DAMAGE = 10;
            this.Knockback = 20;
        }

        /// <summary>
        /// Difficulty picks whether the chaser shoots and its dash speed, from 21 on Easy up to 30
        /// on VeryHard. Health depends on Exploding as it is when Reset runs: 6 normally, 12 for an
        /// exploding cell.
        /// </summary>
        public override void Reset()
        {
            // Rotation is kept in degrees and converted to radians only when drawing.
            rotation = Game1.RandomNumber.Next(0, 360);
            switch((int)Game1.DifficultyLevel)
            {
                case 0: //Easy
                    SHOOTS = false;
                    MOVE_SPEED = 21;
                    break;
                case 1: //Normal
                    SHOOTS = true;
                    MOVE_SPEED = 24;
                    break;
                case 2: //Hard
                    SHOOTS = true;
                    MOVE_SPEED = 27;
                    break;
                case 3: //VeryHard
                    SHOOTS = true;
                    MOVE_SPEED = 30;
                    break;
            }
            hb1 = this.Center;
            hb2 = this.Center;
            
            if (!Exploding)
            {
                this.Health = 6; this.MAX_HEALTH = 6;
            }
            else
            {
                this.Health = 12; this.MAX_HEALTH = 12;
            }
            // A random start frame and rotation keep a group of cells from turning and animating
            // in step.
            frameX = Game1.RandomNumber.Next(0, 3);
            animTimer = 0;
            this.Velocity = Vector2.Zero;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Once the previous dash has nearly stopped, start a new one toward a point near the
            // player. Each axis of that point is offset by a value from -128 to 127, so dashes
            // scatter around the player rather than hitting its center.
            if (this.Velocity.Length() <= 0.5f)
            {
                Vector2 target = Game1.Player.Center + new Vector2(Game1.RandomNumber.Next(-MOVE_VARIANCE, MOVE_VARIANCE), Game1.RandomNumber.Next(-MOVE_VARIANCE, MOVE_VARIANCE));
                target -= this.Center;
                target.Normalize();
                // The unit direction times MOVE_SPEED sets the dash speed, for example 24 per
                // update on Normal.
                this.Velocity = target * (float)MOVE_SPEED;
                shotFired = false;
            }
            else
            {
                // The shot comes late in a dash, once speed falls to 2 or less and before the 0.5
                // restart threshold. An exploding cell never takes this shot; it fires only when
                // it dies.
                if (this.Velocity.Length() <= 2f && !Exploding && !shotFired)
                {
                    shotFired = true;
                    if (SHOOTS)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
                        // The energy ball spawns 32 pixels out from the center toward the player
                        // and travels toward the player.
                        EntityFactory.getInstance().makeEB_RoboEnergyBall(this.Center + this.NormalizedVectorFacingPlayer * 32, this.NormalizedVectorFacingPlayer, 12);
                    }
                }
                // This reduces to Velocity *= (1 - 0.04 * TimeSpeed). At TimeSpeed 1 a Normal dash
                // of 24 drops below 2 after 61 updates, which fires the shot, and below 0.5 after
                // 95 updates, which starts the next dash.
                Vector2 decelerateForce = ((this.Velocity * MOVE_DEGRADATION) - this.Velocity) * Game1.TimeSpeed;
                this.Velocity += decelerateForce;

                // The cell spins only while it is dashing, by one degree per TimeSpeed unit.
                rotation += 1 * Game1.TimeSpeed;
            }
            base.customUpdate(elapsedTimeMilliseconds);

            // The trailing points are updated after base.customUpdate so that they chase the
            // position for this frame.
            hb1 = Vector2.Lerp(hb1, this.Center, 0.25f * Game1.TimeSpeed);
            hb2 = Vector2.Lerp(hb2, this.Center, 0.175f * Game1.TimeSpeed);

            // Cycles frameX through 0, 1, 2, advancing when more than 200 ms have built up; the
            // leftover time is discarded.
            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 200)
            {
                animTimer = 0;
                frameX += 1;
                if (frameX > 2)
                {
                    frameX = 0;
                }
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Exploding)
            {
                // The 38-pixel source cell is drawn around its middle (origin 19) at 4.25 times
                // its size, about 161 pixels on screen. The exploding cell uses the texture row at
                // y 306 and the normal cell the row at y 344.
                spriteBatch.Draw(this.game.CurrentLevel.EntityTexture, this.Center, new Rectangle(92, 306, 38, 38), Color.White, MathHelper.ToRadians(rotation), new Vector2(19), 4.25f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(this.game.CurrentLevel.EntityTexture, this.Center, new Rectangle(92, 344, 38, 38), Color.White, MathHelper.ToRadians(rotation), new Vector2(19), 4.25f, SpriteEffects.None, 0);
            }
            
            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Each spark starts 32 to 63 pixels out from the center in a random direction, moves
        /// outward at 12 to 23, and is angled along that direction. Its source cell is one of five
        /// 20-pixel cells starting at x 372.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 particleDirection = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; ++i)
            {
                particleDirection = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (particleDirection * Game1.RandomNumber.Next(32, 64)),
                particleDirection * Game1.RandomNumber.Next(12, 24),
                game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                5, 1f, 255, 18,
                Vector2ToRadians(particleDirection));
            }
        }

        private void makeScraps(int numberOfScraps)
        {
            Color scrapColor = Color.White;
            // The scraps are tinted to match the cell's variant: yellowish for exploding and
            // purple for normal.
            if (Exploding) { scrapColor = new Color(175, 157, 87); } else { scrapColor = new Color(112, 69, 129); }
            for (int i = 0; i < numberOfScraps; ++i)
            {
                // The scatter vector both offsets the spawn point (times 16) and sets the velocity
                // (times 14 to 19), so scraps that spawn further out also fly faster.
                Vector2 randomDirection = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (randomDirection * 16),
                randomDirection * Game1.RandomNumber.Next(14, 20),
                game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                Game1.RandomNumber.Next(4, 7), 1, 255, 2,
                Vector2ToRadians(randomDirection),
                randomDirection.X * 4, new Vector2(10), 1, 0, false, 2, scrapColor);
            }
        }

        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 particleDirection = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; ++i)
            {
                particleDirection = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (particleDirection * 40), particleDirection * 4,
                game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32),
                4, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            }
        }

        /// <summary>
        /// A single stationary explosion particle at the center, using the 34-pixel cell at (240,
        /// 285) with its origin at the middle.
        /// </summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34),
                8, 1.01f, 255, 1, 0, 0, new Vector2(17, 17), 14, 1, true);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Sparks are skipped once this frame's effects have played. Die sets that flag after
            // its burst, so further hits in the same frame add no more sparks.
            if (!playedFxThisFrame) { makeSparks(5); }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// An exploding cell fires a ring of energy balls, difficulty plus 3 of them, from 3 on
        /// Easy to 6 on VeryHard. Every cell plays the death burst at most once per frame.
        /// </summary>
        protected override void Die()
        {
            Vector2 randomDirection = GetRandom360Vector2();
            if (Exploding)
            {
                int numberOfFires = ((int)Game1.DifficultyLevel + 3);
                for (int i = 0; i < numberOfFires; ++i)
                {
                    // The direction is rotated before each shot, by 360 / count degrees, starting
                    // from a random angle. On VeryHard, for example, that gives six balls 60
                    // degrees apart. Integer division is exact for counts 3 to 6.
                    randomDirection = Vector2.Transform(randomDirection,
                       Matrix.CreateRotationZ(MathHelper.ToRadians((360 / numberOfFires))));
                    // Each ball spawns 32 pixels out along its direction. The last argument is 8
                    // here, against 12 for the chaser's aimed shot.
                    EntityFactory.getInstance().makeEB_RoboEnergyBall(
                        this.Center + (randomDirection * 32),
                        randomDirection, 8);
                }
            }

            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }
            base.Die();
        }
    }

    /// <summary>
    /// The floater has no velocity of its own. It eases its center toward a target point that keeps
    /// moving around a fixed anchor, so it hovers within about 40 pixels of where it was placed.
    /// </summary>
    public class E_RoboCell_Floater : Enemy
    {
        private int frameX;
        private int animTimer = 0;
        private float rotation = 0;

        public bool Exploding = false;

        private Vector2 startPosition;
        private Vector2 targetPosition = Vector2.Zero;
        private int MAX_MOVE_RADIUS = 40;

        public E_RoboCell_Floater() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            // Unlike the chaser, the floater is not drawn on top.
            drawOnTop = false;
            this.width = 90;
            this.height = 90;
            this.Weight = 0.0f;
            this.Health = 6;
            this.MAX_HEALTH = 6;
            this.DAMAGE = 10;
            this.Knockback = 20;
        }

        public override void Reset()
        {
            rotation = Game1.RandomNumber.Next(0, 360);
            frameX = Game1.RandomNumber.Next(0, 3);
            animTimer = 0;
            this.Velocity = Vector2.Zero;
            base.Reset();
        }

        /// <summary>
        /// This must be called to place the floater. It sets the anchor, the first target and the
        /// current center, so the floater starts at rest. Without it the anchor keeps the default
        /// (0, 0).
        /// </summary>
        public void SetParameters(Vector2 startPosition)
        {
            this.startPosition = startPosition;
            targetPosition = startPosition;
            this.Center = startPosition;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Each update covers 5% of the remaining distance per TimeSpeed unit, so the floater
            // slows as it nears the target and never quite arrives.
            this.Center = Vector2.Lerp(this.Center, targetPosition, 0.05f * Game1.TimeSpeed);

            // A new target is picked once the floater is within 15 pixels, because the easing step
            // alone never closes the gap.
            if ((this.Center - targetPosition).Length() <= 15f)
            {
                // The new target is the anchor plus a random direction scaled by 40, not the
                // current position plus that offset, so the floater does not drift away over time.
                targetPosition = startPosition + GetRandom360Vector2() * (float)MAX_MOVE_RADIUS;
            }

            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 200)
            {
                animTimer = 0;
                frameX += 1;
                if (frameX > 2)
                {
                    frameX = 0;
                }
            }
            base.customUpdate(elapsedTimeMilliseconds);
            // The floater always spins, by one degree per TimeSpeed unit, after the base update.
            rotation += 1 * Game1.TimeSpeed;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Exploding)
            {
                spriteBatch.Draw(this.game.CurrentLevel.EntityTexture, this.Center, new Rectangle(92, 306, 38, 38), Color.White, MathHelper.ToRadians(rotation), new Vector2(19), 4.25f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(this.game.CurrentLevel.EntityTexture, this.Center, new Rectangle(92, 344, 38, 38), Color.White, MathHelper.ToRadians(rotation), new Vector2(19), 4.25f, SpriteEffects.None, 0);
            }
            
            base.customDraw(spriteBatch);
        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 particleDirection = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; ++i)
            {
                particleDirection = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (particleDirection * Game1.RandomNumber.Next(32, 64)),
                particleDirection * Game1.RandomNumber.Next(12, 24),
                game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                5, 1f, 255, 18,
                Vector2ToRadians(particleDirection));
            }
        }

        private void makeScraps(int numberOfScraps)
        {
            Color scrapColor = Color.White;
            if (Exploding) { scrapColor = new Color(175, 157, 87); } else { scrapColor = new Color(112, 69, 129); }
            for (int i = 0; i < numberOfScraps; ++i)
            {
                Vector2 randomDirection = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (randomDirection * 16),
                randomDirection * Game1.RandomNumber.Next(14, 20),
                game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                Game1.RandomNumber.Next(4, 7), 1, 255, 2,
                Vector2ToRadians(randomDirection),
                randomDirection.X * 4, new Vector2(10), 1, 0, false, 2, scrapColor);
            }
        }

        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 particleDirection = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; ++i)
            {
                particleDirection = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (particleDirection * 40), particleDirection * 4,
                game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32),
                4, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            }
        }

        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34),
                8, 1.01f, 255, 1, 0, 0, new Vector2(17, 17), 14, 1, true);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (!playedFxThisFrame) { makeSparks(5); }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The same death handling as the chaser: an exploding floater releases a ring of
        /// difficulty plus 3 energy balls, then the burst plays at most once per frame.
        /// </summary>
        protected override void Die()
        {
            Vector2 randomDirection = GetRandom360Vector2();
            if (Exploding)
            {
                int numberOfFires = ((int)Game1.DifficultyLevel + 3);
                for (int i = 0; i < numberOfFires; ++i)
                {
                    randomDirection = Vector2.Transform(randomDirection,
                       Matrix.CreateRotationZ(MathHelper.ToRadians((360 / numberOfFires))));
                    EntityFactory.getInstance().makeEB_RoboEnergyBall(
                        this.Center + (randomDirection * 32),
                        randomDirection, 8);
                }
            }

            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }
            base.Die();
        }
    }

    /// <summary>
    /// A short-lived blast of 180 by 180 that ignores tiles and entities and cannot be reflected.
    /// It plays two frames and then removes itself.
    /// </summary>
    public class EB_Explosion : EnemyBullet
    {
        private int frameX;
        private int frameTimer = 0;

        public EB_Explosion() : base()
        {
            width = 180;
            height = 180;
            collidesWithTiles = false;
            collidesWithEntities = false;
            DAMAGE = 15;
            reflectable = false;
        }

        /// <summary>
        /// Damage is set again on every Reset, so the constructor value of 15 is replaced: 8 on
        /// Easy and Normal, 12 on Hard and VeryHard.
        /// </summary>
        public override void Reset()
        {
            frameX = 0;
            frameTimer = 0;
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    DAMAGE = 8; 
                    break;
                case DifficultyLevel.Normal:
                    DAMAGE = 8;
                    break;
                case DifficultyLevel.Hard:
                    DAMAGE = 12;
                    break;
                case DifficultyLevel.VeryHard:
                    DAMAGE = 12;
                    break;
            }
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            frameTimer += elapsedTimeMilliseconds;
            // The frame advances every 31 ms or more. After the second advance frameX reaches 2
            // and the blast dies, so it lasts about 62 ms, showing frames 0 and 1.
            if(frameTimer >= 31)
            {
                frameTimer = 0;
                frameX += 1;
                if(frameX > 1)
                {
                    Die();
                }
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The frame is picked from the particle texture, 34 pixels per frame along x at y 100,
            // and drawn around its middle at 8 times its size, about 272 pixels, using the base
            // rotation.
            spriteBatch.Draw(ParticleFactory.particleLibrary, this.Center, new Rectangle(frameX * 34, 100, 34, 34), Color.White, rotation, new Vector2(17), 8, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            base.Die();
        }
    }

    /// <summary>
    /// An enemy that collides with tiles but not with other entities. Its weight is 2, its health
    /// is 100, and it keeps updating while off screen.
    /// </summary>
    public class E_Template : Enemy
    {
        public E_Template()
          : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            this.width = 96;
            this.height = 96;
            this.Weight = 2f;
            this.Knockback = 20;
            this.alwaysUpdate = true;
            this.Health = 100;
            this.MAX_HEALTH = 100;
            this.Invincible = false;
            this.Unflinching = false;
            // Reset is called from the constructor, so a fresh instance already holds its reset
            // state.
            Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }
    }

}
