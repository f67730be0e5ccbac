/*
 * A melee hitbox that lasts one update. SetParameters_SPECIAL revives it with zero velocity and a
 * damage value from the caller. customUpdate runs the base step once and then calls Die, and
 * touching an enemy damages it and ends the hitbox at once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Melee : PlayerBullet
    {
        public PlayerBullet_Melee()
        {
            width = 100;
            height = 100;
            
            collidesWithTiles = false;
            collidesWithEntities = true;

            speed = 0;
            // Stays 0 unless SetParameters_SPECIAL supplies a value.
            damage = 0;
            causesFlinching = false;
        }

        public void SetParameters_SPECIAL(int damage)
        {
            Alive = true;
            Velocity = Vector2.Zero;

            this.damage = damage;
		}
		
		public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            // Dies right after one base step, so any contact has to happen during that step.
            Die();
		}

		public override void customDraw(SpriteBatch spriteBatch)
        {
            base.customDraw(spriteBatch);
        }
        

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
                // Damaging an enemy ends the hitbox immediately.
                Die();
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }
    }
}
