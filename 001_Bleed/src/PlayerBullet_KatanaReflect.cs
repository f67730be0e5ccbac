/*
 * Small fast projectile spawned when the katana reflects an enemy bullet. It collides with tiles
 * and entities, runs the base update four times per frame, and leaves a hit particle when it dies.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_KatanaReflect : PlayerBullet
    {
        
        public PlayerBullet_KatanaReflect()
        {
            width = 16;
            height = 16;
            
            collidesWithTiles = true;
            collidesWithEntities = true;

            speed = 30;
            damage = 15;
            causesFlinching = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Four base steps per update with the same elapsed time, so whatever the base update
            // advances happens four times per frame.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

		public override void customDraw(SpriteBatch spriteBatch)
        {
            // A fixed 32-pixel cell drawn at scale 6 around origin (27,5), turned back 45 degrees
            // from rotation.
            spriteBatch.Draw(texture, Center, new Rectangle
                (96, 144, 32, 32), Color.White,                  
                    rotation - MathHelper.ToRadians(45f), new Vector2(27, 5), 6f,               
                        SpriteEffects.None, 0);
            
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeP_ShotgunHit(Center);
            base.Die();
        }
    }
}
