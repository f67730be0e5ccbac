/*
 * Implements the worm's last segment, reusing the body segment's following logic with a smaller
 * box and its own sprite. It takes no direct hits and no damage over time. On death it leaves a
 * smaller burst of five fragments.
 */
namespace RenneVel
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public class E_LavaWormsTail : E_LavaWormsBodySegment
    {
        public E_LavaWormsTail(B_LavaWormsController controller) : base(controller)
        {
            base.collidesWithEntities = false;
            base.collidesWithTiles = false;
            base.width = 100;
            base.height = 100;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The pivot sits at (27, 20), seven pixels higher in the source cell than the body
            // segment's (27, 27).
            spriteBatch.Draw(this.texture, this.Center, new Rectangle(0, 0x76, 0x36, 0x36), Color.White, MathHelper.ToRadians(this.PhysicalRotation_Deg), new Vector2(27f, 20f), 4f, this.spriteEffects, 0f);
        }

        /// <summary>
        /// Left empty, so a direct hit on the tail spawns no blood and reaches no controller.
        /// TakeDamage_RemainVulnerable is still inherited from the body segment.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
        }

        protected override void TakeDamageOverTime()
        {
        }

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, this.texture, new Rectangle(250, 0, 60, 60), 6f, 1.015f, 0xe0, 12, 0f, 0f, new Vector2(30f, 30f), 1, 0, false, 0f, Color.White);
            Vector2 direction = Vector2.Zero;
            for (int i = 0; i < 5; i++)
            {
                direction = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (direction * Game1.RandomNumber.Next(0x20, 0x40)), direction * Game1.RandomNumber.Next(10, 20), this.texture, new Rectangle(0xee, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 0xe0, 1, 0f, 0f, new Vector2(6f, 6f), 1, 0, false, 1.5f, Color.White);
            }
            base.Die();
        }
    }
}
