/*
 * Plays a short death effect for a Robo Splitter body. The entity never collides and always
 * updates. Each update eases damageOffset toward a random jitter and counts deathTimer down from
 * 1200 ms. It also steps the wing frame and emits two sparks and one smoke puff about 16 times a
 * second. When the countdown runs out, Die spawns the same burst the splitter projectile uses and
 * clears Alive. customDraw draws the body cell and a second 20x20 cell, both shaken by
 * damageOffset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class WE_Robo_Splitter_Outro : WorldEntity
    {

        private Texture2D texture;
        private Texture2D pTexture;

        private int wingTimer = 0;

        /// <summary>
        /// Jitter added to both drawn sprites. It moves halfway toward a fresh random offset on
        /// every update.
        /// </summary>
        private Vector2 damageOffset = Vector2.Zero;
        private int pTimer = 0;
        /// <summary>
        /// Milliseconds left before the final burst.
        /// </summary>
        private int deathTimer = 1200;

        private int wingFrameX = 0;

        public WE_Robo_Splitter_Outro()
        {
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;

            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            alwaysUpdate = true;
            ignoreAllCollisions = true;
            drawOnTop = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Next(-12, 13) gives -12 to 12 on each axis. Going halfway means that from (0,0)
            // toward (10,-4) the offset becomes (5,-2).
            damageOffset = Vector2.Lerp(damageOffset, new Vector2(Game1.RandomNumber.Next(-12, 13), Game1.RandomNumber.Next(-12, 13)), .5f);
            deathTimer -= elapsedTimeMilliseconds;

            // Die fires once the countdown reaches zero or below. The rest of this update,
            // including the emission below, still runs in that frame.
            if (deathTimer <= 0)
            {
                Die();
            }
            base.customUpdate(elapsedTimeMilliseconds);

            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }

                wingTimer = 0;
            }

            pTimer+=elapsedTimeMilliseconds;
            // pTimer is an int and the threshold is 62.5 ms, so emission happens at 63 ms or more.
            // Any overshoot is dropped when the timer resets.
            if (pTimer > 1000 / 16f)
            {
                makeSparks(2);
                makeSmoke(1);
                pTimer = 0;
            }
        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 random360 = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                random360 = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + random360 * Game1.RandomNumber.Next(16,32),
                            random360 * (float)Game1.RandomNumber.Next(12,24),
                            game.CurrentLevel.EntityTexture,
                            new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                            5f,
                            1f,
                            255,
                            18,
                            Vector2ToRadians(random360), 0, new Vector2(10,10),
                            1, 0, false, 0f, Color.White);
            }
        }

        private void makeScraps(int numberOfScraps)
        {
            Vector2 randomVector = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                randomVector = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomVector * 16,
                            randomVector * (float)Game1.RandomNumber.Next(14, 20),
                            game.CurrentLevel.EntityTexture,
                            new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                            Game1.RandomNumber.Next(4,7),
                            1f,
                            255,
                            2,
                            Vector2ToRadians(randomVector), randomVector.X*4, new Vector2(10,10),
                            1, 0, false, 2f, new Color(147,92,171));
            }
        }

        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 random360 = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                random360 = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + random360 * 16,
                            random360 * 4f,
                            game.CurrentLevel.EntityTexture,
                            new Rectangle(226,331,32,32),
                            4f,
                            1f,
                            255,
                            1,
                            0, 0, new Vector2(16, 16),
                            16, 5, true, 0f, Color.White);
            }
        }

        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                            Vector2.Zero,
                            game.CurrentLevel.EntityTexture,
                            new Rectangle(240,285,34,34),
                            6f,
                            1.01f,
                            255,
                            1,
                            0, 0, new Vector2(17,17),
                            14, 1, true, 0f, Color.White);
        }

        /// <summary>
        /// Final burst: one explosion, two smoke puffs, four sparks and two scraps, then Alive is
        /// cleared.
        /// </summary>
        private void Die()
        {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                makeScraps(2);

            Alive = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The body is the same 32x32 cell at (0,160) used by the projectile, drawn at 4x about
            // its middle.
            spriteBatch.Draw(texture, Center + damageOffset, new Rectangle(0, 160, 32, 32), Color.White, 0, new Vector2(16), 4, SpriteEffects.None, 0);

            // The 20x20 cell at (102,166) is drawn at 4x (80 px), displaced from Center by the
            // current Velocity as well as the jitter.
            spriteBatch.Draw(texture, Center + Velocity + damageOffset, new Rectangle(102, 166, 20, 20), Color.White, 0, new Vector2(10), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
