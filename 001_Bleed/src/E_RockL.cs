/*
 * Runs a large rock that spins while falling at a capped speed and breaks into sound and particles
 * as soon as it touches a floor tile.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_RockL : Enemy
    {
        private const int MAX_FALLSPEED = 20;
        private float rotation_Deg = 0; // spin the sucker

        public E_RockL() : base()
        {
            // The hitbox is 192 pixels square, while customDraw renders a 64-pixel source at scale
            // 4, which is 256 pixels across.
            width = 48*4; // 192
            height = 48*4; // 192
            Weight = 5f;
            collidesWithEntities = false;
            collidesWithTiles = true;
            alwaysUpdate = true;
            Unflinching = true;
            Health = 18;
            MAX_HEALTH = 18;
            DAMAGE = 20;
            Knockback = 50;
            Reset();
        }

        override public void Reset()
        {
            rotation_Deg = Game1.RandomNumber.Next(0, 360);
            // The rock starts at terminal speed, and customUpdate clamps it back to that speed
            // after base movement.
            Velocity.Y = MAX_FALLSPEED;
            base.Reset();
        }

        override protected void onTileCollision_Floor(int currentJ)
        {
            // Any floor contact ends the rock. The Alive check in Die stops a second run.
            Die();
        }

        /// <summary>
        /// The override is empty, so touching the player triggers nothing extra here.
        /// </summary>
        override public void OnHitPlayer()
        {
            // dont do anything
        }

        override protected void Die()
        {
            if (!Alive)
            {
                return;
            }

            Vector2 randomVel = Vector2.Zero;

            // The crumble sound only plays when the rock breaks within 1200 pixels of the player.
            if ((Center - Game1.Player.Center).Length() <= 1200)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("rockCrumble");
            }


            // break up
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(346, 203, 32, 32),
                    7, 1.015f, 100, 3, Vector2ToRadians(GetRandom360Vector2()), 0.25f, new Vector2(16, 16), 6, 2, true, 0);

            // Four chunks fly out. Any downward Y is flipped, each chunk starts 50 to 99 pixels
            // out and moves at a speed of 10 to 15, and the scales range from 4.0 to 6.9.
            for (int i = 0; i < 4; i++)
            {
                randomVel = GetRandom360Vector2();
                if (randomVel.Y > 0)
                {
                    randomVel.Y *= -1;
                }
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomVel * Game1.RandomNumber.Next(50, 100),
                    randomVel * Game1.RandomNumber.Next(10, 16), game.CurrentLevel.EntityTexture, new Rectangle(414, 264, 24, 24), Game1.RandomNumber.Next(40, 70) * 0.1f, 1, 255, 8, Vector2ToRadians(randomVel), 0, new Vector2(12, 12), 1, 0, false, 4f, Color.White);
            }

            base.Die();
        }

        override public void customUpdate(int elapsedTimeMilliseconds)
        {
            // spin the big damn meteor
            rotation_Deg += 1 * Game1.TimeSpeed;
            
            // Base movement runs first, so the cap below acts on the velocity it produced. The
            // spin above adds one degree per update, scaled by Game1.TimeSpeed.
            base.customUpdate(elapsedTimeMilliseconds);


            // keep it at its terminal velocity
            if (Velocity.Y > MAX_FALLSPEED)
            {
                Velocity.Y = MAX_FALLSPEED;
            }
        }

        override public void customDraw(SpriteBatch spriteBatch)
        {
            // draw that big sucker
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(234, 203, 64, 64), Color.White, MathHelper.ToRadians(rotation_Deg), new Vector2(32), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
