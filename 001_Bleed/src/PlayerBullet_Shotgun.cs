/*
 * A pellet that slows down as it flies. SetParameters gives it a random speed of 26 to 31 and a
 * slightly jittered direction. Each update runs five substeps that slow it, set its damage from
 * its current speed and run the base step. It disappears once its speed drops to 5.5. Each enemy
 * takes damage from it only once; later contacts only slow it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Shotgun : PlayerBullet
    {
        private const float DEACCEL_SPEED = 0.975f;
        private const float DIE_SPEED = 5.5f;
        
        private Vector2 changeInVelocity = Vector2.Zero;


        /// <summary>
        /// Enemies this pellet has already damaged; cleared for each shot.
        /// </summary>
        private List<Entity> alreadyHit = new List<Entity>();
        
        public PlayerBullet_Shotgun()
        {
            width = 40;
            height = 40;
            Weight = 0;
            collidesWithTiles = true;
            collidesWithEntities = true;

            speed = 30;
            // updateBullet sets the real value from speed bands.
            damage = 0; //later
            causesFlinching = true;
        }

        
        public override void SetParameters(Vector2 direction)
        {
            Alive = true;

            // Random.Next excludes its upper bound, so the speed is 26 to 31.
            speed = Game1.RandomNumber.Next(26, 32);
            // Adds between -2 and 2 steps of 1/17.5 (up to about 0.114) to each axis before
            // normalizing, which spreads the pellets slightly.
            direction.X += (Game1.RandomNumber.Next(-2, 3) / 17.5f);
            direction.Y += (Game1.RandomNumber.Next(-2, 3) / 17.5f);
            
            if (direction != Vector2.Zero)
            {
                direction.Normalize();
            }
            
            // Normalizing first means the jitter changes only the angle, and speed alone sets the
            // length.
            direction *= speed; //very imp! we need the element of randomness!

            Velocity = direction;

            rotation = Vector2ToRadians(Velocity);

            alreadyHit.Clear();
        }
        
        private void updateBullet(int elapsedTimeMilliseconds)
        {
            // The change is -2.5% of velocity per substep, scaled by EntityTimeSpeed, so slowed
            // time also slows the deceleration.
            changeInVelocity = ((Velocity*DEACCEL_SPEED) - Velocity);

            changeInVelocity *= EntityTimeSpeed;

            Velocity += changeInVelocity;

            // At time speed 1 with no hits, a speed of 30 falls to 5.5 in about 67 substeps
            // (0.975^67 ≈ 0.18), roughly 14 updates.
            if (Velocity.Length() <= DIE_SPEED)
            {
                Alive = false;
                return;
            }

            float currentSpeed = Velocity.Length();
            // Above 24 gives 7, above 18 gives 6, above 9 gives 5, otherwise 4. Because the pellet
            // dies at 5.5, the 4 band covers speeds from 5.5 to 9.
            if (currentSpeed > 24)
            {
                damage = 7;
            }
            else if (currentSpeed > 18)
            {
                damage = 6;
            }
            else if (currentSpeed > 12)
            {
                damage = 5;
            }
            else if (currentSpeed > 9)
            {
                damage = 5;
            }
            else
            {
                damage = 4;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            updateBullet(elapsedTimeMilliseconds);
            updateBullet(elapsedTimeMilliseconds);
            updateBullet(elapsedTimeMilliseconds);
            updateBullet(elapsedTimeMilliseconds);
            updateBullet(elapsedTimeMilliseconds);
            
		}

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle
                (248, 200, 8, 24), Color.White,                  
                    rotation, new Vector2(4, 12), 4f,               
                        SpriteEffects.None, 0);
            
            base.customDraw(spriteBatch);
        }
        
        protected override void Die()
        {
            ParticleFactory.getInstance().MakeP_ShotgunHit(Center);
            base.Die();
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                if (!alreadyHit.Contains(other))
                {
                    ((Enemy)other).TakeDamage_RemainVulnerable(damage, causesFlinching);

                    ParticleFactory.getInstance().MakeP_ShotgunHit(Center);
                    alreadyHit.Add(other);
                    // The first hit on an enemy cuts speed by a quarter, which can also drop the
                    // damage band for the next target.
                    Velocity *= 0.75f;
                }
                else if ((other).Alive)
                {
                    // Still overlapping an enemy it already damaged, so it loses another 5% of
                    // speed on each contact.
                    Velocity *= 0.95f;
                }
                
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }


    }
}
