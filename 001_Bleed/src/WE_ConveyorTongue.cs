/*
 * A wide horizontal belt pinned to one world position. Its velocity eases toward a target speed,
 * and its scrolling texture offset follows that velocity. Reset zeroes motion and calls Activate,
 * so a fresh tongue starts moving left or right at random. A later Activate while active reverses
 * the target, and Deactivate brakes it toward zero. E_BouncyBall reads this velocity on contact to
 * pick its sideways direction.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace RenneVel
{
    public class WE_ConveyorTongue : WorldEntity
    {
        private Texture2D texture;

        private bool active = false;
        private Vector2 targetVelocity = Vector2.Zero;

        private int MOVE_SPEED = 8;

        /// <summary>
        /// Scroll phase in pixels, wrapped to 0 to 256, which is the spacing of one drawn segment
        /// (64 pixels at 4x).
        /// </summary>
        private float offsetX = 0;

        public WE_ConveyorTongue()
        {
            //Loads
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 41 * Game1.TileSize;
            height = 4 * Game1.TileSize;

            Weight = 0;
            // Reset already runs here, and it activates the tongue, so a new tongue begins easing
            // toward a random direction at once.
            Reset();

            alwaysUpdate = true;
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Heart");
        }

        public void Activate()
        {
            // A second call only flips the current target and does not redraw a random direction.
            if(active)
            {
                targetVelocity.X *= -1;
            }
            else
            {
                active = true;

                if (Game1.GetRandomBool())
                {
                    targetVelocity = new Vector2(MOVE_SPEED, 0);
                }
                else
                {
                    targetVelocity = new Vector2(-MOVE_SPEED, 0);
                }
            }
        }

        public void Deactivate()
        {
            active = false;
            targetVelocity = Vector2.Zero;
        }

        #region Overrides

        public override void Reset()
        {
            offsetX = 0;
            Velocity = Vector2.Zero;

            base.Reset();

            Activate();
        }

        //Handles unique behavior during update
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if(active)
            {
                // Speeding up closes 1.25% of the gap per update at time speed 1, so from rest
                // toward 8 the first update gives 0.1. Braking uses 10% per update, so stopping is
                // much faster.
                Velocity = Vector2.Lerp(Velocity, targetVelocity, 0.0125f * Game1.TimeSpeed);
            }
            else
            {
                Velocity = Vector2.Lerp(Velocity, Vector2.Zero, 0.1f * Game1.TimeSpeed);
            }

            offsetX += Velocity.X * Game1.TimeSpeed;

            // Wraps the offset; e.g. 250 + 8 = 258 becomes 2, so the repeating pattern scrolls
            // without a jump.
            if(offsetX < 0)
            {
                offsetX += 256;
            }

            if (offsetX > 256)
            {
                offsetX -= 256;
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Position is forced back after the base update, so the velocity drives only the
            // scroll and what colliding entities read, not where the tongue sits.
            Center = new Vector2(45.5f, 94) * Game1.TileSize;
        }
        #endregion

        #region Draw

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Fourteen segments 256 pixels apart, from -1792 to +1536 plus the offset; keeping the
            // offset within one segment keeps the strip covering the same span.
            for (int i = -7; i <= 6; i++)
            {
                spriteBatch.Draw(texture, Center + new Vector2(i * 256 + offsetX, 0), new Rectangle(323, 66, 64, 82), Color.White, 0, new Vector2(32, 49), 4f, SpriteEffects.None, 0.0f);
            }

            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
