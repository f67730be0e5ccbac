/*
 * An enemy projectile drawn as a spinning hairball, with weight 3 and 12 damage. Each update adds
 * spin scaled by Game1.TimeSpeed before the base bullet logic runs. On death it may play a sound
 * and sprays four strand particles.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using RenneVel;

namespace RenneVel
{
    public class EB_Hairball : EnemyBullet
    {
        public EB_Hairball()
            : base()
        {
            width = 48;
            height = 48;
            Weight = 3;
            DAMAGE = 12;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // 0.05 radians per update at a time speed of 1, about 2.9 degrees.
            rotation += 0.05f * Game1.TimeSpeed;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(98, 209, 26, 26), Color.White, rotation, new Vector2(13.0f), 3.5f, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // The sound plays only within 1200 pixels of the player and while at most three
            // playerJump sounds are active, which limits overlapping copies when many hairballs
            // die at once.
            if ((this.Center - Game1.Player.Center).Length() <= 1200.0f && MIRIZOAudioEngine.GetInstance().HowManyActive("playerJump") <= 3)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
            }

            int xoff = 0;
            for (int i = 0; i < 4; i++)
            {
                // xoff from 0 to 2 picks one of three 4-pixel-wide strand frames, at x 86, 90 or
                // 94.
                xoff = Game1.RandomNumber.Next(0, 3);
                Vector2 dir = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + dir * 16.0f,
                    dir * (float)Game1.RandomNumber.Next(3, 9),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(86 + (4 * xoff), 209, 4, 12),
                    5.0f,
                    1.0f,
                    255,
                    8,
                    MathHelper.ToRadians((float)Game1.RandomNumber.Next(0, 360)),
                    MathHelper.ToRadians(15.0f),
                    new Vector2(2.0f, 6.0f),
                    1, 0,
                    false, 1,
                    Color.White);
            }

            base.Die();
        }
    }
}
