/*
 * Defines the five lab-stage rooms. Most rooms move to their next phase based on the player's x
 * position in customUpdate: the first opens a door, the third starts an intro, the fourth places
 * its core's intro and the fifth spawns its boss outright. The fourth also fires energy balls from
 * a timetable, sending them in from beyond the right edge of the view, and moves on a set time
 * after SetTimer is called. Boss rooms latch the boss's death and leave through goToNextLevel or
 * levelClear only once. Each Reset returns its fields to their start values before the base reset.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_5_lab_1 : Level
    {
        /// <summary>
        /// customUpdate reads door.Active, so populateLevel must have created the door before the
        /// first update.
        /// </summary>
        private WE_OpeningDoor door;

        public Level_5_lab_1() : base()
        {
            LevelIdentifier = 4;
            Music = "m_level5";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("5_lab_1");
        }

        public override void Reset()
        {
            door = null;
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            // The door sits at column 36, with its y set 300 pixels above the top of tile row 13.
            door = EntityFactory.getInstance().makeWE_OpeningDoor(new Vector2(36 * T, 13 * T - 300));
            // Two blob spawners with the same pixel arguments (16 tiles and one tile), at columns
            // 27 and 56.
            EntityFactory.getInstance().makeWE_BlobSpawner(16 * T, T, new Vector2(27, 2) * T);
            EntityFactory.getInstance().makeWE_BlobSpawner(16 * T, T, new Vector2(56, 2) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The door starts opening once the player walks up to it; the blobs keep coming meanwhile.
            if (!door.Active && Game1.Player.Center.X > 28 * Game1.TileSize)
            {
                door.Active = true;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_5_lab_2>(true);
        }
    }

    public class Level_5_lab_2 : Level
    {
        public Level_5_lab_2() : base()
        {
            LevelIdentifier = 4;
            Music = "m_level5";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("5_lab_2");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            // The wave controller, the shield generator and one spawner are all placed up front;
            // this room adds no update logic of its own.
            EntityFactory.getInstance().makeWE_GhostyController_Waves();
            EntityFactory.getInstance().makeWE_ElectricShieldGenerator(new Vector2(31, 7) * T);
            EntityFactory.getInstance().makeWE_BlobSpawner(12 * T, T, new Vector2(48, 2) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_5_lab_3>(true);
        }
    }

    public class Level_5_lab_3 : Level
    {
        /// <summary>
        /// intro is created in populateLevel and killed when the boss appears; bossDefeated latches
        /// the boss's death for the exit check.
        /// </summary>
        private WE_LaserBots_Intro intro;
        private B_LaserBotsController boss;
        private bool bossDefeated;

        public Level_5_lab_3() : base()
        {
            LevelIdentifier = 4;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("5_lab_3");
        }

        public override void Reset()
        {
            boss = null;
            bossDefeated = false;
            base.Reset();
        }

        // The intro has finished charging: the three bots rise out of the floor.
        public override void SpecialAction()
        {
            if (boss == null)
            {
                boss = EntityFactory.getInstance().makeB_LaserBotsController(new Vector2(40, 18) * Game1.TileSize);
                // The intro is killed in the same step that creates the boss, and the null guard
                // makes both happen only once.
                intro.Alive = false;
            }
        }

        protected override void populateLevel()
        {
            intro = (WE_LaserBots_Intro)EntityFactory.getInstance().makeGenericWorldEntity<WE_LaserBots_Intro>(Vector2.Zero);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Walking past column 26 starts the intro; the boss itself waits for SpecialAction.
            if (!intro.Active && Game1.Player.Center.X > 26 * Game1.TileSize)
            {
                intro.Active = true;
            }

            if (boss != null && !boss.Alive)
            {
                bossDefeated = true;
            }

            // The room leaves through goToNextLevel once the boss is dead and no live
            // WE_LaserBots_Outro remains.
            if (bossDefeated && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_LaserBots_Outro))
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_5_lab_4>(true);
        }
    }

    public class Level_5_lab_4 : Level
    {
        /// <summary>
        /// One scheduled ball: the delay is in milliseconds on the room timer, SpawnY is in pixels,
        /// and Speed is leftward. The two-argument constructor uses a speed of 8.
        /// </summary>
        public class energyBallSpawnInfo
        {
            public int SpawnDelay;
            public int SpawnY;
            public int Speed;

            public energyBallSpawnInfo(int spawnDelay, int spawnY) : this(spawnDelay, spawnY, 8)
            {
            }

            public energyBallSpawnInfo(int spawnDelay, int spawnY, int speed)
            {
                SpawnDelay = spawnDelay;
                SpawnY = spawnY;
                Speed = speed;
            }
        }

        /// <summary>
        /// Kept in ascending delay order, because customUpdate stops at the first ball that is not
        /// yet due.
        /// </summary>
        private List<energyBallSpawnInfo> energyBalls = new List<energyBallSpawnInfo>();
        private int ballIndex;
        private int timer;
        /// <summary>
        /// introSpawned makes the core's intro appear only once.
        /// </summary>
        private bool introSpawned;
        private B_MirrorCore boss;
        /// <summary>
        /// timerRunning marks that SpecialTimer is counting down toward the exit.
        /// </summary>
        private bool timerRunning;

        public Level_5_lab_4() : base()
        {
            LevelIdentifier = 4;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("5_lab_4");

            int T = Game1.TileSize;
            energyBalls.Add(new energyBallSpawnInfo(3000, 19 * T));
            energyBalls.Add(new energyBallSpawnInfo(5000, 15 * T));
            energyBalls.Add(new energyBallSpawnInfo(7000, 19 * T, 12));
            energyBalls.Add(new energyBallSpawnInfo(8500, 12 * T));
            energyBalls.Add(new energyBallSpawnInfo(10000, 19 * T, 12));
            energyBalls.Add(new energyBallSpawnInfo(11000, 15 * T, 12));
        }

        public override void Reset()
        {
            // All counters go back to their start values, so a retry replays the balls from 3000
            // ms onward and waits for a fresh SetTimer.
            ballIndex = 0;
            timer = 0;
            introSpawned = false;
            boss = null;
            timerRunning = false;
            base.Reset();
        }

        // The room ends this long after the core's wreck has crashed.
        public void SetTimer(int value)
        {
            // Example: SetTimer(1500) followed by 16 ms frames ends the room on the 94th frame,
            // when the timer first reaches -4.
            SpecialTimer = value;
            timerRunning = true;
        }

        // The intro has stopped in front of the player: the core wakes up.
        public override void SpecialAction()
        {
            if (boss == null)
            {
                boss = EntityFactory.getInstance().makeB_MirrorCore(new Vector2(100, 16) * Game1.TileSize);
            }
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeWE_BlobSpawner(16 * T, T, new Vector2(40, 2) * T);
            EntityFactory.getInstance().makeWE_BlobSpawner(16 * T, T, new Vector2(70, 2) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            timer += elapsedTimeMilliseconds;

            while (ballIndex < energyBalls.Count && timer >= energyBalls[ballIndex].SpawnDelay)
            {
                // Each ball starts 128 pixels past the right edge of the view at its set height,
                // so it enters from off screen wherever the camera is.
                Vector2 center = new Vector2(Game1.Camera.ViewArea.Right + 128, energyBalls[ballIndex].SpawnY);
                // The velocity has only an x part: the 7000 ms entry, for instance, gets (-12, 0)
                // at row 19.
                EntityFactory.getInstance().makeE_GradiusBall(center, new Vector2(-energyBalls[ballIndex].Speed, 0));
                ballIndex++;
            }

            // Passing column 84 places the intro at column 120. SpecialAction later creates the
            // core 20 tiles to its left, at column 100.
            if (!introSpawned && Game1.Player.Center.X > 84 * Game1.TileSize)
            {
                introSpawned = true;
                EntityFactory.getInstance().makeWE_MirrorCore_Intro(new Vector2(120, 16) * Game1.TileSize);
            }

            if (timerRunning)
            {
                SpecialTimer -= elapsedTimeMilliseconds;
                if (SpecialTimer <= 0)
                {
                    // timerRunning is cleared before leaving, so the countdown cannot trigger the
                    // move a second time.
                    timerRunning = false;
                    goToNextLevel();
                    return;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_5_lab_5>(true);
        }
    }

    public class Level_5_lab_5 : Level
    {
        private B_Battalion boss;
        private bool cleared;

        public Level_5_lab_5() : base()
        {
            LevelIdentifier = 4;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("5_lab_5");
        }

        public override void Reset()
        {
            boss = null;
            cleared = false;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The boss spawns when the player passes column 190, 20 tiles short of its own column
            // 210. The else keeps the death check out of the spawn frame.
            if (boss == null && Game1.Player.Center.X > 190 * Game1.TileSize)
            {
                boss = EntityFactory.getInstance().makeB_Battalion(new Vector2(210, 18) * Game1.TileSize);
            }
            else if (boss != null && !boss.Alive && !cleared)
            {
                // cleared limits levelClear to a single call.
                cleared = true;
                levelClear();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
