/*
 * An instant hitscan round. SetParameters finds the nearest entity along the ray, and the first
 * customUpdate damages that entity (or triggers it if it is a world entity) and removes the
 * bullet; nothing is drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Minigun : PlayerBullet
    {
        private Ray ray = new Ray();
        private Entity hitEntity = null;

        public PlayerBullet_Minigun()
        {
            width = 20;
            height = 20;
            
            collidesWithTiles = false;
            collidesWithEntities = false; //because we use the ray

            speed = 3;
            damage = 8;
            causesFlinching = true;
        }
        
        public override void SetParameters(Vector2 direction)
        {
            // The target is resolved once at launch and does not change afterwards.
            hitEntity = ray.FindNearestCollision(Center, direction);
            base.SetParameters(direction);
        }

		public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (hitEntity != null)
            {
                // ray.EndPoint goes in as the adjustment vector, which onCollision does not read.
                onCollision(hitEntity, ray.EndPoint);
            }
            
            // Set whether or not anything was hit, so the round lives for exactly one update.
            Alive = false;
		}

		public override void customDraw(SpriteBatch spriteBatch)
        {
		}

        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
            {
                return false;
            }

            // Besides entities that ignore collisions, this excludes the bullet itself; every
            // other entity counts.
            if (entity == this)
            {
                return false;
            }

            return true;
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
    }
}
