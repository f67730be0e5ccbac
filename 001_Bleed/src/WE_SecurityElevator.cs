/*
 * A wide elevator platform that only animates. While other code holds Animating true, frames 0 and
 * 1 alternate every 41 ms; otherwise frame 2 is shown and the timer is cleared.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_SecurityElevator : WorldEntity
    {
        int animTimer = 0, frameY = 0;
        public bool Animating = false;

        #region Constructor

        public WE_SecurityElevator()
            : base()
        {
            game = Game1.GetInstance();
            width = 32 * 32;
            height = 96;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
        }
        #endregion

        #region Interface

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Animating)
            {
                animTimer += elapsedTimeMilliseconds;
                if (animTimer >= 41)
                {
                    frameY++;
                    if (frameY > 1)
                        frameY = 0;
                    animTimer = 0;
                }
            }
            else
            {
                animTimer = 0;
                frameY = 2;
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Rows are 74 pixels apart (64 + 10), so frame 2 starts at y 148. The 258-pixel-wide
            // image is scaled four times and hung from its row 54 rather than its middle.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(0, frameY * 64 + frameY * 10, 258, 74), Color.White, 0, new Vector2(258/2, 54), new Vector2(4, 4), SpriteEffects.None, 0);
        }

        #endregion
    }
}
