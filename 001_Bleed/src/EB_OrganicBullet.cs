/*
 * Enemy projectile that flips between two sprite frames, takes its damage from the difficulty on
 * each Reset, and leaves a splat particle when it dies. It removes itself once its lifetime runs
 * out. The Yellow flag picks one of two sprite columns for both the flight frames and the death
 * particle. Reset does not touch Yellow, so a reused bullet keeps its old colour unless the
 * spawner sets it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class EB_OrganicBullet : EnemyBullet
    {
        /// <summary>
        /// Milliseconds of flight before the bullet removes itself; the check is a strict
        /// greater-than, so the bullet lasts just over 2000 ms.
        /// </summary>
        const int LIFE_TIME = 2000;

        int frameX;
        int animTimer;
        int lifeTimer = 0;
        public bool Yellow = false;

        public EB_OrganicBullet()
        {
            width = height = 32;
            Weight = 0.0f;
            drawOnTop = true;
            DAMAGE = 10;
        }

        public override void Reset()
        {
            // Clearing the timers gives a reused bullet a full lifetime and restarts its animation
            // at frame 0.
            lifeTimer = animTimer = frameX = 0;
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    DAMAGE = 8;
                    break;
                case DifficultyLevel.Normal:
                    DAMAGE = 9;
                    break;
                case DifficultyLevel.Hard:
                    DAMAGE = 10;
                    break;
                case DifficultyLevel.VeryHard:
                    DAMAGE = 10;
                    break;
            }
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            animTimer += elapsedTimeMilliseconds;
            // Advances one frame each time 41 ms or more have built up and wraps after frame 1, so
            // the sprite alternates between two frames; any time beyond 41 ms is discarded.
            if (animTimer >= 41)
            {
                animTimer = 0;
                frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }
            }

            lifeTimer += elapsedTimeMilliseconds;
            if (lifeTimer > LIFE_TIME)
            {
                Alive = false;
                Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Yellow)
            {
                // The 16×16 source is drawn at scale 4.25 around its middle (origin 8,8), about 68
                // pixels across and centred on the bullet; each frame moves the source 16 pixels
                // right.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(240 + (frameX * 16), 76, 16, 16), Color.White, 0.0f, new Vector2(8.0f, 8.0f), 4.25f, SpriteEffects.None, 0.0f);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(288 + (frameX * 16), 76, 16, 16), Color.White, 0.0f, new Vector2(8.0f, 8.0f), 4.25f, SpriteEffects.None, 0.0f);
            }
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // Both colours use the same row at y 92, in the same column as their flight frames.
            if (Yellow)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero,
                game.CurrentLevel.EntityTexture, new Rectangle(240, 92, 16, 16),
                5.5f, 1.0f, 255, 1,
                Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0.0f,
                new Vector2(8.0f, 8.0f), 24, 2,
                true);
            }
            else
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero,
                game.CurrentLevel.EntityTexture, new Rectangle(288, 92, 16, 16),
                5.5f, 1.0f, 255, 1,
                Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0.0f,
                new Vector2(8.0f, 8.0f), 24, 2,
                true);
            }
            if (Alive)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");
                base.Die();
            }
        }     
    }
}
