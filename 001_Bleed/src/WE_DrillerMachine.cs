/*
 * Animates a wide machine built from five identical drill sprites in a row plus one piece drawn
 * above them. customUpdate advances all five frame counters together through 0, 1, 2, and
 * customDraw uses each counter to pick its drill's source column. Reset sets their staggered
 * starting frames.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DrillerMachine : WorldEntity
    {
    	// Animation stuffs
	    private int frameX1;
    	private int frameX2;
    	private int frameX3;
    	private int frameX4;
        private int animTimer = 0;
        private int frameX5 = 0;

        public WE_DrillerMachine() {
        	game = Game1.GetInstance();
        	// Five 48-pixel segments at scale 4 give a width of 960, matching draw offsets 192
        	// apart, from -384 to 384.
        	width = 48 * 4 * 5;
        	height = 32 * 4;
        	Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
        }

        public override void Reset() {
            // Starting frames 1, 0, 2, 1, 0 keep neighbouring drills out of step. All five then
            // advance together, so the stagger holds.
            frameX1 = 1;
            frameX2 = 0;
            frameX3 = 2;
            frameX4 = 1;
            frameX5 = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds) {
            
            this.animTimer += elapsedTimeMilliseconds;
            // The timer resets to 0 rather than subtracting 25, so leftover milliseconds are
            // dropped: 40 ms elapsed still advances just one frame.
            if (this.animTimer >= 25) {
                frameX1++;
                frameX2++;
                frameX3++;
                frameX4++;
                frameX5++;

                if (frameX1 > 2) frameX1 = 0;
                if (frameX2 > 2) frameX2 = 0;
                if (frameX3 > 2) frameX3 = 0;
                if (frameX4 > 2) frameX4 = 0;
                if (frameX5 > 2) frameX5 = 0;

                this.animTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// The top piece is a 238x54 region drawn centred 120 units above Center.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch) {
            //extras
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(0 * 4, (-30 * 4)),
			    new Rectangle(0, 0, 238, 54), Color.White, 0.0f,
			    new Vector2(119, 27), 4, SpriteEffects.None, 0);

            // Source x is 50 per frame, so frames 0..2 read columns at 0, 50 and 100 on row y 108.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(-96 * 4, 0),
			    new Rectangle(50 * frameX1, (3 * 36), 50, 112), Color.White, 0.0f,
			    new Vector2(25, 17), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(-48 * 4, 0),
			    new Rectangle(50 * frameX2, (3 * 36), 50, 112), Color.White, 0.0f,
			    new Vector2(25, 17), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(0 * 4, 0),
			    new Rectangle(50 * frameX3, (3 * 36), 50, 112), Color.White, 0.0f,
			    new Vector2(25, 17), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(48 * 4, 0),
			    new Rectangle(50 * frameX4, (3 * 36), 50, 112), Color.White, 0.0f,
			    new Vector2(25, 17), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(96 * 4, 0),
			    new Rectangle(50 * frameX5, (3 * 36), 50, 112), Color.White, 0.0f,
			    new Vector2(25, 17), 4, SpriteEffects.None, 0);
        }
    }
}
