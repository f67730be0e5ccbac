/*
 * Draws and kills the last segment of the lava worm. It ignores direct hits and damage-over-time,
 * and on death bursts into chunks before the inherited death runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CHALLENGE_E_LavaWormsTail : CHALLENGE_E_LavaWormsBodySegment
    {
        public CHALLENGE_E_LavaWormsTail(CHALLENGE_B_LavaWormsController controller) : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            // Hit box is smaller than the head's 160 square.
            width = 100;
            height = 100;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Rotated by the physical rotation, unlike the head, which follows its aim angle; the
            // 54x54 frame at scale 4 covers 216 px.
            spriteBatch.Draw(texture, Center, new Rectangle(0, 118, 54, 54), Color.White, MathHelper.ToRadians(PhysicalRotation_Deg), new Vector2(27, 20), 4.0f, spriteEffects, 0);
        }

        /// <summary>
        /// Left empty, so direct hits never lower the tail's health.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
 
        }

        protected override void TakeDamageOverTime()
        {

        }

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle
                (Center, Vector2.Zero, texture, new Rectangle(250, 0, 60, 60), 6, 1.015f, 224, 12, 0, 0,
                new Vector2(30, 30), 1, 0, false, 0, Color.White);

            Vector2 partMove = Vector2.Zero;
            // Half the head's ten chunks, with the same spread and speeds.
            for (int i = 0; i < 5; ++i)
            {
                partMove = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle
                    (Center + partMove * Game1.RandomNumber.Next(32, 64), partMove * (Game1.RandomNumber.Next(10, 20)), texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 224, 1, 0, 0,
                    new Vector2(6, 6), 1, 0, false, 1.5f, Color.White);
            }

            base.Die();
        }
    }
}
