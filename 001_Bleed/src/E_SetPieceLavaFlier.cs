/*
 * A flying enemy drawn from a wing, a body and a head that shoots at the player on a timer, with
 * the interval and bullet speed set by difficulty in Reset. Each update counts down the shot
 * timer, removes the flier once it is moving toward smaller Y above 14 tile rows, and runs the
 * base update. It then advances the wing and body animations and aims the head and body at the
 * player. Taking damage plays a hurt sound and, when flinching, throws blood; Die runs once,
 * scattering wing pieces, blood and chunks before base.Die.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace RenneVel
{
    public class E_SetPieceLavaFlier : Enemy
    {
        //******************************************************************
        int wingTimer;
        /// <summary>
        /// Wing frame 0 to 2, stepped after more than 25 ms.
        /// </summary>
        int wingFrameX;
        /// <summary>
        /// Milliseconds toward the next body frame, which comes after more than 62 ms.
        /// </summary>
        int bodyTimer;
        int bodyFrameX;
        /// <summary>
        /// Head column 0 to 3, picked from headRotation each update.
        /// </summary>
        int headFrameX = 0;
        /// <summary>
        /// Flips the body to face the player; the wing and head ignore it.
        /// </summary>
        SpriteEffects spriteEffects = SpriteEffects.None;
        /// <summary>
        /// Angle to the player from Vector2ToRadians, used both to choose the head frame and to
        /// turn the head sprite.
        /// </summary>
        float headRotation = 0;
        /// <summary>
        /// Milliseconds between shots; Reset overrides this by difficulty.
        /// </summary>
        int TIME_BETWEEN_SHOTS = 500;
        /// <summary>
        /// Counts down to the next shot. It starts at 0 and the constructor does not call Reset, so
        /// an update before Reset fires on the first frame.
        /// </summary>
        int shotTimer = 0;
        /// <summary>
        /// Speed passed to the lava bullet factory.
        /// </summary>
        int SHOT_SPEED = 15;
        //******************************************************************

        //******************************************************************
        public E_SetPieceLavaFlier()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 64;
            height = 120;

            Weight = -1.5f;

            Health = 15; MAX_HEALTH = Health;
            DAMAGE = 10;
            Knockback = 20;

            Invincible = false;
            Unflinching = false;

            alwaysUpdate = true;

            moneyWorth = 7;
        }

        public override void Reset()
        {
            // Interval and speed: Easy 900 ms at 11, Normal 800 at 13, Hard 650 at 15, VeryHard
            // 575 at 15; other levels keep the current values.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    TIME_BETWEEN_SHOTS = 900;
                    SHOT_SPEED = 11;
                	break;
                case DifficultyLevel.Normal:
                    TIME_BETWEEN_SHOTS = 800;
                    SHOT_SPEED = 13;
                	break;
                case DifficultyLevel.Hard:
                    TIME_BETWEEN_SHOTS = 650;
                    SHOT_SPEED = 15;
                	break;
                case DifficultyLevel.VeryHard:
                    TIME_BETWEEN_SHOTS = 575;
                    SHOT_SPEED = 15;
                	break;
            }

            // Primes the countdown, so after a reset the first shot waits one full interval.
            shotTimer = TIME_BETWEEN_SHOTS;

            base.Reset();
        }
        //******************************************************************
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //******************************************************************
            shotTimer -= elapsedTimeMilliseconds;
            // At most one shot per update, and the timer resets to the full interval instead of
            // carrying the overshoot.
            if (shotTimer <= 0)
            {
                shootBullet();
                shotTimer = TIME_BETWEEN_SHOTS;
            }
            //******************************************************************

            //******************************************************************
            if (Velocity.Y < 0)
            {
                // Removal needs both Velocity.Y below 0 and a center above row 14 of tiles, so a
                // flier up there with Velocity.Y of 0 or more stays alive.
                if (this.Center.Y < (14 * Game1.TileSize))
                {
                    // Sets Alive directly, so leaving this way gives no death sound or particles,
                    // and Die's guard blocks them later.
                    Alive = false;
                }
            }
            //******************************************************************

            //******************************************************************
            base.customUpdate(elapsedTimeMilliseconds);
            //******************************************************************

            //******************************************************************
            wingTimer += elapsedTimeMilliseconds;
            // The wings cycle 0, 1, 2 on each step past 25 ms; the reset to 0 drops leftover time.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }
                wingTimer = 0;
            }
            //******************************************************************

            //******************************************************************
            bodyTimer += elapsedTimeMilliseconds;
            // The body cycles its three frames the same way, more slowly, stepping past 62 ms.
            if (bodyTimer > 62)
            {
                bodyFrameX++;
                if (bodyFrameX > 2)
                {
                    bodyFrameX = 0;
                }
                bodyTimer = 0;
            }
            //******************************************************************

            //******************************************************************
            headRotation = Vector2ToRadians(Game1.Player.Center - Center);
            
            // Picks the head frame from the angle in radians: a size of 2.85 or more gives 1, 0.15
            // or less gives 2, other negative angles give 0 and other positive ones give 3. For
            // example, -1.2 gives 0 and 3.0 gives 1.
            if (Math.Abs(headRotation) >= 2.85f)
            {
                headFrameX = 1;
            }
            else if (Math.Abs(headRotation) <= 0.15f)
            {
                headFrameX = 2;
            }
            else if (headRotation < 0)
            {
                headFrameX = 0;
            }
            else
            {
                headFrameX = 3;
            }
            //******************************************************************

            //******************************************************************
            if (Game1.Player.Center.X > Center.X)
            {
                // A player to the right (larger X) flips the body; equal X counts as left.
                spriteEffects = SpriteEffects.FlipHorizontally;
            }
            else
            {
                spriteEffects = SpriteEffects.None;
            }
            //******************************************************************
        }

        /// <summary>
        /// Draws the wing, the body and the head in that order. The wing is always flipped, tilted
        /// a fixed 20 degrees and drawn at scale 3, offset up and left from drawCenter. The 28 by
        /// 52 body frame is drawn at scale 4 with spriteEffects. The 39-pixel head sits 48 above
        /// drawCenter, turned by headRotation and never flipped; its facing comes from the chosen
        /// frame instead.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //******************************************************************
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                               drawCenter + new Vector2(-32f, -72f),
                               new Rectangle(394 + wingFrameX * 32,
                                             288,
                                             32,
                                             32),
                               Color.White,
                               MathHelper.ToRadians(20),
                               new Vector2(10, 26),
                               3f,
                               SpriteEffects.FlipHorizontally,
                               0);
            //******************************************************************

            //******************************************************************
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                               drawCenter,
                               new Rectangle(150 + bodyFrameX * 28,
                                             254,
                                             28,
                                             52),
                               Color.White,
                               0,
                               new Vector2(14, 26),
                               4f,
                               spriteEffects,
                               0);
            //******************************************************************

            //******************************************************************
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                               drawCenter - new Vector2(0f, 48f),
                               new Rectangle(234 + headFrameX * 39,
                                             267,
                                             39,
                                             39),
                               Color.White,
                               headRotation,
                               new Vector2(20, 20),
                               4f,
                               SpriteEffects.None,
                               0);
            //******************************************************************
            
            //******************************************************************
            base.customDraw(spriteBatch);
            //******************************************************************
        }
        //******************************************************************

        //******************************************************************
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Plays the hurt sound on every hit before the base applies damage; the two blood gibs
            // come only with flinching hits.
            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_hurt");

            if (causesFlinching)
            {
                makeBloodGib();
                makeBloodGib();
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// One blood drop at scale 4.0 to 5.0 (Next(40, 51) gives 40 to 50, divided by 10), placed
        /// 48 pixels out along a random direction and moving outward at 5 to 9.
        /// </summary>
        private void makeBloodGib()
        {
            float particleScale = (Game1.RandomNumber.Next(40, 51) / 10f);
            Vector2 direction = Entity.GetRandom360Vector2();
            ParticleFactory.getInstance().MakeGenericParticle(Center + direction*48f,
                                                              direction * (float)Game1.RandomNumber.Next(5, 10),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(0, 332, 12, 12),
                                                              particleScale,
                                                              0.975f,
                                                              224,
                                                              6,
                                                              0,
                                                              0,
                                                              new Vector2(6),
                                                              1,
                                                              0,
                                                              false,
                                                              1f);
        }

        /// <summary>
        /// A blood splat at Center with a random angle; initScale sets its starting size, and Die
        /// passes 4.
        /// </summary>
        private void makeBloodSplat(float initScale)
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                              Vector2.Zero,
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(12, 332, 60, 60),
                                                              initScale,
                                                              1.025f,
                                                              255 - 31,
                                                              12,
                                                              Vector2ToRadians(GetRandom360Vector2()),
                                                              0,
                                                              new Vector2(30),
                                                              1,
                                                              0,
                                                              false);
        }

        /// <summary>
        /// The death burst is a sound, two loose wing sprites, one blood splat and three blood
        /// gibs. Then come three large chunks at Y offsets +48, 0 and -60 from Center at scales 8,
        /// 9 and 10, and two smaller pieces from either side of the head with X speed -7 to 7 and Y
        /// speed -12 to -3, followed by base.Die.
        /// </summary>
        protected override void Die()
        {
            // Ends at once for a flier already dead, so its effects never repeat.
            if (!Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_die");

            //******************************************************************
            for (int i = 0; i < 2; i++)
            {
                // Two wing copies start at Y offset -32 from Center. Their speed is a random whole
                // -5 to 5 times a random direction, so 0 leaves one still and a negative value
                // sends it backward. Each also gets a random start angle of 0 to 359 degrees and a
                // random -1.0 to 0.9 in the next argument.
                Vector2 direction = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0f, -32f),
                                                                  direction * (float)Game1.RandomNumber.Next(-5, 6),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(394, 288, 32, 32),
                                                                  5f,
                                                                  1f,
                                                                  255 - 95,
                                                                  4,
                                                                  MathHelper.ToRadians((float)Game1.RandomNumber.Next(0, 360)),
                                                                  Game1.RandomNumber.Next(-10, 10) / 10f,
                                                                  new Vector2(16f),
                                                                  1,
                                                                  0,
                                                                  false,
                                                                  0.25f,
                                                                  Color.White);
            }
            //******************************************************************

            //******************************************************************
            makeBloodSplat(4f);
            //******************************************************************

            //******************************************************************
            makeBloodGib();
            // Three gibs in total with the call above, each with its own random direction, speed
            // and size.
            makeBloodGib();
            makeBloodGib();
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0f, 48f),
                                                              GetRandom360Vector2() * (float)Game1.RandomNumber.Next(3, 7),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(182, 204, 20, 20),
                                                              8f,
                                                              1f,
                                                              255,
                                                              6,
                                                              0,
                                                              0,
                                                              new Vector2(10, 10),
                                                              1,
                                                              0,
                                                              false,
                                                              1.5f);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0f, 0f),
                                                              GetRandom360Vector2() * (float)Game1.RandomNumber.Next(3, 7),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(182, 204, 20, 20),
                                                              9f,
                                                              1f,
                                                              255,
                                                              6,
                                                              0,
                                                              0,
                                                              new Vector2(10, 10),
                                                              1,
                                                              0,
                                                              false,
                                                              1.5f);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0f, -60f),
                                                              GetRandom360Vector2() * (float)Game1.RandomNumber.Next(3, 7),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(182, 204, 20, 20),
                                                              10f,
                                                              1f,
                                                              255,
                                                              6,
                                                              0,
                                                              0,
                                                              new Vector2(10, 10),
                                                              1,
                                                              0,
                                                              false,
                                                              1.5f);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-16f, -50f),
                                                              new Vector2((float)Game1.RandomNumber.Next(-7, 8), (float)Game1.RandomNumber.Next(-12, -2)),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(202, 204, 20, 20),
                                                              4f,
                                                              1f,
                                                              255,
                                                              2,
                                                              0,
                                                              2f,
                                                              new Vector2(10, 10),
                                                              1,
                                                              0,
                                                              false,
                                                              2f);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(16f, -50f),
                                                              new Vector2((float)Game1.RandomNumber.Next(-7, 8), (float)Game1.RandomNumber.Next(-12, -2)),
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(202, 204, 20, 20),
                                                              4f,
                                                              1f,
                                                              255,
                                                              2,
                                                              0,
                                                              2f,
                                                              new Vector2(10, 10),
                                                              1,
                                                              0,
                                                              false,
                                                              2f);
            //******************************************************************

            base.Die();
        }
        //******************************************************************

        //******************************************************************
        private void shootBullet()
        {
            // Plays the shot sound and fires one lava bullet along NormalizedVectorFacingPlayer at
            // SHOT_SPEED.
            MIRIZOAudioEngine.GetInstance().PlaySound("bug_shoot");
            
            Vector2 direction = NormalizedVectorFacingPlayer;

            // The spawn point is 48 above Center, matching the head's 48 offset in customDraw, and
            // is pushed 48 more along the aim so the bullet starts in front of the head.
            EntityFactory.getInstance().makeEB_LavaBullet(Center - new Vector2(0, 48) + direction * 48f, direction, SHOT_SPEED);
        }
        //******************************************************************
    }
}
