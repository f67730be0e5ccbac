/*
 * Runs a short-lived enemy projectile that can't be killed by damage and doesn't collide with
 * tiles or entities. Each update counts LifeTimer down by the elapsed milliseconds and cycles a
 * four-frame animation. It calls Die when the timer runs out or when its center strays more than
 * PADDING beyond the camera view. Die always leaves a fading prop particle, and it adds an
 * explosion, smoke and sparks only while playedFxThisFrame is clear.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_Robo_BattalionProjectile : Enemy
    {
        // Durée de vie avant disparition
        public int LifeTimer = 3200; 
        public Color Color = Color.White;
        
        private Texture2D texture;
        private int animTimer = 0;
        private int frameX = 0;
        private const int PADDING = 512; // Distance hors-écran pour despawn

        public E_Robo_BattalionProjectile()
        {
            width = 80;
            height = 80;
            collidesWithEntities = false;
            collidesWithTiles = false;
            
            // With invincibility and this much health, only the lifetime or the off-screen check
            // ends the projectile.
            this.Health = 9999;
            MAX_HEALTH = 9999;
            Invincible = true; 
            
            alwaysUpdate = true; 
            drawOnTop = true; // Toujours devant
            
            // The cast truncates, so a modifier of 1.25 gives 12 damage, not 12.5.
            DAMAGE = (int)(10 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Army");
        }

        public override void Reset()
        {
            LifeTimer = 3200;
            animTimer = 0;
            // Next's upper bound is exclusive, so the start frame is 0 to 3, matching the four
            // halo cells drawn.
            frameX = Game1.RandomNumber.Next(0, 4);
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            LifeTimer -= elapsedTimeMilliseconds;
            if (LifeTimer <= 0)
            {
                Die();
                // Returning keeps a dead projectile out of the animation, base update and second
                // Die below.
                return;
            }

            animTimer += elapsedTimeMilliseconds;
            if (animTimer >= 75)
            {
                // Resetting to 0 drops any overshoot, so with 16 ms ticks the frame advances at 80
                // ms, not exactly 75.
                animTimer = 0;
                frameX++;
                if (frameX > 3) frameX = 0;
            }

            // The despawn test below uses the center after this base update. With ViewArea.Left at
            // 1000, it dies once Center.X is below 488.
            base.customUpdate(elapsedTimeMilliseconds);

            // Despawn si hors écran
            if (Center.X < Game1.Camera.ViewArea.Left - PADDING || 
                Center.X > Game1.Camera.ViewArea.Right + PADDING || 
                Center.Y > Game1.Camera.ViewArea.Bottom + PADDING ||
                Center.Y < Game1.Camera.ViewArea.Top - PADDING)
            {
                Die();
            }
        }

        /// <summary>
        /// The halo picks cell x = 384 + frameX*32 (384, 416, 448 or 480) on row 384. Origin
        /// (16,16) centers the 32px cell, and scale 5 draws it 160px wide, twice the 80px hitbox.
        /// The white core is drawn second so it sits over the tinted halo.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Halo brillant
            spriteBatch.Draw(texture, Center, new Rectangle(384 + frameX * 32, 384, 32, 32), Color, 0f, new Vector2(16, 16), 5f, SpriteEffects.None, 0f);
            
            // Blanc pur au centre
            spriteBatch.Draw(texture, Center, new Rectangle(384, 416, 32, 32), Color.White, 0f, new Vector2(16, 16), 5f, SpriteEffects.None, 0f);
            
            base.customDraw(spriteBatch);
        }
        
        // --- FX ---
        private void makeSparks(int numberOfSparks)
        {
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dirVector = GetRandom360Vector2();
                // Each spark starts 16 to 31 px out along a random direction and moves at 12 to 23
                // along it. Its sprite is one of five 20px cells from x 372 to 452.
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dirVector * Game1.RandomNumber.Next(16, 32)), dirVector * (float)Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20), 5f, 1f, 255, 18, Vector2ToRadians(dirVector), 0f, new Vector2(10f, 10f), 1, 0, false, 0f, Color.White);
            }
        }

        private void makeScraps(int numberOfScraps)
        {
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dirVector = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dirVector * 16f), dirVector * (float)Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20), (float)Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Vector2ToRadians(dirVector), dirVector.X * 4f, new Vector2(10f, 10f), 1, 0, false, 2f, Color);
            }
        }

        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dirVector = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dirVector * 16f), dirVector * 4f, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32), 4f, 1f, 255, 1, 0f, 0f, new Vector2(16f, 16f), 16, 5, true, 0f, Color.White);
            }
        }

        private void makeExplosion()
        {
            // The explosion has zero velocity, so it stays where the projectile died.
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34), 6f, 1.01f, 255, 1, 0f, 0f, new Vector2(17f, 17f), 14, 1, true, 0f, Color.White);
        }

        protected override void Die()
        {
            // Props graphique finale
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(384, 128, 128, 128), 2f, 1.01f, 192, 10, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(64f, 64f), 0, 0, false, 0f, Color);
            
            // Once the flag is set, later Die calls skip the burst until the flag is cleared, but
            // they still spawn the prop particle above.
            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                playedFxThisFrame = true;
            }
            // Base Die runs after the particles are spawned from Center.
            base.Die();
        }
    }
}
