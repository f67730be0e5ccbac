/*
 * Defines the thrown-back sword created by the factory call in E_RivalSword.TakeDamage. It is a 64
 * by 64 reflectable bullet that deals 15 damage. Its base update runs twice per frame, and it
 * leaves a puff particle when it dies.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_RivalSword_Reflected : EnemyBullet
    {
        private Texture2D texture;

        public EB_RivalSword_Reflected() : base()
        {
            width = 64;
            height = 64;

            collidesWithTiles = true;
            collidesWithEntities = false;

            DAMAGE = 15;
            reflectable = true;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            rotation = -9999;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Calling the base update twice advances whatever it changes per update two times each
            // frame.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                Center + Velocity * 1.5f,
                Entity.GetRandom360Vector2() * 4f,
                ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1.0f, 255, 1, 0, 0, new Vector2(16, 16),
                16, 5, true, 0f, Color.White);
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The sprite is drawn 1.5 velocity steps behind the center and turned an extra -45
            // degrees on top of rotation. The 32-pixel cell at scale 6 spans 192 pixels.
            spriteBatch.Draw(texture, Center - Velocity * 1.5f, new Rectangle(288, 160, 32, 32), Color.White, rotation + MathHelper.ToRadians(-45), new Vector2(16, 16), 6f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
