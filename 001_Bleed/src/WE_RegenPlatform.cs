/*
 * A platform that breaks when hit and grows back. A collision while it is solid starts a
 * countdown, set by difficulty. During the countdown the platform stops colliding and is drawn as
 * a grey broken tile. When the countdown ends it plays a regrow sound and becomes solid again on
 * the next update. Reset restores the solid state and picks a random quarter-turn rotation.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_RegenPlatform : WorldEntity
    {
        //members
        private float rotation = 0f;
        /// <summary>
        /// Side length in pixels of each platform's bounds. The platform array reads it for
        /// spacing, so changing it also changes array layout.
        /// </summary>
        public static int DIMENSIONS = 132; //hack - made public and static when trying to make playerrespawn point recognized from play state.

        /// <summary>
        /// Zero or less means solid; a positive value is the remaining broken time in milliseconds.
        /// </summary>
        private int deadTimer = 0;
        private int DEAD_TIME = 3000;

        //constructor
        public WE_RegenPlatform()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = DIMENSIONS;
            this.height = DIMENSIONS;
            this.Weight = 0f;
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.ignoreAllCollisions = false;
            this.alwaysUpdate = false;
        }

        public override void Reset()
        {
            deadTimer = 0;

            // Broken time shrinks with difficulty: 3000 ms on Easy, 2700 on Normal, 2400 on Hard,
            // 2000 on VeryHard, and 3000 otherwise.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    {
                        DEAD_TIME = 3000;
                        break;
                    }
                case DifficultyLevel.Normal:
                    {
                        DEAD_TIME = 2700;
                        break;
                    }
                case DifficultyLevel.Hard:
                    {
                        DEAD_TIME = 2400;
                        break;
                    }
                case DifficultyLevel.VeryHard:
                    {
                        DEAD_TIME = 2000;
                        break;
                    }
                default:
                    {
                        DEAD_TIME = 3000;
                        break;
                    }
            }

            // Next(0, 4) yields 0 to 3, so the tile faces one of four quarter turns: 0, 90, 180 or
            // 270 degrees.
            rotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 4) * 90);
            base.Reset();
        }

        //methods
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Collision comes back on here, at the start of the update after the countdown reaches
            // zero. A regrown platform is therefore not solid on the very update it regrows.
            if (deadTimer <= 0)
            {
                ignoreAllCollisions = false;
            }
            else
            {
                ignoreAllCollisions = true;

                deadTimer -= elapsedTimeMilliseconds;

                // The timer is clamped to zero so a large step does not leave a negative value;
                // with 50 ms left and 80 elapsed, it would otherwise hold -30.
                if (deadTimer <= 0)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("regen_1");
                    deadTimer = 0;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (deadTimer <= 0)
            {
                // Both states use a 40x40 cell scaled by 4 to 160 pixels, a little larger than the
                // 132 pixel bounds, and rotated about the cell centre.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                        Center,
                                        new Rectangle(100, 64, 40, 40),
                                        Color.White,
                                        rotation,
                                        new Vector2(40 / 2, 40 / 2),
                                        4f,
                                        SpriteEffects.None,
                                        0f);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                        Center,
                                        new Rectangle(140, 64, 40, 40),
                                        Color.Gray,
                                        rotation,
                                        new Vector2(40 / 2, 40 / 2),
                                        4f,
                                        SpriteEffects.None,
                                        0f);
            }

            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Ignored while broken. Otherwise any collision breaks the platform, starts the countdown,
        /// reports the hit to the HUD and plays a sound.
        /// </summary>
        public override void TriggerCollision(Entity other, Vector2 adjVector)
        {
            if (deadTimer > 0)
                return;

            deadTimer = DEAD_TIME;

            IJCHUDEngine.GetInstance().HitDestructibleObject();
            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_5");

            //particles
            Vector2 randomUnit = new Vector2(0f, 0f);
            // Two debris chunks start 8 to 31 pixels from the centre and fly outward along that
            // same random direction at speed 4 to 11, each with a random starting angle.
            for (int i = 0; i < 2; i++)
            {
                randomUnit = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + randomUnit * Game1.RandomNumber.Next(8, 32),
                                                                    randomUnit * Game1.RandomNumber.Next(4, 12),
                                                                    game.CurrentLevel.EntityTexture,
                                                                    new Rectangle(180, 64, 20, 20),
                                                                    Game1.RandomNumber.Next(45, 70) * .1f,
                                                                    .95f,
                                                                    255,
                                                                    4,
                                                                    Vector2ToRadians(Entity.GetRandom360Vector2()),
                                                                    0f,
                                                                    new Vector2(10, 10),
                                                                    1,
                                                                    1,
                                                                    false,
                                                                    0f,
                                                                    Color.White);
            }
        }
    }
}
