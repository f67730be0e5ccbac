/*
 * Emits lava rocks in a cone around Direction from the emitter's center. Each spawn makes two
 * rocks. Each rock gets its own angle within 30 degrees either side, starts 96 units out along
 * that angle, and is given large, medium or small size with equal chance.
 */
namespace RenneVel
{
    using Microsoft.Xna.Framework;

    public class PE_RockSpray : ParticleEmitter
    {
        /// <summary>
        /// Defaults to straight up until Direction is assigned.
        /// </summary>
        private Vector2 normalizedDirection = new Vector2(0f, -1f);

        public PE_RockSpray()
        {
            base.width = 0x80;
            base.height = 0x80;
            base.particleTexture = base.game.Content.Load<Microsoft.Xna.Framework.Graphics.Texture2D>("Sprites/Bosses/LavaWorms");
            base.particlesPerSec = 15;
        }

        public Vector2 Direction
        {
            get => 
                this.normalizedDirection;
            set
            {
                this.normalizedDirection = value;
                // The zero vector is stored as it is, since normalizing it is skipped.
                if (this.normalizedDirection != Vector2.Zero)
                {
                    this.normalizedDirection.Normalize();
                }
            }
        }

        protected override void spawnParticle()
        {
            this.spawnRock();
            this.spawnRock();
        }

        private void spawnRock()
        {
            // Next with an exclusive upper bound of 31 yields whole degrees from -30 to 30.
            Vector2 direction = Vector2.Transform(this.normalizedDirection, Matrix.CreateRotationZ(MathHelper.ToRadians((float) Game1.RandomNumber.Next(-30, 0x1f))));
            direction.Normalize();
            // Yields 0, 1 or 2, picking large, medium or small.
            int rockSize = Game1.RandomNumber.Next(0, 3);
            if (rockSize == 0)
            {
                ParticleFactory.getInstance().makeP_LavaRockLarge(base.Center + (direction * 96f), direction, base.particleTexture);
            }
            else if (rockSize == 1)
            {
                ParticleFactory.getInstance().makeP_LavaRockMedium(base.Center + (direction * 96f), direction, base.particleTexture);
            }
            else
            {
                ParticleFactory.getInstance().makeP_LavaRockSmall(base.Center + (direction * 96f), direction, base.particleTexture);
            }
        }
    }
}
