/*
 * An enemy that waits hidden until the player comes within 1100 units. It then marks its position
 * with a spawn-warning particle, fades in, and launches in a straight line toward where the player
 * stood when the fade finished. The state lives in triggered, alpha and ignoreAllCollisions: while
 * ignoreAllCollisions is true the ghost is fading and Alpha reports the stored value. Once the
 * fade reaches 224, it fixes its Velocity and turns collisions on, after which Alpha always reads
 * 224. Reset returns it to the hidden state and sets its top launch speed from
 * Game1.DifficultyLevel. customDraw only draws once Alpha exceeds 2.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace RenneVel
{
    public class E_RoboGhosty : Enemy
    {
        /// <summary>
        /// Distance between the player's Center and this Center that starts the sequence, compared
        /// as a vector length.
        /// </summary>
        private const int TRIGGER_RADIUS = 1100;
        private const int GHOSTY_SPEED_MIN = 2;
        /// <summary>
        /// Upper bound paired with GHOSTY_SPEED_MIN for the random launch speed. Reset sets it by
        /// difficulty, and for any other difficulty it keeps its previous value (initially 6).
        /// </summary>
        private int GHOSTY_SPEED_MAX = 6;

        private int frameX;
        private int frameTimer = 0;
        /// <summary>
        /// Fade level behind Alpha, clamped to 0 to 255 by the setter.
        /// </summary>
        private int alpha = 0;

        /// <summary>
        /// Set once the player has come in range. The warning particle is spawned only on this
        /// false-to-true transition.
        /// </summary>
        private bool triggered = false;

        public E_RoboGhosty()
        {
            this.width = 100;
            this.height = 100;

            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.Health = this.MAX_HEALTH = 8;
            // The ghost starts with collisions off. Alpha and customUpdate both treat this flag as
            // the marker of the fade-in phase.
            this.ignoreAllCollisions = true;
            this.drawOnTop = true;
        }

        public override void Reset()
        {
            // Puts the ghost back into hiding, so a reset instance waits for the player again.
            this.Alpha = 0;
            this.ignoreAllCollisions = true;
            this.triggered = false;

            frameX = Game1.RandomNumber.Next(0, 4);
            frameTimer = 0;

            switch ((int)Game1.DifficultyLevel)
            {
                case 0: GHOSTY_SPEED_MAX = 6; break;
                case 1: GHOSTY_SPEED_MAX = 9; break;
                case 2: GHOSTY_SPEED_MAX = 12; break;
                case 3: GHOSTY_SPEED_MAX = 15; break;
            }

            base.Reset();
        }

        public int Alpha
        {
            // Once collisions are on, the stored alpha no longer matters and 224 is reported
            // instead.
            get { if (ignoreAllCollisions == false) { return 224; } else { return alpha; } }
            set
            {
                alpha = value;
                if (alpha < 0)
                    alpha = 0;
                if (alpha > 255)
                    alpha = 255;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (triggered == false)
            {
                // This is tested every update until the first time it holds. Afterwards the
                // distance is never checked again.
                if ((Game1.Player.Center - this.Center).Length() <= TRIGGER_RADIUS)
                {
                    ParticleFactory.getInstance().MakeP_3_DroneSpawnWarning(this.Center);
                    triggered = true;
                }

            }
            else
            {
                if (ignoreAllCollisions == true)
                {
                    // The fade starts on the update after the trigger. At TimeSpeed 1 it adds 16
                    // per update and reaches 224 after 14 updates. The int cast drops fractions,
                    // so a TimeSpeed below 1/16 adds nothing that update.
                    Alpha += (int)(16 * Game1.TimeSpeed);
                    if (Alpha >= 224)
                    {
                        // The aim is taken only once, at the end of the fade, and this class never
                        // re-aims. The zero check skips Normalize when the ghost sits exactly on
                        // the player's centre, which leaves Velocity at zero.
                        Velocity = Game1.Player.Center - this.Center;
                        if (Velocity != Vector2.Zero)
                            Velocity.Normalize();
                        Velocity *= Game1.RandomNumber.Next(GHOSTY_SPEED_MIN, GHOSTY_SPEED_MAX);
                        // Ending the fade phase also makes Alpha report a fixed 224 and lets
                        // collisions apply.
                        ignoreAllCollisions = false;
                    }
                }
            }

            // The base update runs between the state logic above and the animation timer below.
            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            // The frame changes after 83 ms, looping through 0 to 3.
            if (frameTimer >= 83)
            {
                frameTimer = 0;
                frameX++;
                if (frameX > 3)
                    frameX = 0;
            }
        }

        /// <summary>
        /// Sparks start 32 to 64 units out, farther than the 16 to 32 used by the smaller robo
        /// enemies. TakeDamage also calls this on its own.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 SparkVel = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i += 1)
            {
                SparkVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SparkVel * Game1.RandomNumber.Next(32, 64)),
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
                                                    new Color(92, 126, 171));
            }
        }
        /// <summary>
        /// Smoke starts 40 units out rather than 16, spreading it over this wider 100 by 100 body.
        /// </summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 SmokeVel = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i += 1)
            {
                SmokeVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SmokeVel * 40),
                                                    SmokeVel * 4,
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(226, 331, 32, 32),
                                                    4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true);
            }
        }
        /// <summary>
        /// A single stationary explosion particle at Center, passed 8 where the other robo enemies
        /// pass 6.
        /// </summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                                                this.Center,
                                                Vector2.Zero,
                                                game.CurrentLevel.EntityTexture,
                                                new Rectangle(240, 285, 34, 34),
                                                8, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true);
        }

        /// <summary>
        /// The sparks come before the base damage handling. The flag is only read here, never set,
        /// so a Die in the same frame still gets its full burst.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (playedFxThisFrame == false)
            {
                makeSparks(4);
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // The guard keeps a repeated Die call from replaying the sound and the base death
            // logic.
            if (!Alive)
                return;
            
            // Sfx
                if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            // Only one burst per frame. Setting the flag here makes any later same-frame checks
            // skip their particles.
            if (playedFxThisFrame == false)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(6);
                makeScraps(2);
                playedFxThisFrame = true;
            }

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Nothing is drawn while the ghost is nearly transparent. Alpha becomes the Color's
            // alpha byte, and the cell is one of four 32-pixel cells from x 244. Scale 5 with
            // origin (16, 16) centres the sprite on Center.
            if (Alpha > 2)
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                       new Rectangle(244 + frameX * 32, 161, 32, 32), new Color(255, 255, 255, (int)(byte)Alpha),
                       0, new Vector2(16, 16), 5,
                       SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
