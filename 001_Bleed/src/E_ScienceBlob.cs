/*
 * A small enemy blob whose size, tint and starting frame are randomised on each Reset. It cycles
 * four animation frames at a randomly varying rate. customDraw scales the 28-pixel sprite by 4
 * times width/50, so a 60-wide blob draws at 4.8. Die plays a sound and throws three tinted
 * particles before the base death handling.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Design;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using System.CodeDom.Compiler;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_ScienceBlob : Enemy
    {
        #region Constants
        #endregion

        #region Fields
        private Color colour = new Color(50, 184, 163);
        private int frameX = 0;
        private int frameTimer = 0;
        #endregion


        #region Init

        /// <summary>
        /// Constructor.
        /// </summary>
        public E_ScienceBlob()
        {
            width = 50;
            height = 50;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
            Health = 8;
            MAX_HEALTH = 8;
        }


        /// <summary>
        /// Makes the blob blank.
        /// </summary>
        public override void Reset()
        {
            // Height always matches width, and the draw scale is derived from width.
            width = Game1.RandomNumber.Next(40, 60);
            height = width;
            // Each channel is jittered around the base colour by a value from Next(-10, 11).
            colour = new Color(50 + Game1.RandomNumber.Next(-10, 11), 184 + Game1.RandomNumber.Next(-10, 11), 163 + Game1.RandomNumber.Next(-10, 11));
            frameX = Game1.RandomNumber.Next(0, 4);
            frameTimer = 0;
            base.Reset();
        }


        #endregion

        #region Update

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Update frameTimer
            frameTimer += elapsedTimeMilliseconds;
            // The threshold is re-rolled every update as 1000 divided by a random integer, using
            // integer division: a roll of 3 gives 333 ms, a roll of 1 gives 1000 ms. The frame
            // advances on the first update where the timer meets that update's roll.
            if (frameTimer >= (1000 / Game1.RandomNumber.Next(1, 10)))
            {
                frameTimer = 0;

                // Iterate frame x
                frameX++;
                if (frameX > 3)
                {
                    frameX = 0;
                }
            }
        }

        #endregion

        #region Death

        protected override void Die()
        {
            // Emit mini-blobs
            Vector2 direction = Vector2.Zero;
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hop");
            // Three particles in random directions, starting 16 units out, moving at 4 to 8 and
            // tinted with the blob's colour.
            for (int i = 0; i < 3; i++)
            {
                direction = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 16f, direction * (float)Game1.RandomNumber.Next(4, 8), game.CurrentLevel.EntityTexture, new Rectangle(358, 214, 28, 28), Game1.RandomNumber.Next(3, 6), 1f, 224, 12, 0f, 0f, new Vector2(14f, 14f), 1, 0, false, -1f, colour);
            }

            base.Die();
        }

        #endregion

        #region Draw Method

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame column offset by 28 times frameX, drawn about its centre at 4x scale for a
            // 50-wide blob.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(246 + (frameX * 28), 214, 28, 28), colour, 0.0F, new Vector2(14, 14), 4f * (width / 50f), SpriteEffects.None, 0.0F);

            base.customDraw(spriteBatch);
        }
        #endregion
    }
}
