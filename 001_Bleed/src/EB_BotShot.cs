/*
 * Defines a bullet that flies at MoveSpeed 15, collides with tiles but not entities, and can be
 * reflected. Each update steps a three-frame animation, and customDraw rotates the current frame
 * by the inherited rotation. Die spawns a burst of particles and plays a sound before handing off
 * to the base class. IsBlack switches every sprite-sheet region to the black variant.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_BotShot : EnemyBullet
    {
        private Texture2D texture;

        private int frameX;
        private int frameTimer = 0;

        public bool IsBlack = false;

        public EB_BotShot()
        {
            width = 32;
            height = 32;
            collidesWithEntities = false;
            collidesWithTiles = true;
            // Base damage of 10 is scaled by the difficulty modifier and then truncated, so a
            // modifier of 1.5 gives 15 and 0.75 gives 7.
            DAMAGE = (int)(10 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            MoveSpeed = 15;
            reflectable = true;
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Lasers");
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            // The frame advances once more than 20 ms have built up, cycling frameX through 0, 1,
            // 2. Any leftover time is dropped when the timer resets.
            frameTimer += elapsedTimeMilliseconds;
            if(frameTimer > 20)
            {
                frameX++;
                if (frameX > 2)
                {
                    frameX = 0;
                }
                frameTimer = 0;
            }
        }

        protected override void Die()
        {
            if (IsBlack)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(414, 214, 28, 28), 4f, 1.05f, 255, 32, 0, 0, new Vector2(14, 14), 1, 1, false, 0, Color.White);
            }
            else
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(386, 214, 28, 28), 4f, 1.05f, 255, 32, 0, 0, new Vector2(14, 14), 1, 1, false, 0, Color.White); //386 214
            }
            // Three extra copies scatter outward. Each starts 4–7 px from Center along a random
            // direction and moves along that same direction at 4–11 times its unit length, because
            // Random.Next excludes its upper bound.
            Vector2 ranVector = Vector2.Zero;
            for (int x = 0; x < 3; x++)
            {
                ranVector = GetRandom360Vector2();
                if (IsBlack)
                {
                    ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(4, 8), ranVector * Game1.RandomNumber.Next(4, 12), texture, new Rectangle(414, 214, 28, 28), 1.5f, 1f, 255, 20, 0, 0, new Vector2(14, 14), 1, 1, false, 0, Color.White);
                }
                else
                {
                    ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(4, 8), ranVector * Game1.RandomNumber.Next(4, 12), texture, new Rectangle(386, 214, 28, 28), 1.5f, 1f, 255, 20, 0, 0, new Vector2(14, 14), 1, 1, false, 0, Color.White); //386 214
                }
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit4");
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (IsBlack)
            {
                // The 20-wide frames sit side by side from x 226, with the black row at y 170 and
                // the normal row at 136. The origin (10,17) is the frame centre, so the 3.5x scale
                // and the rotation pivot around Center.
                spriteBatch.Draw(texture, Center, new Rectangle(226 + frameX * 20, 170, 20, 34), Color.White, rotation, new Vector2(10, 17), 3.5f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, Center, new Rectangle(226 + frameX * 20, 136, 20, 34), Color.White, rotation, new Vector2(10, 17), 3.5f, SpriteEffects.None, 0);
            }
            base.customDraw(spriteBatch);
        }
    }
}
