/*
 * Draws a non-colliding arrow sprite facing left or right at an adjustable transparency.
 * SetParameters chooses the facing, and the public Alpha can be changed from outside and is
 * clamped each update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_HelpfulArrow : WorldEntity
    {
        public int Alpha = 192;
        private bool facingRight = false;

        public WE_HelpfulArrow() {
            width = 128;
            height = 128;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            ignoreAllCollisions = true;
        }

        public void SetParameters(bool facingRight) {
            this.facingRight = facingRight;
        }

        public override void customUpdate(int elapsedTimeMilliseconds) {
            // Clamps to 0..255 so the (byte) cast in customDraw maps directly; for example, 300
            // becomes 255 and -5 becomes 0.
            if (Alpha > 255)
                Alpha = 255;
            if (Alpha < 0)
                Alpha = 0;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // The 72x32 frame is flipped only when facing right. Its origin (36,16) is the frame's
            // middle, and scale 4 makes it 288x128 on screen.
            if (facingRight) {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center,
                    new Rectangle(252, 209, 72, 32),
                    new Color(255, 255, 255, (int)(byte)Alpha), 0,
                    new Vector2(36, 16), 4, SpriteEffects.FlipHorizontally, 0);
            } else {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(252, 209, 72, 32),
                    new Color(255, 255, 255, (int)(byte)Alpha), 0, new Vector2(36, 16),
                    4, SpriteEffects.None, 0);
            }

            base.customDraw(spriteBatch);
        }
    }
}
