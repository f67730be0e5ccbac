/*
 * Drives a hovering enemy that moves in dashes, fires a warned two-shot laser burst on a timer,
 * and draws a body, four thrusters and an eye that tracks the player. getNewTargetPosition picks a
 * target point and a launch velocity. customUpdate brakes near that point, rests for a random time
 * and then asks for a new point, while a separate shot timer steps through a warning, two shots
 * and a reload. The thruster frames and tilt computed in customUpdate are read by customDraw. Tile
 * hits damp velocity by the same factor used for braking, and Die and TakeDamage add particle
 * effects before calling the base methods.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

/* Robot Flier
 * 
 * An enemy that flies around and shoots laser beams
 * 
 */

namespace RenneVel
{
    public class E_RobotFlier : Enemy
    {
        /// <summary>
        /// The point the current dash aims at; only getNewTargetPosition sets it.
        /// </summary>
        private Vector2 targetPosition = Vector2.Zero;
        /// <summary>
        /// Positive while the flier is resting; zero or below means it is moving.
        /// </summary>
        private int restTimer;
        private int shotTimer;
        /// <summary>
        /// Counts the burst stages done in the current cycle: 1 after the warning, then 2 and 3
        /// after each laser.
        /// </summary>
        private int shotsFired = 0;
        private int animTimer;
        private int t1Frame;
        private int t2Frame;
        private int t3Frame;

        /// <summary>
        /// Holds a direction vector, not an angle; customDraw turns it into the thruster rotation
        /// with Vector2ToRadians.
        /// </summary>
        private Vector2 tRotation = Vector2.Zero;

        private int t4Frame = 0;


        public E_RobotFlier()
            : base()
        {
            // Tile collision stays on, so the four tile handlers below slow the flier when it hits
            // walls, floor or ceiling.
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;
            this.width = 96;
            this.height = 96;
            this.Weight = 0;

            this.Knockback = 20;

            this.Health = 15;
            this.MAX_HEALTH = 15;

            this.Invincible = false;
            this.Unflinching = false;
            this.moneyWorth = 10;

        }

        public override void Reset()
        {
            this.getNewTargetPosition();
            this.restTimer = 0;
            // Next excludes its upper bound, so the first warning comes 1100 to 2099 ms after
            // reset, since it fires once the timer reaches -100.
            this.shotTimer = Game1.RandomNumber.Next(1000, 2000);
            shotsFired = 0;

            base.Reset();
        }


        private void getNewTargetPosition()
        {
            // Turns the facing direction by a whole number of degrees from -60 to 59, because Next
            // excludes the upper bound.
            Vector2 tempVec = Vector2.Transform(this.NormalizedVectorFacingPlayer_NoVariance,
                Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-60, 60))));
            tempVec.Normalize();
            int distBetween = (int)(Game1.Player.Center - this.Center).Length();

            // Within 512 units of the player the direction is reversed. A close flier therefore
            // dashes away from the player and a distant one dashes toward it, both with up to 60
            // degrees of spread.
            if (distBetween < 512)
            {
                tempVec *= -1;
            }

            // The target lies 400 to 799 units along the chosen direction, and the launch speed is
            // 16.
            this.targetPosition = this.Center + (tempVec * Game1.RandomNumber.Next(400, 800));
            this.Velocity = tempVec * 16;
        }


        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //move towards target position
            if (restTimer <= 0)
            {
                // Braking starts only within 128 units of the target. Each update multiplies
                // velocity by 0.925, so from speed 16 it drops below 1.5 after 31 updates (16 *
                // 0.925^31 ≈ 1.43).
                if ((this.targetPosition - this.Center).Length() <= 128)
                {
                    Velocity *= 0.925f;
                }
                
                //make target position if it slows down enough
                if (Velocity.Length() < 1.5f)
                {
                    // Any slowdown below 1.5, whether from braking or from tile hits, starts a
                    // rest of 250 to 1499 ms; the next update then takes the counting-down branch.
                    this.restTimer = Game1.RandomNumber.Next(250, 1500);
                }
            }
            else
            {
                restTimer -= elapsedTimeMilliseconds;

                if (restTimer <= 0)
                {
                    // A new dash restores speed 16, so the slow check cannot start another rest
                    // until braking brings the speed down again.
                    this.getNewTargetPosition();
                }
            }

            //counting down shot timer
            shotTimer -= elapsedTimeMilliseconds;
            // Because the chain is if/else-if, at most one stage runs per update. shotsFired keeps
            // each stage to once per cycle, even when one long frame jumps past several
            // thresholds. With a start value of 1500, the warning comes 1600 ms in, the lasers at
            // 2000 and 2100 ms, and the reload after more than 2250 ms.
            if (shotTimer <= -100 && shotsFired < 1)
            {
                //shooting burst of lasers point blank
                ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero,
                    ParticleFactory.weaponParticleTexture, new Rectangle(96, 0, 48, 48), 3f, 1.09f, 255, 32, 0, 0, new Vector2(26, 26),
                    1, 0, false, 0f, new Color(255, 160, 160));
                ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero,
                    ParticleFactory.weaponParticleTexture, new Rectangle(96, 0, 48, 48), 2f, 1.15f, 255, 48, 0, 0, new Vector2(26, 26),
                    1, 0, false, 0f, new Color(255, 160, 160));
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_warn");
                shotsFired = 1;
            }
            else if (shotTimer <= -500 && shotsFired < 2)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_shoot5");
                // Each laser starts at the center and takes NormalizedVectorFacingPlayer when it
                // fires, so the two shots can point differently if the player moves between them.
                EntityFactory.getInstance().makeEB_LaserBullet(this.Center, this.NormalizedVectorFacingPlayer, 20);
                shotsFired = 2;
            }
            else if (shotTimer <= -600 && shotsFired < 3)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_shoot5");
                EntityFactory.getInstance().makeEB_LaserBullet(this.Center, this.NormalizedVectorFacingPlayer, 20);
                shotsFired = 3;
            }
            else if (shotTimer < -750)
            {
                // The reload draws a fresh delay of 1000 to 1999 ms, so cycles differ in length.
                shotTimer = Game1.RandomNumber.Next(1000, 2000);
                shotsFired = 0;
            }


            //counting down animation timer
            animTimer += elapsedTimeMilliseconds;
            // All four thruster frames step together every 125 ms and wrap after 3, giving a 500
            // ms loop. They start equal, so they always show the same frame. The timer is zeroed,
            // which drops any excess time.
            if (animTimer >= 125)
            {
                this.t1Frame++;
                this.t2Frame++;
                this.t3Frame++;
                this.t4Frame++;
                if (t1Frame > 3)
                {
                    t1Frame = 0;
                }
                if (t2Frame > 3)
                {
                    t2Frame = 0;
                }
                if (t3Frame > 3)
                {
                    t3Frame = 0;
                }
                if (t4Frame > 3)
                {
                    t4Frame = 0;
                }

                animTimer = 0;
            }

            //adjust body tilt
            if (Velocity.Length() < 12.5f)
            {
                // Below speed 12.5 the tilt eases 25 percent per update toward straight up (0,
                // -1). Above that, it eases toward the raw velocity, whose length of 12.5 or more
                // outweighs the unit up vector.
                this.tRotation = Vector2.Lerp(this.tRotation, new Vector2(0, -1), 0.25f);
            }
            else
            {
                //tilt extra far in direction of movement
                this.tRotation = Vector2.Lerp(this.tRotation, this.Velocity, 0.25f);
            }


            base.customUpdate(elapsedTimeMilliseconds);
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Thrusters are drawn before the body so the body covers their tops. Each uses cell x
            // 316 + 16 * frame (316, 332, 348 or 364) and pivots about (5, 5) in that cell. Every
            // part adds the same damageOffset, so the whole robot shifts together.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(-32, 24) + new Vector2(damageOffset),
                new Rectangle(316 + 16 * t1Frame, 86, 16, 32), Color.White, Vector2ToRadians(tRotation),
                new Vector2(5, 5), 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(-16, 36) + new Vector2(damageOffset),
                new Rectangle(316 + 16 * t2Frame, 86, 16, 32), Color.White, Vector2ToRadians(tRotation),
                new Vector2(5, 5), 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(12, 27) + new Vector2(damageOffset),
                new Rectangle(316 + 16 * t3Frame, 86, 16, 32), Color.White, Vector2ToRadians(tRotation),
                new Vector2(5, 5), 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(32, 24) + new Vector2(damageOffset),
                new Rectangle(316 + 16 * t4Frame, 86, 16, 32), Color.White, Vector2ToRadians(tRotation),
                new Vector2(5, 5), 4, SpriteEffects.None, 0f);

            // The body is not rotated; origin (18, 25) lies near the middle of its 36 by 52 cell,
            // drawn at scale 4.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(damageOffset),
                new Rectangle(280, 86, 36, 52), Color.White, 0f, new Vector2(18, 25), 4, 
                SpriteEffects.None, 0f);

            Vector2 tempVecToPlayer = (Game1.Player.Center - this.Center);

            // Normalizing a zero vector would give NaN, so when the player is exactly at the
            // center the eye stays at the body center.
            if (tempVecToPlayer != Vector2.Zero)
            {
                tempVecToPlayer.Normalize();
            }

            // The eye sits 16 units from the center toward the player, drawn at scale 5.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + tempVecToPlayer * 16f + new Vector2(damageOffset),
                new Rectangle(278, 138, 20, 20), Color.White, 0f, new Vector2(10, 10), 5, SpriteEffects.None, 0f);


            base.customDraw(spriteBatch);
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Each wall, floor or ceiling contact damps velocity by the same 0.925 factor as
            // braking, before the base handler runs.
            Velocity *= 0.925f;
            base.onTileCollision_Ceiling(currentJ);
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            Velocity *= 0.925f;
            base.onTileCollision_Floor(currentJ);
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            Velocity *= 0.925f;
            base.onTileCollision_LeftSide(currentI);
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            Velocity *= 0.925f;
            base.onTileCollision_RightSide(currentI);
        }


        protected override void Die()
        {
            // Returns before any sound or particles when Alive is already false.
            if (!Alive)
            {
                return;
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("robot_die2");

            //particle explosion
            ParticleFactory.getInstance().MakeP_Explosion(this.Center);
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero,
                ParticleFactory.particleLibrary, new Rectangle(0, 32, 68, 68), 4.5f, 1.025f, 224, 32, Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(34, 34),
                7, 0, true, 0f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero,
                ParticleFactory.particleLibrary, new Rectangle(0, 0, 32, 32), 5f, 1.025f, 224, 1, Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(16, 16),
                21, 3, true, 0f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero,
                ParticleFactory.particleLibrary, new Rectangle(68, 32, 37, 37), 5f, 1.075f, 160, 12, 0f, 0f, new Vector2(18.5f, 18.5f),
                1, 0, false, 0f, Color.White);

            //explosions
            for (int i = 0; i < 3; i++)
            {
                // Three smoke bursts leave along random directions at speeds 4 to 8, each rotated
                // to face its own direction.
                Vector2 tempVector = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + tempVector * 4f,
                    tempVector * Game1.RandomNumber.Next(4, 9), game.CurrentLevel.EntityTexture,
                    new Rectangle(0, 222, 32, 32), 5f, 1f, 255, 1, Vector2ToRadians(tempVector), 0f, new Vector2(16, 16),
                    16, 5, true, 0f, Color.White);
            }


            //sparks
            for (int i = 0; i < 5; i++)
            {
                // Each of the five sparks picks one of six 20-pixel cells from x 258 to x 358 and
                // spins at a rate from -5 to 5.
                Vector2 tempVector = Entity.GetRandomVector2(-60, 60);
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + tempVector * 8f,
                    tempVector * Game1.RandomNumber.Next(10, 16), game.CurrentLevel.EntityTexture,
                    new Rectangle(258 + 20 * Game1.RandomNumber.Next(0, 6), 162, 20, 20), 4f, 1f, 255, 2, Vector2ToRadians(tempVector), Game1.RandomNumber.Next(-5, 6),
                    new Vector2(10, 10), 1, 0, false, 2.75f, Color.White);
            }

            base.Die();
        }


        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Sparks appear only for hits that cause flinching, but base.TakeDamage runs for every
            // hit either way.
            if (causesFlinching == true)
            {
                //spark effect
                for (int i = 0; i < 5; i++)
                {
                    Vector2 tempVector = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(this.Center + tempVector * 4f,
                        tempVector * Game1.RandomNumber.Next(4, 12), game.CurrentLevel.EntityTexture, new Rectangle(280, 58, 15, 15),
                        3f, 1f, 255, 12, Vector2ToRadians(tempVector), 0, new Vector2(8, 8), 1, 0, false,
                        0f, Color.White);
                }
            }
            
            base.TakeDamage(damageAmount, causesFlinching);
        }

    }
}
