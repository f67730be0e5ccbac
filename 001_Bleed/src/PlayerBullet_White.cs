/*
 * A bullet driven by the HUD's white-bullet style rank. Reset reads the rank to set lifetime,
 * colour row and damage. customUpdate runs the base step once per rank each update and leaves a
 * trail of its own sprite every 20+ ms. When lifeTimer runs out, the bullet bursts into three
 * tinted sparks and disappears. Die shows a larger tinted burst plus three sparks, and getColour
 * turns the rank into the tint.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Color = Microsoft.Xna.Framework.Color;

namespace RenneVel
{
    public class PlayerBullet_White : PlayerBullet
    {
        private int fxTimer = 0;
        
        /// <summary>
        /// Reset overwrites this.
        /// </summary>
        private int lifeTimer = 500;
        /// <summary>
        /// The rank captured at Reset; it picks the sprite row and the tint.
        /// </summary>
        private int colourNumber = 0;

        public PlayerBullet_White()
        {
            width = 64;
            height = 64;
			
            collidesWithTiles = true;
            collidesWithEntities = true;
			
            speed = 16;
            damage = 3;
            causesFlinching = true;
        }
		
        public override void Reset()
        {
            base.Reset();
            // Each rank shortens life by 24 ms, e.g. rank 3 gives 400 - 72 = 328 ms.
            lifeTimer = 400 - (IJCHUDEngine.GetInstance().StyleRank_WhiteBulletOnly * 24);
            colourNumber = IJCHUDEngine.GetInstance().StyleRank_WhiteBulletOnly;
            // Rank 3 gives (int)11.25 = 11, and the Player_White bonus then makes it (int)(11 ×
            // 1.125) = 12.
            damage = (int)(3.75f * colourNumber);

            //Bonus damage
            if (Game1.Player != null && Game1.Player is Player_White)
            {
                damage = (int)(damage * 1.125f);
            }
        }
		
		public override void customUpdate(int elapsedTimeMilliseconds)
        {
            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer > 20)
            {
                // The trail particle reuses the bullet's own row: rank 1 is at y 464, and each
                // higher rank is 20 pixels lower.
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle
                (236, 464 + (colourNumber - 1) * 20, 20, 20), 4, 0.975f, 255 - 63, 32, rotation, 0, new Vector2(10, 7), 1, 0, false, 0f, Color.White);
			   
                fxTimer = 0;
            }
            
            // The rank is read again on every update rather than taken from colourNumber, so a
            // rank change after Reset changes how many base steps run.
            for (int i = 0; i < IJCHUDEngine.GetInstance().StyleRank_WhiteBulletOnly; i++)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }

            lifeTimer -= elapsedTimeMilliseconds;
            if (lifeTimer <= 0)
            {
                Vector2 velAdj = Vector2.Zero;
                // On expiry, small sparks fly out in random directions at speeds 4 to 11. Alive is
                // set directly, so Die's larger burst does not play.
                for (int i = 0; i < 3; i++)
                {
                    velAdj = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (velAdj * 8), velAdj * (Game1.RandomNumber.Next(4, 12)), texture, new Rectangle
                    (230, 464, 6, 6), Game1.RandomNumber.Next(5, 10), .95f, 255, 12, 0, 0, new Vector2(3, 3), 1, 0, false, 0, getColour(colourNumber));
                }

				Alive = false;
			}
		}

		protected override void Die()
        {
            // Makes the burst play only once.
            if (!Alive)
            {
                return;
            }
            
			ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle
			(204, 512, 32, 32), 4, 1.025f, 255, 24, 0, 0, new Vector2(16, 16), 1, 0, false, 0, getColour(colourNumber));

            Vector2 velAdj = Vector2.Zero;
            for (int i = 0; i < 3; i++)
            {
                velAdj = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (velAdj * 8), velAdj * (Game1.RandomNumber.Next(4, 12)), texture, new Rectangle
                (230, 464, 6, 6), Game1.RandomNumber.Next(5, 9), .95f, 255, 12, 0, 0, new Vector2(3, 3), 1, 0, false, 0, getColour(colourNumber));
            }
            
            base.Die();
        }

        

        /// <summary>
        /// Ranks 1 to 5 map to fixed RGB tints; any other value, including 0, gets the last one.
        /// </summary>
        private Color getColour(int colorNumber)
        {
            Color customColour = Color.White;
            if (colorNumber == 1)
            {
                customColour = new Color(255, 255, 255);
            }
            else if (colorNumber == 2)
            {
                customColour = new Color(24, 106, 239);    
            }
            else if (colorNumber == 3)
            {
                customColour = new Color(36, 222, 83);    
            }
            else if (colorNumber == 4)
            {
                customColour = new Color(247, 211, 7);  
            }
            else if (colorNumber == 5)
            {
                customColour = new Color(251, 29, 29);
            }
            else
            {
                customColour = new Color(241, 14, 223);
            }
            
            return customColour;
        }

		public override void customDraw(SpriteBatch spriteBatch)
        {
            // Uses the same row as the trail particle, drawn from a 20-pixel cell with origin
            // (10,7) at scale 4.
            spriteBatch.Draw(texture, Center, new Rectangle
            (236, 464 + (colourNumber - 1) * 20, 20, 20), Color.White, 
                rotation, new Vector2(10, 7), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
