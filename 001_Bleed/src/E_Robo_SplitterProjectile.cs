/*
 * Defines a projectile enemy with a 64x64 box that collides with tiles but not with entities. It
 * is set invincible and unflinching, and it deals 10 damage with knockback 20. Touching a tile on
 * any side calls Die. Die spawns one explosion, two smoke puffs, four sparks and two scraps,
 * unless playedFxThisFrame is already set, then runs the base death. Its sprite is one 32x32 cell
 * of the boss sheet drawn at 4x and shifted by damageOffset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_Robo_SplitterProjectile : Enemy
    {

        private Texture2D texture;
        private Texture2D pTexture;

         public E_Robo_SplitterProjectile()
            : base()
        {

            this.collidesWithEntities = false;
            this.collidesWithTiles = true;

            this.width = 64;
            this.height = 64;
            this.Weight = 0f;

            this.Health = 50;
            MAX_HEALTH = 50;
            DAMAGE = 10;
            Knockback = 20;

            Invincible = true;
            Unflinching = true;

            this.debugColor = Color.LightBlue;
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
            
            // Reset runs only after both textures are loaded.
            this.Reset();

        }

        public override void Reset()
        {
            base.Reset();

        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);

        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 32x32 cell at (0,160) about its middle at 4x, so 128 px across, displaced
            // by damageOffset.
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0, 160, 32, 32), Color.White, 0, new Vector2(16), 4, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {

            // The flag keeps a second Die in the same frame from spawning the burst again.
            if (!playedFxThisFrame)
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
        /// Each tile side ends the projectile: ceiling, floor and both walls all call Die.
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

        private void makeSparks(int numberOfSparks)
        {
            Vector2 random360 = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                // For each spark: a random unit direction, a start 16 to 31 px out from Center and
                // a speed of 12 to 23 along it. The cell is one of five 20 px columns, x from 372
                // to 452 on row 173. The rotation follows the direction.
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
                // Scraps start at 16 times the random vector from Center, move at 14 to 19 times
                // it and use one of five 20 px cells on row 133. They spin by 4 times its X and
                // are tinted (147,92,171).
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
                // Each smoke puff uses the fixed 32x32 cell at (226,331) and starts 16 px out,
                // drifting outward at 4 times a random unit direction.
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
            // A single stationary particle at Center using the 34x34 cell at (240,285), with its
            // origin at that cell's middle.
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

    }
}
