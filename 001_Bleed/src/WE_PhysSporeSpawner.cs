/*
 * Emits physics spores from its centre at a rate set by difficulty. It only does so while within
 * 512 pixels horizontally of the camera view. Active spores are capped at 50 across the level.
 * When the cap is hit, that spawn is skipped and the timer restarts anyway.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_PhysSporeSpawner : WorldEntity
    {
        //parameters
        private const int MAX_SPORES = 50;
        /// <summary>
        /// Spawns per second. Reset sets it to 3 on Easy and Normal, 4 on Hard, 5 on VeryHard, and
        /// 3 for anything else.
        /// </summary>
        private int SPORES_PER_SEC = 3;

        //spawnCycle
        int spawnTimer = 0;

        //constructor
        public WE_PhysSporeSpawner()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;

        }

        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    {
                        SPORES_PER_SEC = 3;
                        break;
                    }
                case DifficultyLevel.Normal:
                    {
                        SPORES_PER_SEC = 3;
                        break;
                    }
                case DifficultyLevel.Hard:
                    {
                        SPORES_PER_SEC = 4;
                        break;
                    }
                case DifficultyLevel.VeryHard:
                    {
                        SPORES_PER_SEC = 5;
                        break;
                    }
                default:
                    {
                        SPORES_PER_SEC = 3;
                        break;
                    }
            }

            // Integer division gives the interval: 3 per second gives 333 ms, 4 gives 250 ms and 5
            // gives 200 ms.
            spawnTimer = 1000 / SPORES_PER_SEC;

            base.Reset();
        }

        //methods
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // An off-screen spawner returns before the timer moves. The timer stays frozen, and
            // base.customUpdate is skipped, until the camera comes back near.
            if (MaxX < Game1.Camera.ViewArea.Left - 512 || MinX > Game1.Camera.ViewArea.Right + 512)
            {
                return;
            }

            //spawn spores while under spore cap
            spawnTimer -= elapsedTimeMilliseconds;
            if (spawnTimer<=0)
            {
                if (EntityFactory.FindAllActive<E_PhysSpore>().Count() < MAX_SPORES)
                {
                    EntityFactory.getInstance().makeE_PhysSpore(this.Center, false);
                }
                // Adds jitter of -150 to 149 ms, so at 3 per second the next spawn comes 183 to
                // 482 ms later.
                spawnTimer = (1000 / SPORES_PER_SEC) + Game1.RandomNumber.Next(-150, 150);
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
