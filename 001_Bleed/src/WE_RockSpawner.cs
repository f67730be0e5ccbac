/*
 * Drops rocks at random points across its width while any part of it lies horizontally within the
 * camera view. Reset sets the rate from the difficulty level. Each spawn picks a small, medium or
 * large rock from a range that depends on difficulty, and levels other than Normal, Hard and
 * VeryHard always get small rocks.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_RockSpawner : WorldEntity
    {
        #region Constructor

        public WE_RockSpawner()
            : base()
        {
            game = Game1.GetInstance();
            width = 4;
            height = 4;
            Weight = 0;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
        }
        #endregion

        #region Public

        /// <summary>
        /// The size is set before Teleport, so the entity is placed with its new dimensions.
        /// </summary>
        public void SetParameters(Vector2 position, int width, int height)
        {
            this.width = width;
            this.height = height;
            Teleport(position);
        }

        #endregion


        int spawnTimer = 0;
        #region Interface
        public override void Reset()
        {
            spawnTimer = 0;
            base.Reset();

            // The rate is set after base.Reset. Difficulty 0 gives three rocks a second, 1 gives
            // four, and 2 and 3 give five; any other level keeps the previous rate.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    ROCKS_PER_SEC = 3;
                    break;
                case 1:
                    ROCKS_PER_SEC = 4;
                    break;
                case 2:
                    ROCKS_PER_SEC = 5;
                    break;
                case 3:
                    ROCKS_PER_SEC = 5;
                    break;
            }
        }
        int ROCKS_PER_SEC = 4;
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Returning early also skips base.customUpdate and leaves spawnTimer where it was, so
            // an off-screen spawner picks up its countdown again when it comes back into view.
            if (this.MaxX < Game1.Camera.ViewArea.Left || this.MinX > Game1.Camera.ViewArea.Right)
                return;

            spawnTimer += elapsedTimeMilliseconds;
            // At four rocks a second this is 250 ms; integer division gives 333 ms at three a
            // second and 200 ms at five. Any overshoot is dropped when the timer resets.
            if (spawnTimer >= (1000 / ROCKS_PER_SEC))
            {
                spawnTimer = 0;

                int rockType = 0;

                if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                    rockType = Game1.RandomNumber.Next(0, 4);
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                    rockType = Game1.RandomNumber.Next(0, 5);
                else if (Game1.DifficultyLevel == DifficultyLevel.VeryHard)
                    rockType = Game1.RandomNumber.Next(0, 6);

                Vector2 spawnVector = new Vector2(Game1.RandomNumber.Next((int)MinX, (int)MaxX), (int)this.Center.Y);
                // Cases 0 to 2 make small rocks, 3 and 4 medium and 5 large, so the upper bound of
                // each Next call above decides which sizes can appear.
                switch (rockType)
                {
                    case 0:
                        EntityFactory.getInstance().makeE_RockS(spawnVector);
                        break;
                    case 1:
                        EntityFactory.getInstance().makeE_RockS(spawnVector);
                        break;
                    case 2:
                        EntityFactory.getInstance().makeE_RockS(spawnVector);
                        break;
                    case 3:
                        EntityFactory.getInstance().makeE_RockM(spawnVector);
                        break;
                    case 4:
                        EntityFactory.getInstance().makeE_RockM(spawnVector);
                        break;
                    case 5:
                        EntityFactory.getInstance().makeE_RockL(spawnVector);
                        break;
                }
                
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }
        #endregion
    }
}
