/*
 * Defines a spinning enemy projectile. Each Reset takes its damage from the difficulty engine.
 * Each update turns it by TimeSpeed degrees before the inherited bullet update runs. On death it
 * scatters three lava chunks and two grey steam clouds at its center, then hands off to the base
 * Die.
 */
namespace RenneVel
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public class EB_LavaWormBullet : EnemyBullet
    {
        private Texture2D texture;

        public EB_LavaWormBullet()
        {
            base.width = 0x30;
            base.height = 0x30;
            base.DAMAGE = 15;
            base.MoveSpeed = 15;
            // The same sprite sheet is used for drawing the bullet and for its death chunks.
            this.texture = base.game.Content.Load<Texture2D>("Sprites/Bosses/LavaWorms");
        }

        public override void Reset()
        {
            // Set before base.Reset, so the difficulty value replaces the fixed 15 from the
            // constructor.
            base.DAMAGE = MIRIZODifficultyEngine.GetInstance().GetLavaWormBulletDamage();
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.rotation += 1f * Game1.TimeSpeed;
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void Die()
        {
            for (int i = 0; i < 3; i++)
            {
                // Rotates straight up by a random whole degree from 0 to 359 to get a random
                // direction, which is then scaled to length 5.
                Vector2 direction = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians((float) Game1.RandomNumber.Next(0, 360))));
                direction.Normalize();
                direction *= 5f;
                ParticleFactory.getInstance().makeP_bossLavaChunk(base.Center, direction, this.texture);
            }
            ParticleFactory.getInstance().makeP_steamCloud(base.Center, new Color(0x80, 0x80, 0x80));
            ParticleFactory.getInstance().makeP_steamCloud(base.Center, new Color(0x80, 0x80, 0x80));
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The origin (13, 13) is half of the 26 by 26 source cell, so the sprite spins about
            // its own middle at four times its size.
            spriteBatch.Draw(this.texture, base.Center, new Rectangle(0xc2, 120, 0x1a, 0x1a), Color.White, base.rotation, new Vector2(13f), 4f, SpriteEffects.None, 0f);
        }
    }
}
