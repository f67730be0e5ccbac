/*
 * Provides the damaging part of the chainsaw: a 96x96 box that hits entities but ignores tiles.
 * Each update picks damage from the global time speed. On contact it hurts enemies without taking
 * their vulnerability away and shakes the camera, or passes the hit on to world entities. It never
 * kills itself on contact.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //attack box along the chainsaw that actually damages enemies
    public class PlayerBullet_ChainsawBlade : PlayerBullet
    {
        private int DAMAGE_NORMAL = 4;
        /// <summary>
        /// Used whenever Game1.TimeSpeed is anything other than exactly 1, faster speeds included.
        /// </summary>
        private int DAMAGE_SLOWED = 7; //stronger while time is slowed

        public PlayerBullet_ChainsawBlade() : base()
        {
            width = 96;
            height = 96;

            collidesWithTiles = false;
            collidesWithEntities = true;

            speed = 1;
            damage = 4;
            causesFlinching = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The damage is chosen again on every update, so a change in time speed applies to the
            // next hit.
            if (Game1.TimeSpeed == 1f)
            {
                damage = DAMAGE_NORMAL;
            }
            else
            {
                damage = DAMAGE_SLOWED;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage_RemainVulnerable(damage, causesFlinching);
                // No Die here, so one blade can hit several enemies while it is active.
                Game1.Camera.Shake(Vector2.Zero, 10f);
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }
    }
}
