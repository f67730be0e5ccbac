/*
 * Plays the boss exit as a brief on-top decoration. The sprite is launched up and to one side,
 * slows by 4% per update, faces its motion and is removed after 1.6 seconds. It ignores all
 * collisions.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class WE_Rival_Outro : WorldEntity
    {
        private Texture2D texture;

        private float rotation = 0;

        /// <summary>
        /// This is read only in Reset, and the constructor's Reset sees the default true. After
        /// changing it, call Reset again for the new side to take effect.
        /// </summary>
        public bool MovingRight = true;

        private SpriteEffects spriteEffects
        {
            get
            {
                if (Velocity.X > 0)
                {
                    return SpriteEffects.FlipHorizontally;
                }

                return SpriteEffects.None;
            }
        }

        private int timer = 0;

        public WE_Rival_Outro() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 128;
            height = 128;

            Weight = 0;

            ignoreAllCollisions = true;

            alwaysUpdate = true;
            drawOnTop = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            timer = 0;

            if (MovingRight)
            {
                Velocity = new Vector2(9, -12);
            }
            else
            {
                Velocity = new Vector2(-9, -12);
            }

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Velocity is only scaled uniformly here, so the angle stays fixed unless something
            // else changes Velocity. Ten updates take (9, -12) to about (6.0, -8.0).
            rotation = Vector2ToRadians(Velocity);

            Velocity *= 0.96f;

            timer += elapsedTimeMilliseconds;
            if (timer > 1600)
            {
                Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            return;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(318, 256, 40, 64), Color.White, rotation, new Vector2(20, 32), 4, spriteEffects, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
