/*
 * Shows a short-lived, shaking, winged remnant of a boss that sheds particles and then bursts.
 * customUpdate jitters the draw offset, counts down a 1200 ms life, flaps the wings and sprays a
 * trail particle every 62 ms or so. When the countdown runs out, Die emits a burst of 12 particles
 * and clears Alive. customDraw layers a wing, the body and a velocity-facing sprite, all shifted
 * by the jitter.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class WE_Splitter_Outro : WorldEntity
    {
        //Fields
        //Fields > Private
        
        private Texture2D texture;
        private Texture2D pTexture;

        private int wingTimer;

        /// <summary>
        /// Shake offset; it is moved halfway toward a fresh random point on every update.
        /// </summary>
        private Vector2 damageOffset = Vector2.Zero;
        private int pTimer = 0;
        /// <summary>
        /// Remaining life in milliseconds.
        /// </summary>
        private int deathTimer = 1200;
        private int wingFrameX = 0;

        //Constructors
        public WE_Splitter_Outro()
        {
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.alwaysUpdate = true;
            this.ignoreAllCollisions = true;
            this.drawOnTop = false;

            this.texture = this.game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            this.pTexture = this.game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        //Methods
        //Methods > Public

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Next(-12, 13) gives -12 to 12 on each axis, and the 0.5 lerp smooths the jumps
            // between random points.
            this.damageOffset = Vector2.Lerp(damageOffset, new Vector2(Game1.RandomNumber.Next(-12, 13), Game1.RandomNumber.Next(-12, 13)), 0.5f);

            this.deathTimer -= elapsedTimeMilliseconds;
            // Die sets Alive to false, but the rest of this update, particles included, still runs
            // this frame.
            if(this.deathTimer <= 0)
            {
                this.Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);

            this.wingTimer += elapsedTimeMilliseconds;
            if (this.wingTimer > 25)
            {
                this.wingFrameX++;
                if (this.wingFrameX > 2)
                {
                    this.wingFrameX = 0;
                }

                this.wingTimer = 0;
            }

            pTimer += elapsedTimeMilliseconds;

            // A trail particle appears once more than 62 ms have passed. It spawns 16 px out along
            // a random direction and moves outward at 4–9 times that unit vector.
            if(pTimer > 62)
            {
                Vector2 randomV = Entity.GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(this.Center + randomV * 16f,
                           randomV * Game1.RandomNumber.Next(4, 10),
                           pTexture,
                           new Rectangle(208, 219, 20, 20),
                           Game1.RandomNumber.Next(40, 60) / 10f,
                           0.975f, 255, 6, 0f, 0f,
                           new Vector2(10, 10), 1,
                           0, false, 1f, Color.White);

                pTimer = 0;
            }
        }

        private void Die()
        {
            // Death burst of 12 particles with a higher speed of 6–13 and a larger Next(50, 75) /
            // 10 value.
            for (int i = 0; i < 12; i++)
            {
                Vector2 randomV = Entity.GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(this.Center + randomV * 16f,
                           randomV * Game1.RandomNumber.Next(6, 14),
                           pTexture,
                           new Rectangle(208, 219, 20, 20),
                           Game1.RandomNumber.Next(50, 75) / 10f,
                           0.975f, 255, 6, 0f, 0f,
                           new Vector2(10, 10), 1,
                           0, false, 0f, Color.White);
            }

            this.Alive = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The wing is offset up and left by 32 px and tilted 20 degrees about its root.
            spriteBatch.Draw(this.texture, this.Center + new Vector2(-32, -32) + this.damageOffset, new Rectangle(96 + (this.wingFrameX * 32), 160, 32, 32), Color.White,
                            MathHelper.ToRadians(20),
                            new Vector2(10, 26),
                            3, SpriteEffects.FlipHorizontally, 0f);

            spriteBatch.Draw(this.texture, this.Center + this.damageOffset, new Rectangle(0, 160, 32, 32), Color.White,
                            0,
                            new Vector2(16, 16),
                            4, SpriteEffects.None, 0f);

            // This sprite sits one velocity step ahead of the centre and is rotated to face the
            // direction of travel.
            spriteBatch.Draw(this.texture, this.Center + this.Velocity + this.damageOffset, new Rectangle(60, 140, 20, 20), Color.White,
                            Entity.Vector2ToRadians(this.Velocity),
                            new Vector2(10, 10),
                            4, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }
    }
}
