/*
 * A bazooka shot flies until it leaves the camera view or touches an E_TunnelRoof, trailing smoke
 * and flickering between two sprite frames. customUpdate advances the smoke and animation timers
 * before the base update and checks the camera bounds after it. Die plays the explosion sound and
 * effects, and its Alive guard keeps a repeated call from doing so again.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class EB_Robo_BazookaShot : EnemyBullet
    {
        Texture2D texture;

        /// <summary>
        /// Milliseconds since the last smoke puff; a new puff comes once this passes 125.
        /// </summary>
        int smokeTimer;

        /// <summary>
        /// Milliseconds since the last frame change. frameX toggles between 0 and 1 once this
        /// passes 62, so about every 63 ms.
        /// </summary>
        int animTimer;

        int frameX = 0;

        public
        EB_Robo_BazookaShot()
        {
            this.width = 96;
            this.height = 96;
            this.Weight = 0f;

            this.collidesWithEntities = true;

            this.DAMAGE = 14;
            this.reflectable = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Racer");
        }

        public override
        void Reset()
        {
            this.smokeTimer = 0;
            this.animTimer = 0;
            this.frameX = 0;
            base.Reset();
        }

        public override
        void customUpdate( int elapsedTimeMilliseconds )
        {
            smokeTimer += elapsedTimeMilliseconds;
            if(smokeTimer > 125)
            {
                smokeTimer = 0;
                makeSmoke(1);
            }

            animTimer += elapsedTimeMilliseconds;
            if(animTimer > 62)
            {
                animTimer = 0;
                this.frameX ++;
                if(frameX > 1)
                {
                    frameX = 0;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Alive is cleared only once the hitbox no longer overlaps the camera's view area at
            // all; a partly visible shot stays alive.
            if (!(this.MinX < Game1.Camera.ViewArea.Right
              && this.MaxX > Game1.Camera.ViewArea.Left
              && this.MinY < Game1.Camera.ViewArea.Bottom
              && this.MaxY > Game1.Camera.ViewArea.Top))
            {
                this.Alive = false;
            }
        }

        /// <summary>
        /// Only tunnel roofs count as relevant here; every other entity gets false.
        /// </summary>
        protected override
        bool isRelevant( Entity entity )
        {
            if(entity is E_TunnelRoof)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Any relevant contact ends the shot.
        /// </summary>
        protected override
        void onCollision( Entity other, Vector2 adjVector )
        {
            this.Alive = false;
        }

        public override
        void customDraw( SpriteBatch spriteBatch )
        {
            // The 34-pixel cell is drawn at scale 6, 204 pixels across and larger than the
            // 96-pixel hitbox, turned by rotation.
            spriteBatch.Draw(texture,
                             this.Center,
                             new Rectangle(192 + frameX * 34, 172, 34, 34),
                             Color.White,
                             this.rotation,
                             new Vector2(17f, 17f),
                             6f,
                             SpriteEffects.None,
                             0f);

            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Puffs start 96 pixels out in a random direction and drift outward at 4.
        /// </summary>
        void
        makeSmoke( int numberOfSmoke )
        {
            Vector2 randomOut = Vector2.Zero;
            for(int x = 0; x < numberOfSmoke; x ++)
            {
                randomOut = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (randomOut * 96),
                    randomOut * 4,
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4f,
                    1f,
                    255,
                    1,
                    0f,
                    0f,
                    new Vector2(16, 16),
                    16,
                    5,
                    true,
                    0f,
                    Color.White);
            }
        }

        protected override
        void Die()
        {
            if(!this.Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("sfxExplosion");

            ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);
            makeSmoke(3);

            base.Die();
        }
    }
}
