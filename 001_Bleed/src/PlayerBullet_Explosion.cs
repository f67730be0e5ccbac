/*
 * Provides a one-shot area blast. SetParameters plays the explosion sound and spawns effects at
 * Center before handing off to the base. customUpdate runs the base update once and then kills the
 * blast, so it lives for a single update. On contact it damages an enemy, in a normal way or a way
 * that leaves the enemy vulnerable, or it triggers a world entity. SetDamageAndSize can change the
 * damage, the square size and the vulnerability mode.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //basic explosion weapon
    public class PlayerBullet_Explosion : PlayerBullet
    {
        /// <summary>
        /// False uses TakeDamage. True uses TakeDamage_RemainVulnerable.
        /// </summary>
        private bool remainVulnerable = false; //some explosions allow enemies to remain invul or vulnerable

        public PlayerBullet_Explosion() : base()
        {
            // Defaults of 256 by 256 and 32 damage apply unless SetDamageAndSize replaces them.
            width = 256;
            height = 256;

            collidesWithTiles = false;
            collidesWithEntities = true;
            
            speed = 1;
            damage = 32;
            causesFlinching = true;
        }

        /// <summary>
        /// Sets width and height to the same size, so the blast is always square.
        /// </summary>
        public void SetDamageAndSize(int damage, int size, bool remainVulnerable)
        {
            this.damage = damage;
            width = size;
            height = size;
            this.remainVulnerable = remainVulnerable;
        }

        public override void SetParameters(Vector2 direction)
        {
            // Sound and particles appear at Center, so Center should be set before this call.
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxExplosion");
            ParticleFactory.getInstance().MakeP_Explosion(Center);
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(96, 0, 48, 48), 4f, 1.1f, 80, 6, 0f, 0f, new Vector2(24, 24), 8, 1, true, 0f, Color.White);

            base.SetParameters(direction);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Dies after its first update, so enemies can only be hit during that update.
            Die(); //instantly remove from game after update (remove sprite, free-up collision area, etc)
        }
        
        public override void customDraw(SpriteBatch spriteBatch)
        {
            base.customDraw(spriteBatch);
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                if (!remainVulnerable)
                {
                    ((Enemy)other).TakeDamage(damage, causesFlinching);
                }
                else
                {
                    ((Enemy)other).TakeDamage_RemainVulnerable(damage, causesFlinching);
                }
                // Marks the blast dead as soon as it damages an enemy.
                Die();
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }
    }
}
