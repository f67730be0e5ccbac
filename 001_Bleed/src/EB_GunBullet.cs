/*
 * Defines a small enemy bullet that is drawn on top and switches between two sprite frames. It is
 * marked not alive when it leaves the camera view or hits a tunnel roof. Reset clears only the
 * animation timer and frame and does not touch DAMAGE, which the constructor sets to 10. Die plays
 * a hit sound and one smoke particle only while Alive is still true.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_GunBullet : EnemyBullet
    {
        private int animTimer;
        private int frameX = 0;


        public EB_GunBullet()
            : base()
        {
            this.width = 32;
            this.height = 32;
            this.Weight = 0;
            this.collidesWithEntities = true;
            this.DAMAGE = 10;

            this.drawOnTop = true;
        }

        public override void Reset()
        {
            this.animTimer = 0;
            this.frameX = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            this.animTimer += elapsedTimeMilliseconds;
            // Same two-frame toggle as the bazooka shot: once more than 62 ms have passed, frameX
            // flips between 0 and 1.
            if (this.animTimer > 62)
            {
                this.animTimer = 0;
                this.frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }
            }


            base.customUpdate(elapsedTimeMilliseconds);

            // Overlap test against the camera view; the bullet stays alive while any part of its
            // box is on screen.
            if (MinX < Game1.Camera.ViewArea.Right && MaxX > Game1.Camera.ViewArea.Left && MinY < Game1.Camera.ViewArea.Bottom &&
                MaxY > Game1.Camera.ViewArea.Top)
            {
            }
            else
            {
                Alive = false;
            }
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The two frames sit at x 216 and x 228 in 12-pixel cells. Scale 6 draws them 72
            // pixels wide over a 32-pixel hitbox, with no rotation.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(216 + frameX * 12, 43, 12, 12),
                Color.White, 0f, new Vector2(6, 6), 6, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }


        protected override bool isRelevant(Entity entity)
        {
            // Only E_TunnelRoof entities return true here.
            if (entity is E_TunnelRoof)
            {
                return true;
            }

            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            Alive = false;
        }


        protected override void Die()
        {
            // Skips the sound and particle for a bullet already marked dead.
            if (!Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit5");
            // A single smoke particle with zero velocity, so it stays where the bullet ended.
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, this.game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4f, 1f, 255, 1, 0, 0,
                    new Vector2(16, 16), 16, 5, true, 0f, Color.White);

            base.Die();
        }

    }
}
