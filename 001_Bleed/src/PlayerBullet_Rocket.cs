/*
 * An accelerating explosive. Each update adds a quarter of its velocity, scaled by
 * EntityTimeSpeed, caps its speed at 30, cycles three flame frames and drops trail particles
 * behind it. Touching a relevant entity or a tile calls Die, which shakes the camera and spawns
 * two explosions.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Rocket : PlayerBullet
    {
        private const float SPEED_INCREASE = 1.25f;
        private const int MAX_SPEED = 30;

        private const int FX_TIME = 40;
        
        private int fxTimer = 0;

        private int frame = 0;
        private int animTimer = 0;

        public PlayerBullet_Rocket()
        {
        	width = 40;
        	height = 40;
            
        	collidesWithTiles = true;
        	collidesWithEntities = true;
			
        	speed = 3;
        	damage = 30;
        	causesFlinching = true;
        }
		
		public override void customUpdate(int elapsedTimeMilliseconds)
		{
            // temp ends as 0.25 × Velocity × EntityTimeSpeed. At time speed 1, a launch speed of 3
            // becomes 3.75, then 4.69, then 5.86, and reaches the cap of 30 on the 11th update.
            Vector2 temp = Velocity*SPEED_INCREASE;
            temp = temp - Velocity;

            temp *= EntityTimeSpeed;

            Velocity += temp;

            if (Velocity.Length() > MAX_SPEED)
            {
                Velocity.Normalize();
                Velocity *= MAX_SPEED;
            }

            animTimer += elapsedTimeMilliseconds;
            // Cycles frames 0, 1 and 2, stepping each time the timer passes 62 ms.
            if (animTimer > 62)
            {
                frame++;
                if (frame > 2)
                {
                    frame = 0;
                }

                animTimer = 0;
            }

            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer > FX_TIME)
            {
                fxTimer = 0;
                Vector2 adj = Velocity;
                adj.Normalize();
                // Places the trail 2.25 widths behind the centre, opposite the direction of
                // travel.
                adj *= Width * 2.25f;
                ParticleFactory.getInstance().MakeP_RocketTrail(Center - adj, Velocity);
            }

		    base.customUpdate(elapsedTimeMilliseconds);
		}

		public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle
                (48 + frame * 16, 48, 16, 32), Color.White,                  
                    rotation, new Vector2(8, 16), 3.2f,               
                        SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
		
        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            Die();
        }

        protected override void collidedWithTile(Vector2 adjVector)
        {
            Die();
        }

        protected override void Die()
        {
            // Makes an entity hit and a tile hit in the same update explode only once.
            if (!Alive)
            {
                return;
            }

            Alive = false;

            //Shake the cam
            Game1.Camera.Shake(Vector2.Zero, 30, .95f);

            // The inner blast deals the full 30 damage within radius 320; the outer blast deals
            // half (15) within 512.
            EntityFactory.getInstance().makePB_Explosion(Center, damage, 320, false);

            EntityFactory.getInstance().makePB_Explosion(Center, damage/2, 512, false);
        }
    }
}
