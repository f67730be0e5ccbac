/*
 * A spinning 40x40 projectile that deals 15 damage. It turns a little on every update. When it
 * dies it plays a hit sound, throws three fragment particles outward and leaves two grey steam
 * clouds before handing over to the base death logic.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_LavaBullet : EnemyBullet
    {
        public EB_LavaBullet() : base()
        {
            width = 40;
            height = 40;
            Weight = 0.0f;
            DAMAGE = 15;
        }

        public override void Reset()
        {
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The spin is added once per update and scaled by Game1.TimeSpeed, not by elapsed
            // milliseconds, so the turn rate follows the update rate.
            rotation += 1.0f * Game1.TimeSpeed;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit6");

            for (int i = 0; i < 3; ++i)
            {
                // Each fragment starts 32 units out along one random direction and moves along
                // that same direction at speed 5 to 14, since Next's upper bound is exclusive. Its
                // rotation is set to match the direction.
                Vector2 addedPos = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + addedPos * 32, addedPos * Game1.RandomNumber.Next(5, 15),
                        game.CurrentLevel.EntityTexture, new Rectangle(150, 204, 16, 16), 4.0f,
                        1.0f, 255, 16, Entity.Vector2ToRadians(addedPos), 1.5f, new Vector2(8, 8), 1, 0, false, 1.0f, Color.White);
            }
            ParticleFactory.getInstance().makeP_steamCloud(Center, new Color(128, 128, 128));
            ParticleFactory.getInstance().makeP_steamCloud(Center, new Color(128, 128, 128));

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 26x26 source is drawn at scale 3.5 about its centre (13,13), so it covers about
            // 91 units on screen over the 40x40 hitbox.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(486, 268, 26, 26), Color.White, rotation,
                new Vector2(13, 13), 3.5f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }
    }
}
