/*
 * Plays a one-off scripted event with a large foreground apple. The apple drops and tilts until
 * its centre reaches row 67 of the tile grid, then lands with a sound, a camera shake and a burst
 * of dust, and afterwards keeps sinking slowly. It never collides, always updates and draws above
 * other entities. Reset zeroes its velocity and restores the starting tilt of -10 degrees.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_FallingApple_DECO : WorldEntity
    {
        //members
        private Texture2D texture;
        private float rotation_deg = -10f;

        //constructor
        public WE_FallingApple_DECO()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 320;
            this.height = 320;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;
            this.drawOnTop = true;

            // The texture is loaded in the constructor, so the game's content manager must be
            // ready whenever an instance is created.
            this.texture = game.Content.Load<Texture2D>(@"Sprites/Backgrounds/6_organic_apple_full_FG");
        }

        public override void Reset()
        {
            Velocity = Vector2.Zero;
            rotation_deg = -10f;
            base.Reset();
        }

        //methods
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //physics
            if (Center.Y < 67 * Game1.TileSize)
            {
                //rotate
                rotation_deg -= .05f * Game1.TimeSpeed;

                // The fall step is a fixed 64 per update and is not scaled by TimeSpeed, unlike
                // the rotation above it.
                Move(new Vector2(0, 64f));

                // This is checked right after the move, so the landing effects fire once, on the
                // update that first carries the centre to row 67 or beyond.
                if (Center.Y >= 67 * Game1.TileSize)
                {
                    //sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_5");

                    //shake camera
                    Game1.Camera.Shake(Vector2.Zero, 50f);

                    //splash dust
                    for (int i = 0; i <= 24; i++)
                    {
                        // The loop runs 25 times (0 through 24). Puffs appear at row 64, spread
                        // from -12 to 11 tiles either side of the apple.
                        ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Center.X + Game1.RandomNumber.Next(-12, 12) * Game1.TileSize, 64 * Game1.TileSize),
                            GetRandomVector2(-40, 40) * Game1.RandomNumber.Next(8, 32), game.CurrentLevel.EntityTexture,
                            new Rectangle(200, 64, 40, 40), Game1.RandomNumber.Next(30, 50) * .1f, .99f, 255, 4, 0f, 0f, new Vector2(20), 1, 0, false, 2.5f, Color.White);
                    }
                }
            }
            else
            {
                // After landing, the apple creeps down 4 per update and never enters the falling
                // branch again.
                Move(new Vector2(0, 4f));
            }
            
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            //origin offset to make up for a non-ratio scale up: intended to make the apple fall line up.
            spriteBatch.Draw(texture,
                          Center,
                          null,
                          Color.White,
                          MathHelper.ToRadians(rotation_deg),
                          new Vector2(384f),
                          3f,
                          SpriteEffects.None, 0f);
            base.customDraw(spriteBatch);
        }
    }
}
