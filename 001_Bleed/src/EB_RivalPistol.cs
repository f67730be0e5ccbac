/*
 * Defines a small, reflectable pistol shot that is 40 by 40 and deals 12 damage. It collides with
 * tiles but not with entities. On death it plays a hit sound and leaves one puff particle before
 * the base Die runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_RivalPistol : EnemyBullet
    {
        private Texture2D texture;

        public EB_RivalPistol() : base()
        {
            width = 40;
            height = 40;

            collidesWithTiles = true;
            collidesWithEntities = false;

            DAMAGE = 12;
            reflectable = true;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit5");
            // The puff is placed 1.5 velocity steps ahead of the center along the direction of
            // travel.
            ParticleFactory.getInstance().MakeGenericParticle(
                Center + Velocity * 1.5f,
                Entity.GetRandom360Vector2() * 4f,
                ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1.0f, 255, 1, 0, 0, new Vector2(16, 16),
                16, 5, true, 0f, Color.White);
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 16-pixel cell is drawn at scale 6, so the shot appears 96 pixels wide.
            spriteBatch.Draw(texture, Center, new Rectangle(304, 96, 16, 16), Color.White, 0, new Vector2(8, 8), 6f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
