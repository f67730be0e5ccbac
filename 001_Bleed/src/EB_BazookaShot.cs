/*
 * Defines a large enemy projectile that switches between two sprite frames, trails smoke puffs,
 * and is marked not alive when it leaves the camera view or touches a tunnel roof. Reset sets its
 * damage from the difficulty level and clears its timers before calling the base reset.
 * customUpdate advances the smoke and animation timers before the base update, then checks
 * visibility. Die plays the explosion sound and particles only while Alive is still true.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_BazookaShot : EnemyBullet
    {
        private int smokeTimer;
        private int animTimer;
        private int frameX = 0;


        public EB_BazookaShot()
            : base()
        {
            // The 96 by 96 hitbox is smaller than the drawn sprite, which is a 34-pixel cell
            // scaled by 6, or 204 pixels.
            this.width = 96;
            this.height = 96;
            this.Weight = 0;
            this.collidesWithEntities = true;
            this.DAMAGE = 16;
            this.reflectable = false;
        }

        public override void Reset()
        {
            this.smokeTimer = 0;
            this.animTimer = 0;
            this.frameX = 0;

            // Each reset overwrites the constructor's damage of 16. Hard and VeryHard both give
            // 14, and a difficulty value outside these four cases keeps the previous damage.
            switch (Game1.DifficultyLevel)
            {
                case (DifficultyLevel.Easy):
                    this.DAMAGE = 10;
                    break;
                case (DifficultyLevel.Normal):
                    this.DAMAGE = 12;
                    break;
                case (DifficultyLevel.Hard):
                    this.DAMAGE = 14;
                    break;
                case (DifficultyLevel.VeryHard):
                    this.DAMAGE = 14;
                    break;
            }

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //smoke particle render
            this.smokeTimer += elapsedTimeMilliseconds;
            // A puff appears only after more than 125 ms have built up. The timer then returns to
            // zero instead of keeping the excess, so at 16 ms per update a puff appears every 8
            // updates (128 ms).
            if (smokeTimer > 125)
            {
                this.smokeTimer = 0;
                // The same random unit direction sets both the spawn offset, 32 units out from the
                // center, and the drift at speed 4, so the smoke moves away from the shot.
                Vector2 tempVec = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + tempVec * 32, tempVec * 4,
                    this.game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4f, 1f, 255, 1, 0, 0,
                    new Vector2(16, 16), 16, 5, true, 0f, Color.White);
            }

            this.animTimer += elapsedTimeMilliseconds;
            // frameX toggles between 0 and 1 once more than 62 ms have passed, for example every 4
            // updates at 16 ms each.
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

            // Axis-aligned overlap test against the camera view. The shot stays alive while any
            // part of its box is on screen, and Alive is cleared once the box lies fully outside.
            if (MinX < Game1.Camera.ViewArea.Right && MaxX > Game1.Camera.ViewArea.Left && MinY < Game1.Camera.ViewArea.Bottom &&
                MaxY > Game1.Camera.ViewArea.Top)
            {
            }
            else
            {
                Alive = false;
            }
        }


        protected override bool isRelevant(Entity entity)
        {
            // Only E_TunnelRoof entities return true; every other entity type returns false.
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


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The source x is 72 + frameX * 34, so frame 0 reads x 72 and frame 1 reads x 106.
            // Origin (17, 17) is the cell center, so the sprite turns about Center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(72 + frameX * 34, 221, 34, 34),
                Color.White, rotation, new Vector2(17, 17), 6, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // Returns before any sound or particles when Alive is already false, so a shot already
            // marked dead plays no effects.
            if (!Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("sfxExplosion");

            ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);

            Vector2 tempVec = Vector2.Zero;
            //smoke puffs
            for (int i = 0; i < 3; i++)
            {
                tempVec = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + tempVec * 32, tempVec * 4,
                    this.game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4f, 1f, 255, 1, 0, 0,
                    new Vector2(16, 16), 16, 5, true, 0f, Color.White);
            }

            base.Die();
        }

    }
}
