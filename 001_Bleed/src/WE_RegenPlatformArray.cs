/*
 * Lays out a grid of regen platforms and manages them as a group. It switches them all on or off
 * depending on whether its own span is horizontally inside the camera view. It moves each platform
 * by a fixed per-update velocity. When moving, it sends any platform that drops below the array's
 * bottom back to its top. Call SetParameters and then PopulateArray, because the grid is built
 * from the current size and position.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_RegenPlatformArray : WorldEntity
    {
        //members
        private List<WE_RegenPlatform> platformList = new List<WE_RegenPlatform>();
        private Vector2 platformVelocity = Vector2.Zero;

        //constructor
        public WE_RegenPlatformArray()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;
        }

        /// <summary>
        /// Width and height are counts of platforms, converted to pixels; 3 by 2 gives a 396x264
        /// area.
        /// </summary>
        public void SetParameters(int width, int height, Vector2 platformVelocity)
        {
            this.width = width * WE_RegenPlatform.DIMENSIONS;
            this.height = height * WE_RegenPlatform.DIMENSIONS;
            this.platformVelocity = platformVelocity;
        }

        public void PopulateArray()
        {
            platformList.Clear();
            
            // Positions start half a platform in and step by a full platform. For a width of 396,
            // x takes 66, 198 and 330, giving three columns.
            for (int x = WE_RegenPlatform.DIMENSIONS / 2; x <= width; x += WE_RegenPlatform.DIMENSIONS)
            {
                for (int y = WE_RegenPlatform.DIMENSIONS / 2; y <= height; y += WE_RegenPlatform.DIMENSIONS)
                {
                    platformList.Add(EntityFactory.getInstance().makeWE_RegenPlatform(new Vector2(MinX + x, MinY + y)));
                }
            }
        }

        //methods
        public override void Reset()
        {
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //disable offscreen platforms
            if (this.MaxX < Game1.Camera.ViewArea.Left || this.MinX > Game1.Camera.ViewArea.Right)
            {
                // When off-screen, every platform is switched off and nothing moves, so a moving
                // array pauses until it is in view again.
                foreach (WE_RegenPlatform platform in platformList)
                {
                    platform.Alive = false;
                }
                return;
            }
            //activate onscreen platforms
            else
            {
                foreach (WE_RegenPlatform platform in platformList)
                {
                    platform.Alive = true;
                }
            }

            //teleport the platforms if the array is falling
            if (platformVelocity != Vector2.Zero)
            {
                foreach (WE_RegenPlatform platform in platformList)
                {
                    // A platform whose top passes the array's bottom is moved to the top edge at
                    // its current X and reset. The reset also makes it solid again.
                    if (platform.MinY > MaxY)
                    {
                        platform.Teleport(new Vector2(platform.MinX, MinY));
                        platform.Reset();
                    }
                }
            }
            
            //move the platforms to match the intended velocity
            foreach (WE_RegenPlatform platform in platformList)
            {
                platform.Move(platformVelocity);
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            base.customDraw(spriteBatch);
        }
    }
}
