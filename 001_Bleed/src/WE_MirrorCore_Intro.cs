/*
 * A non-colliding scene object that moves in from the right and stops. Right of tile column 108 it
 * flies left at 20. Between columns 100 and 108 it plays a charge sound once and slows down,
 * though it keeps moving left at least 5 per step. Once at or left of column 100 it stops, waits
 * 500 ms, triggers the level's special action and removes itself. The sprite is drawn turned -90
 * degrees.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_MirrorCore_Intro : WorldEntity {

        Texture2D texture;

        /// <summary>
        /// This is the number of milliseconds the object waits after stopping before it calls Die.
        /// </summary>
        int delayTimer = 500;

        public WE_MirrorCore_Intro()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 128;
            height = 128;

            Weight = 0;

            ignoreAllCollisions = true;
            alwaysUpdate = true;

            // Reset runs before the texture is loaded, and that Reset does not touch the texture.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
        }

        bool soundPlayed = false;
        public override void Reset()
        {
            soundPlayed = false;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Center.X > 108 * Game1.TileSize)
            {
                Velocity = new Vector2(-20, 0);
            }
            else if (Center.X > 100 * Game1.TileSize)
            {
                if (!soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("mirrorCharge1");
                    soundPlayed = true;
                }

                // Adding a positive value slows the leftward motion. The clamp below keeps X at -5
                // or lower, so the object cannot stall before it reaches column 100.
                Velocity.X += 0.4f * Game1.TimeSpeed;

                if (Velocity.X > -5)
                {
                    Velocity.X = -5;
                }
            }
            else
            {
                Velocity = Vector2.Zero;

                delayTimer -= elapsedTimeMilliseconds;
                if (delayTimer <= 0) {
                    Die();
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        private void Die()
        {
            // The level's special action runs before the entity is marked not alive.
            game.CurrentLevel.SpecialAction();

            Alive = false;
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 228, 208), Color.White, 
                MathHelper.ToRadians(-90.0f), new Vector2(114,104), 4, 0, 0);
            base.customDraw(spriteBatch);
        }

    }
}
