/*
 * Keeps robo drillers dropping through a rectangular area. Every 250 to 399 ms it spawns one at a
 * random point on the top edge, moving straight down, as long as fewer than 50 are active
 * anywhere. It remembers the ones it made, kills any that pass below its bottom edge, and draws a
 * sprite for each one it still tracks. SetParameters resizes the area, and Reset empties the lists
 * and picks a fresh first delay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DrillSpawner : WorldEntity
    {
        private const int SPAWN_TIME_MIN = 250;
        private const int SPAWN_TIME_MAX = 400;

        /// <summary>
        /// Drillers made by this spawner. helperList is scratch space used to rebuild this list
        /// each update, so the list is never changed while it is being enumerated.
        /// </summary>
        List<E_RoboDriller> blobList = new List<E_RoboDriller>();
        List<E_RoboDriller> helperList = new List<E_RoboDriller>();

        //logic members
        int spawnTimer = 0;

        public WE_DrillSpawner()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;
        }

        public void SetParameters(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public override void Reset()
        {
            blobList.Clear();
            helperList.Clear();
            spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            spawnTimer -= elapsedTimeMilliseconds;
            if (spawnTimer <= 0)
            {
                spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);

                // The cap counts every active driller in the level, not just this spawner's, so
                // several spawners share the same limit of 50.
                if (EntityFactory.FindAllActive<E_RoboDriller>().Count() < 50)
                {
                    // Next(2, 4) gives a downward speed of 2 or 3. X can be anywhere from MinX up
                    // to but not including MaxX.
                    blobList.Add(EntityFactory.getInstance().MakeE_RoboDriller(
                                new Vector2(Game1.RandomNumber.Next((int)this.MinX, (int)this.MaxX), this.MinY),
                                new Vector2(0f, Game1.RandomNumber.Next(2, 4))));
                }
            }

            helperList.Clear();
            foreach (E_RoboDriller blob in blobList)
            {
                // Drillers below MaxY are marked dead and, like ones already dead, are left out of
                // the rebuilt list.
                if (blob.Center.Y > MaxY || !blob.Alive)
                    blob.Alive = false;
                else
                    helperList.Add(blob);
            }
            blobList.Clear();
            foreach (E_RoboDriller blob in helperList)
            {
                blobList.Add(blob);
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Nothing is drawn once the player is more than 50 tiles down, or when the spawner's
            // horizontal span lies wholly outside the camera view.
            if (Game1.Player.Center.Y > 50 * Game1.TileSize)
            {
                return;
            }

            if (Game1.Camera.ViewArea.Left > MaxX ||
                Game1.Camera.ViewArea.Right < MinX)
            {
                return;
            }


            foreach (E_RoboDriller blob in blobList)
            {
                // Each tracked driller gets a 14x28 frame whose column follows its FrameX, scaled
                // by 6 and centred on the driller.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                blob.Center,
                new Rectangle(244 + blob.FrameX * 14, 133, 14, 28),
                Color.White,
                0f,
                new Vector2(7, 14),
                6f,
                SpriteEffects.None,
                0f);
            }

            base.customDraw(spriteBatch);
        }
    }
}
