/*
 * Spawns science blobs along the bottom edge of its area at random intervals and kills them once
 * they rise above its top edge. Reset picks the interval range from the difficulty level and arms
 * the timer. Each update counts the timer down, adds a blob when it expires, and then rebuilds the
 * list of this spawner's blobs, keeping only those that are still alive and inside the area.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Linq;
namespace RenneVel
{
    public class WE_BlobSpawner : WorldEntity
    {
        /// <summary>
        /// Blobs made by this spawner that are still being tracked; rebuilt from helperList on
        /// every update.
        /// </summary>
        List<E_ScienceBlob> blobList = new List<E_ScienceBlob>();
        /// <summary>
        /// Scratch list reused each update, so the filtering never changes blobList while it is
        /// being iterated.
        /// </summary>
        List<E_ScienceBlob> helperList = new List<E_ScienceBlob>();
        #region Constructor

        public WE_BlobSpawner()
            : base()
        {
            game = Game1.GetInstance();
            width = 128;
            height = 128;
            Weight = 0;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
        }
        #endregion

        #region Public

        public void SetParameters(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        #endregion
        int spawnTimer = 0;
        int SPAWN_TIME_MIN = 150, SPAWN_TIME_MAX = 250;
        #region Interface
        public override void Reset()
        {
            blobList.Clear();
            helperList.Clear();

            // Difficulty 0 waits 250 to 350 ms between spawns and level 3 only 150 to 250; any
            // other level keeps the range already in the fields.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    SPAWN_TIME_MIN = 250;
                    SPAWN_TIME_MAX = 350;
                    break;
                case 1:
                    SPAWN_TIME_MIN = 200;
                    SPAWN_TIME_MAX = 300;
                    break;
                case 2:
                    SPAWN_TIME_MIN = 150;
                    SPAWN_TIME_MAX = 300;
                    break;
                case 3:
                    SPAWN_TIME_MIN = 150;
                    SPAWN_TIME_MAX = 250;
                    break;
            }

            spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);
            
              base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            spawnTimer -= elapsedTimeMilliseconds;
            if (spawnTimer <= 0)
            {
                spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);
                // The cap of 64 counts every active E_ScienceBlob in the world, not just this
                // spawner's, so several spawners share it. A new blob starts at a random X on the
                // bottom edge (MaxY) with a negative Y velocity, so it moves up.
                if (EntityFactory.FindAllActive<E_ScienceBlob>().Count() < 64)
                    blobList.Add(EntityFactory.getInstance().MakeE_ScienceBlob(new Vector2(Game1.RandomNumber.Next((int)MinX, (int)MaxX), MaxY), new Vector2(0, Game1.RandomNumber.Next(-10, -2))));
            }

            helperList.Clear();
            foreach (E_ScienceBlob e in blobList)
            {
                // A blob that is already dead for some other reason is dropped here too, so
                // blobList holds no dead entries after this loop.
                if (e.Center.Y < this.MinY || !e.Alive)
                    e.Alive = false;
                else
                    helperList.Add(e);
            }

            blobList.Clear();
            foreach (E_ScienceBlob e in helperList)
            {
                blobList.Add(e);
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }
        #endregion
    }
}
