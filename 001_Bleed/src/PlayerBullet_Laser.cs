/*
 * A hitscan beam. SetParameters casts a ray from Center along the direction. customUpdate then
 * runs a 90 ms live phase: the frame counts down, start and impact particles spawn every 80 ms,
 * and the ray is re-cast every 45+ ms to damage everything on it. A fade phase follows, counting
 * the frame back up and calling Die once it passes 3. Entity collision is off, so every hit comes
 * from the ray.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Laser : PlayerBullet
    {

        private const int NUMBER_OF_HITS = 2;
        private const float LIFE_TIME = 90f;
        /// <summary>
        /// SetParameters starts fxTimer at this value, so particles spawn on the first update.
        /// </summary>
        private const int FX_TIME = 80;
        

        private Ray ray = new Ray();
        private float fxTimer = 0;
        private float lifeTimer = 0;
        private float animTimer = 0;
        private float hitTimer = 0;
        private int frame = 0;
        private List<Entity> hitList = new List<Entity>();

        private Vector2 savedDirection = Vector2.Zero;


        public PlayerBullet_Laser()
        {
            width = 20;
            height = 20;
            
            collidesWithTiles = false;
            collidesWithEntities = false; //because we use the ray

            speed = 3;
            damage = 32;
            causesFlinching = true;
        }

        public override void SetParameters(Vector2 direction)
        {
            hitList.Clear();

            // Frame counts down during the live phase and up during the fade; customDraw moves the
            // source column 16 pixels left for each frame.
            frame = 2;
            
            animTimer = 0;
            fxTimer = FX_TIME;

            lifeTimer = LIFE_TIME;

            // Starts above the 45 ms threshold, so the first update deals damage at once.
            hitTimer = 1000;

            // The first hit tick in customUpdate replaces this list with a fresh ray cast.
            hitList = ray.FindAllCollisions(Center, direction);

            savedDirection = direction;

            base.SetParameters(direction);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            animTimer += elapsedTimeMilliseconds;

            if (lifeTimer > 0)
            {
                lifeTimer -= elapsedTimeMilliseconds;

                // The update that drains lifeTimer ends here; from the next update on, the fade
                // branch runs.
                if (lifeTimer <= 0)
                {
                    return;
                }
                
                if (animTimer >= 13)
                {
				    frame--;
				    animTimer = 0;
                }
                
                if (frame < 0)
                {
                    frame = 0;
                }

                
                fxTimer += elapsedTimeMilliseconds;
                if (fxTimer >= FX_TIME)
                {
                    ParticleFactory.getInstance().MakeP_LaserBeginning(Center, ray.Rotation);
                    ParticleFactory.getInstance().MakeP_LaserImpact(ray.EndPoint);
                    fxTimer = 0;
                }
                

                // Trace at 16 ms updates: hits land on the first update (hitTimer 1016) and the
                // fourth (48), and lifeTimer drains on the sixth, so each enemy on the beam is hit
                // twice.
                hitTimer += elapsedTimeMilliseconds;
                if (hitTimer > 45)
                {
                    hitList.Clear();
                    // Cast along savedDirection, so the beam keeps the direction it was fired in.
                    hitList = ray.FindAllCollisions(Center, savedDirection);
                    
                    foreach (Entity e in hitList)
                    {
                        // Only enemies and world entities are passed on; other entities on the ray
                        // are skipped.
                        if (e is Enemy || e is WorldEntity)
                        {
                            onCollision(e, Vector2.Zero);
                        }
                    }

                    hitTimer = 0;
                }
            }
            else
            {
                if (animTimer >= 20)
                {
				    frame++;
				    animTimer = 0;
                }
                
                // From frame 0, the fade takes four steps of 20 ms or more before Die.
                if (frame > 3)
                {
                    Die();
                    return;
                }

            }
		}

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }

        }

		public override void customDraw(SpriteBatch spriteBatch)
        {
            // A one-pixel-high strip is stretched by scale (4, ray.Length), so its length matches
            // the ray. Origin (8,1) anchors the strip's horizontal middle at Center.
            spriteBatch.Draw(texture, Center, new Rectangle
                (240 - frame* 16, 7, 16, 1), Color.White,                  
                    rotation, new Vector2(8, 1), new Vector2(4, ray.Length),               
                        SpriteEffects.None, 0);
        }
    }
}
