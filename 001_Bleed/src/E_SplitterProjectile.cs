/*
 * Invincible, unflinching projectile that deals 10 damage and does not collide with entities. Its
 * customUpdate calls the base update twice each frame, so every step the base class does per
 * update happens twice. Touching a tile on any side calls Die, which sprays two particles 16 px
 * from the centre before the base class ends it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_SplitterProjectile : Enemy
    {
        private Texture2D texture;
        private Texture2D pTexture;

        public E_SplitterProjectile()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 64; height = 64;
            Weight = 0;

            this.Health = 50;
            MAX_HEALTH = 50;
            DAMAGE = 10;
            Knockback = 20;

            Invincible = true;
            Unflinching = true;

            debugColor = Color.LightBlue;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            Reset();
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Two calls in a row: each step the base update does happens twice per frame for this
            // projectile.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0, 160, 32, 32), Color.White, 0, new Vector2(16), 4, SpriteEffects.None, 0);
        }

        /// <summary>
        /// This Die has no Alive check, so every call sprays its particles before reaching the base
        /// Die.
        /// </summary>
        protected override void Die()
        {
            for (int i = 0; i < 2; i++)
            {
                Vector2 spawnPosition = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (spawnPosition * 16), spawnPosition * Game1.RandomNumber.Next(4, 10), pTexture, new Rectangle(208, 219, 20, 20), Game1.RandomNumber.Next(40, 60) / 10f, 0.975f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1, Color.White);
            }
            
            base.Die();
        }

        /// <summary>
        /// Ceiling, floor and both side collisions all end the projectile the same way.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }
    }
}
