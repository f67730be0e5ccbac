/*
 * Draws a wide, solid tram that can animate by flipping between two frames. Outside code sets
 * Animating to start or stop the flicker, and calls SetDrawOnTop to draw it above other entities.
 * While Animating is false, the tram rests on the first frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_HorTram : WorldEntity
    {
        public bool Animating = false;
        int animTimer = 0;

        public WE_HorTram()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 1024; //retrofitted dimensions for wide-spanning
            this.height = 256;
            this.Weight = 0f;
            this.ignoreAllCollisions = false;
            this.alwaysUpdate = true;
        }
        
        public override void Reset()
        {
            base.Reset();
        }

        //this is temporary function which makes boss tram drawn on top.
        public void SetDrawOnTop(bool drawOnTop)
        {
            this.drawOnTop = drawOnTop;
        }

        int frameY = 0;

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //animate the tram ONLY when animtating flag is turned on. this is toggled off at boss battle.
            if (Animating)
            {
                animTimer += elapsedTimeMilliseconds;
                // Every 41 ms or more the frame flips between 0 and 1. Leftover time is dropped
                // when the timer restarts.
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
                frameY = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);

        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame 0 is the 290x86 cell at y 320, and frame 1 is the cell 86 below it. Scale 4
            // makes the tram 1160x344 on screen, wider than its 1024x256 bounds.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                    this.Center,
                                    new Rectangle(0, 320 + frameY * 86, 290, 86),
                                    Color.White,
                                    0f,
                                    new Vector2(145, 45),
                                    4,
                                    SpriteEffects.None,
                                    0f);
            base.customDraw(spriteBatch);
        }
    }
}
