/*
 * Base for objects that player bullets wear down. Each bullet hit subtracts its Damage from health
 * and notifies the HUD. At zero or below, Die pays pointWorth to the player and marks the object
 * dead.
 */
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DestructibleObject : WorldEntity
    {
        protected int pointWorth = 2;
        protected int health = 1;

        public WE_DestructibleObject() {
            game = Game1.GetInstance();
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            Passable = true;
        }

        public override void Reset() {
            base.Reset();
        }

        public override void TriggerCollision(Entity other, Microsoft.Xna.Framework.Vector2 adjVector) {
            // Dead objects ignore hits, which keeps Die from running again.
            if (!Alive)
                return;

            if (other is PlayerBullet) {
                health -= ((PlayerBullet)other).Damage;

                IJCHUDEngine.GetInstance().HitDestructibleObject();

                if (health <= 0)
                    Die();
            }
        }

        protected virtual void Die() {
            Game1.Player.AddStat_Money(pointWorth);
            Alive = false;
        }
    }
}
