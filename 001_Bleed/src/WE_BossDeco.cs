/*
 * Draws a static, non-colliding decoration: one of five boss portraits, or for any other index a
 * smaller challenge emblem. A level sets it up through SetParameters after construction. Reset
 * clears the mirroring, so a reused instance starts unflipped. customUpdate does nothing, so the
 * object only matters at draw time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_BossDeco : WorldEntity
    {
        SpriteEffects spriteEffects = SpriteEffects.None;
        int bossNum = 0;

        public WE_BossDeco()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
        }

        public override void Reset()
        {
            spriteEffects = SpriteEffects.None;
            base.Reset();
        }

        /// <summary>
        /// Indices 0 to 4 pick a boss column; anything else, such as 5 or -2, becomes -1 and
        /// switches customDraw to the emblem. A false flag leaves the current effect as it is, so
        /// only Reset returns it to None.
        /// </summary>
        public void SetParameters(int bossNum, bool flipped)
        {
            this.bossNum = bossNum;

            if (this.bossNum < 0 || this.bossNum > 4)
            {
                this.bossNum = -1; //this means we'll draw the challenge deco instead of the boss deco
            }
            if (flipped)
            {
                this.spriteEffects = SpriteEffects.FlipHorizontally;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (bossNum >= 0)
            {
                // Cuts a 128x200 cell whose column starts at bossNum * 128 (boss 2 starts at x
                // 256). It is scaled by 4 and centred on Center because the origin is the cell's
                // middle. The grey tint halves each colour channel.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                                    Center,
                                                    new Rectangle(bossNum * 128, 390, 128, 200),
                                                    new Color(128, 128, 128),
                                                    0f,
                                                    new Vector2(64, 100),
                                                    4,
                                                    spriteEffects,
                                                    0f);
            }
            else
            {
                // The 128x70 emblem is centred on a point 256 pixels below Center rather than on
                // Center itself.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                                    Center + new Vector2(0, 256),
                                                    new Rectangle(0, 520, 128, 70),
                                                    new Color(128, 128, 128),
                                                    0f,
                                                    new Vector2(64, 35),
                                                    4,
                                                    spriteEffects,
                                                    0f);
            }
            base.customDraw(spriteBatch);
        }
    }
}
