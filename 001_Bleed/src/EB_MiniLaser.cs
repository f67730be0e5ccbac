/*
 * A small, reflectable enemy laser. It has the same base damage and speed as the bouncing laser,
 * switches between two 16x40 frames about every 50 ms, and is drawn rotated by its rotation at
 * four times scale.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_MiniLaser : EnemyBullet
    {
        private Texture2D texture;
        private int frameX;

        private int frameTimer = 0;

        public EB_MiniLaser()
            : base()
        {
            width = 40;
            height = 40;

            collidesWithEntities = false;
            collidesWithTiles = false;

            // Base damage is 10, scaled by the difficulty modifier and truncated to a whole
            // number.
            DAMAGE = (int)(10.0f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            MoveSpeed = 15;

            reflectable = true;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            if (frameTimer > 50)
            {
                frameX++;
                // Only frames 0 and 1 are used, at source x 168 and 184.
                if (frameX > 1)
                {
                    frameX = 0;
                }
                frameTimer = 0;
            }
        }

        protected override void Die()
        {
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The origin (8,20) is the centre of the 16x40 frame, so the sprite turns around
            // Center instead of around a corner.
            spriteBatch.Draw(texture, Center, new Rectangle(168 + (frameX * 16), 208, 16, 40), Color.White,
                rotation, new Vector2(8, 20), 4, 0, 0);
            base.customDraw(spriteBatch);
        }
    }
}
