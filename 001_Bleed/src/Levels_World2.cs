/*
 * Defines the four lava-stage rooms. Each one is a Level subclass whose constructor sets its
 * music, tile set, background and map, and whose populateLevel places its fixed enemies.
 * goToNextLevel names the room that follows. The first room also keeps a timer in customUpdate
 * that releases drill malfunctions and extra fliers on a schedule, and Reset rewinds that
 * schedule. The last room names no next room: it spawns the worm boss once the player walks in,
 * then calls levelClear after the boss is dead. Each customUpdate override ends by calling the
 * base version, unless it has just finished the level.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_2_lava_1 : Level
    {
        /// <summary>
        /// Distance in tiles between neighbouring drills; customUpdate places drill n at tile
        /// column 8 + n * 12.
        /// </summary>
        private const int DRILL_SPACING = 12;

        /// <summary>
        /// One scheduled flier: SpawnDelay is in milliseconds on the room timer, SpawnLocation is
        /// in pixels.
        /// </summary>
        public class droneSpawnInfo
        {
            public int SpawnDelay;
            public Vector2 SpawnLocation;

            public droneSpawnInfo(int spawnDelay, Vector2 spawnLocation)
            {
                SpawnDelay = spawnDelay;
                SpawnLocation = spawnLocation;
            }
        }

        /// <summary>
        /// One scheduled drill malfunction: SpawnDelay is in milliseconds on the room timer, and
        /// DrillNumber picks the column through DRILL_SPACING.
        /// </summary>
        public class drillMalfunctionInfo
        {
            public int SpawnDelay;
            public int DrillNumber;

            public drillMalfunctionInfo(int spawnDelay, int drillNumber)
            {
                SpawnDelay = spawnDelay;
                DrillNumber = drillNumber;
            }
        }

        /// <summary>
        /// Both schedules are filled once in the constructor and not changed afterwards. Each must
        /// stay sorted by ascending SpawnDelay, because customUpdate stops at the first entry that
        /// is not yet due.
        /// </summary>
        private List<droneSpawnInfo> drones = new List<droneSpawnInfo>();
        private List<drillMalfunctionInfo> drills = new List<drillMalfunctionInfo>();
        /// <summary>
        /// Index of the next entry to fire in each schedule; every entry before it has already
        /// spawned.
        /// </summary>
        private int droneIndex;
        private int drillIndex;
        /// <summary>
        /// Milliseconds accumulated by customUpdate since the last Reset.
        /// </summary>
        private int timer;

        public Level_2_lava_1() : base()
        {
            LevelIdentifier = 1;
            Music = "m_level2";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/2_lava");
            Backgrounds.Add(new Background("Sprites/Backgrounds/2_lava_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("2_lava_1");

            // Spawn points are written in tiles and scaled to pixels, so (30, 4) becomes (30 * T,
            // 4 * T).
            int T = Game1.TileSize;
            drills.Add(new drillMalfunctionInfo(3000, 0));
            drills.Add(new drillMalfunctionInfo(5000, 1));
            drills.Add(new drillMalfunctionInfo(6500, 2));
            drills.Add(new drillMalfunctionInfo(8000, 3));
            drills.Add(new drillMalfunctionInfo(9000, 4));
            drones.Add(new droneSpawnInfo(4000, new Vector2(30, 4) * T));
            drones.Add(new droneSpawnInfo(7000, new Vector2(48, 4) * T));
            drones.Add(new droneSpawnInfo(10000, new Vector2(58, 5) * T));
        }

        public override void Reset()
        {
            // The lists themselves are kept, so rewinding the indexes and the timer replays both
            // schedules from the start on every retry.
            droneIndex = 0;
            drillIndex = 0;
            timer = 0;
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(24, 12) * T);
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(40, 12) * T);
            EntityFactory.getInstance().makeE_LavaFlier(new Vector2(33, 5) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            timer += elapsedTimeMilliseconds;

            // A while rather than an if lets one long frame release several due entries: a jump
            // from 4900 to 6600 ms fires drills 1 and 2 together.
            while (drillIndex < drills.Count && timer >= drills[drillIndex].SpawnDelay)
            {
                // Drill 2, for example, lands at column 8 + 2 * 12 = 32, on tile row 1.
                Vector2 position = new Vector2((8 + drills[drillIndex].DrillNumber * DRILL_SPACING) * Game1.TileSize, Game1.TileSize);
                EntityFactory.getInstance().makeGenericWorldEntity<WE_DrillerMalfunction>(position);
                drillIndex++;
            }

            // Drones share the drills' timer, so the two schedules interleave: the first flier
            // appears at 4000 ms, between drill 0 at 3000 ms and drill 1 at 5000 ms.
            while (droneIndex < drones.Count && timer >= drones[droneIndex].SpawnDelay)
            {
                EntityFactory.getInstance().makeE_LavaFlier(drones[droneIndex].SpawnLocation);
                droneIndex++;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_2_lava_2>(true);
        }
    }

    public class Level_2_lava_2 : Level
    {
        public Level_2_lava_2() : base()
        {
            LevelIdentifier = 1;
            Music = "m_level2";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/2_lava");
            Backgrounds.Add(new Background("Sprites/Backgrounds/2_lava_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("2_lava_2");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(20, 14) * T);
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(36, 14) * T);
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(52, 14) * T);
            EntityFactory.getInstance().makeE_LavaFlier(new Vector2(28, 5) * T);
            EntityFactory.getInstance().makeE_LavaFlier(new Vector2(58, 5) * T);
            // The spawner's two extra arguments are pixel lengths: 24 tiles and one tile.
            EntityFactory.getInstance().makeWE_RockSpawner(new Vector2(24, 1) * T, 24 * T, T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_2_lava_3>(true);
        }
    }

    public class Level_2_lava_3 : Level
    {
        public Level_2_lava_3() : base()
        {
            LevelIdentifier = 1;
            Music = "m_level2";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/2_lava");
            Backgrounds.Add(new Background("Sprites/Backgrounds/2_lava_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("2_lava_3");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeWE_LavaGeyser(new Vector2(19, 14) * T, 0);
            EntityFactory.getInstance().makeWE_LavaGeyser(new Vector2(31, 14) * T, 0);
            EntityFactory.getInstance().makeWE_LavaGeyser(new Vector2(44, 14) * T, 0);
            EntityFactory.getInstance().makeWE_LavaGeyser(new Vector2(57, 14) * T, 0);
            EntityFactory.getInstance().makeE_LavaFlier(new Vector2(25, 4) * T);
            EntityFactory.getInstance().makeE_LavaFlier(new Vector2(50, 4) * T);
            EntityFactory.getInstance().makeE_LavaBurrower(new Vector2(66, 14) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_2_lava_4>(true);
        }
    }

    public class Level_2_lava_4 : Level
    {
        /// <summary>
        /// worms stays null until the player walks in, so the boss is not part of populateLevel.
        /// cleared latches so that levelClear runs only once.
        /// </summary>
        private B_LavaWormsController worms;
        private bool cleared;

        public Level_2_lava_4() : base()
        {
            LevelIdentifier = 1;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/2_lava");
            Backgrounds.Add(new Background("Sprites/Backgrounds/2_lava_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("2_lava_4");
        }

        public override void Reset()
        {
            worms = null;
            cleared = false;
            base.Reset();
        }

        public override void SpecialAction()
        {
            // The null check spawns the worms at most once, so repeated calls do nothing.
            if (worms == null)
            {
                worms = EntityFactory.getInstance().makeB_LavaWorms(true);
            }
        }

        protected override void populateLevel()
        {
            EntityFactory.getInstance().makeWE_RockSpawner(new Vector2(20, 1) * Game1.TileSize, 200 * Game1.TileSize, Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Crossing tile column 10 starts the fight. Because of the else, the death check is
            // never made in the frame the worms spawn.
            if (worms == null && Game1.Player.Center.X > 10 * Game1.TileSize)
            {
                SpecialAction();
            }
            else if (worms != null && !worms.Alive && !cleared)
            {
                cleared = true;
                levelClear();
                // Returning skips base.customUpdate in the frame in which the level ends.
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
