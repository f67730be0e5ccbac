/*
 * An enemy that homes in on the player by steering. Each update turns its heading toward the angle
 * of the vector between it and the player, by at most TURN_SPEED degrees scaled by
 * Game1.TimeSpeed, and then sets Velocity to MOVE_SPEED along that heading. Reset draws a random
 * turn rate and a movement speed whose range depends on Game1.DifficultyLevel, and the constructor
 * calls Reset so these values exist from creation. Touching the player calls Die, which returns
 * early once the drone is dead, plays one of two sounds and spawns a particle burst at most once
 * per frame. customDraw renders a rotated three-frame sprite from the same rotation the movement
 * uses.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace RenneVel
{
    public class E_RoboDrone : Enemy
    {
        private int frameX = 0;
        /// <summary>
        /// Heading in degrees, kept near the 0 to 360 range by the Rotation setter.
        /// </summary>
        private float rotation = 0f;
        private int animTimerX;
        /// <summary>
        /// Degrees turned per update at TimeSpeed 1. Reset replaces this starting value.
        /// </summary>
        private float TURN_SPEED = 2f;
        /// <summary>
        /// Units per update along the heading. Reset replaces this starting value.
        /// </summary>
        private int MOVE_SPEED = 14;

        public E_RoboDrone()
        {
            this.width = 64;
            this.height = 64;
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.drawOnTop = true;
            this.alwaysUpdate = false;
            this.Invincible = false;
            Health = MAX_HEALTH = 8;
            DAMAGE = 15;
            Knockback = 20;
            // Calling Reset here means the random speeds are set before the first update.
            Reset();
        }

        public override void Reset()
        {
            // Next(150, 275) * .01 gives a turn rate from 1.5 degrees up to about 2.75 degrees.
            TURN_SPEED = Game1.RandomNumber.Next(150, 275) * .01f;
            MOVE_SPEED = Game1.RandomNumber.Next(14, 18);

            // For difficulties 0 to 3 this overrides the speed drawn just above, and any other
            // value keeps that draw. The four ranges start at 9, 11, 13 and 15, so each step up
            // adds 2 to the range.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0: MOVE_SPEED = Game1.RandomNumber.Next(9, 12); break;
                case 1: MOVE_SPEED = Game1.RandomNumber.Next(11, 14); break;
                case 2: MOVE_SPEED = Game1.RandomNumber.Next(13, 16); break;
                case 3: MOVE_SPEED = Game1.RandomNumber.Next(15, 18); break;
            }

            base.Reset();
        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 SparkVel = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i += 1)
            {
                SparkVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SparkVel * Game1.RandomNumber.Next(16, 32)),
                                                    SparkVel * Game1.RandomNumber.Next(12, 24),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                                                    5, 1f, 255, 18, Entity.Vector2ToRadians(SparkVel), 0f,
                                                    new Vector2(10, 10), 1, 0, false, 0, Color.White);
            }
        }
        private void makeScraps(int numberOfScraps)
        {
            Vector2 ScrapVel = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i += 1)
            {
                ScrapVel = Entity.GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (ScrapVel * 16),
                                                    ScrapVel * Game1.RandomNumber.Next(14, 20),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                                                    Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Entity.Vector2ToRadians(ScrapVel), ScrapVel.X * 4,
                                                    new Vector2(10, 10), 1, 0, false, 2,
                                                    new Color(122, 92, 138));
            }
        }
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 SmokeVel = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i += 1)
            {
                SmokeVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SmokeVel * 16),
                                                    SmokeVel * 4,
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(226, 331, 32, 32),
                                                    4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true);
            }
        }
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                                                this.Center,
                                                Vector2.Zero,
                                                game.CurrentLevel.EntityTexture,
                                                new Rectangle(240, 285, 34, 34),
                                                6, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true);
        }

        /// <summary>
        /// Contact with the player destroys the drone, so each drone can hit only once.
        /// </summary>
        public override void OnHitPlayer()
        {
            Die();
        }

        protected override void Die()
        {
            // The guard keeps a second Die call from replaying the sound and the base death logic.
            if (!Alive)
                return;

            // Sfx
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            // The inherited flag allows only one particle burst per frame. It is set here, so
            // later checks skip their particles until the flag is cleared.
            if (playedFxThisFrame == false)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                makeScraps(2);
                playedFxThisFrame = true;
            }

            base.Die();
        }

        /// <summary>
        /// The setter wraps by a single 360-degree step, which is enough while each update moves
        /// the angle by only a few degrees. A value of exactly 360 is left unchanged.
        /// </summary>
        public float Rotation
        {
            get { return rotation; }
            set
            {
                rotation = value;
                if (rotation > 360)
                    rotation -= 360;
                if (rotation < 0)
                    rotation += 360;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Rotation
            float CURRENT = Rotation;

            // The target is the angle Vector2ToDegrees_Special returns for Center minus the
            // player's Center. Rotation is compared with it directly, in the same degrees.
            float TARGET = Entity.Vector2ToDegrees_Special(this.Center - Game1.Player.Center);

            // This difference is raw, not wrapped, so it can reach almost 360. The test below uses
            // it to tell which way round is shorter.
            float SMALLER_ERROR = Math.Abs(CURRENT - TARGET);
            float SPEED = TURN_SPEED * Game1.TimeSpeed;

            // Snapping to the target inside half a degree stops the heading from overshooting back
            // and forth by one turn step.
            if (SMALLER_ERROR < .5f)
            {
                Rotation = TARGET;
            }
            else
            {
                // Picks the shorter way round. With current 100 and target 90, the error is 10 and
                // current is larger, so the drone turns downward. With current 350 and target 10,
                // the error is 340 and current is larger, so it keeps turning upward past 360,
                // where the setter wraps it to the low end.
                if ((SMALLER_ERROR > 180 && CURRENT < TARGET) || (SMALLER_ERROR < 180 && CURRENT > TARGET))
                {
                    SPEED *= -1;
                }


                Rotation += SPEED;
            }

            // Heading 0 gives (0, -1), and CreateRotationZ turns that vector by Rotation. The
            // normalize-then-scale makes the speed exactly MOVE_SPEED whatever the heading.
            Velocity = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation)));
            Velocity.Normalize();
            Velocity *= MOVE_SPEED;

            // The frame advances once more than 50 ms have built up, cycling through 0 to 2.
            animTimerX += elapsedTimeMilliseconds;
            if (animTimerX > 50)
            {
                frameX++;
                if (frameX > 2)
                    frameX = 0;
                animTimerX = 0;
            }

            // The base update runs last, so it sees the Velocity set during this update.
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Cells are 26 pixels wide starting at x 364. The origin (13, 13) is the centre of the
            // cell, so the sprite spins about Center at scale 4. Subtracting 90 degrees offsets
            // the drawn angle from the movement heading.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                       new Rectangle(364 + frameX * 26, 0, 26, 26), Color.White,
                       MathHelper.ToRadians(rotation - 90), new Vector2(13, 13), 4,
                       SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

    }
}
