/*
 * Defines the four security-stage rooms. The first and third rooms share an alarm. SpecialAction
 * sets SpecialTimer to six seconds and turns on every drone launcher that populateLevel
 * registered; customUpdate then counts the timer down and switches the launchers off again. The
 * second room instead releases alert drones from a fixed timetable. The third runs an elevator
 * boss and waits for its outro to end before moving on, and the fourth clears the level once the
 * shield bot and its outro are gone. Each Reset puts its room's fields back before calling the
 * base reset.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_3_security_1 : Level
    {
        /// <summary>
        /// Alarm length in milliseconds, counted down in SpecialTimer.
        /// </summary>
        private const int ALARM_TIME = 6000;

        /// <summary>
        /// Launchers created in populateLevel, kept here so the alarm can switch them as a group.
        /// </summary>
        private List<WE_DroneLauncher> launchers = new List<WE_DroneLauncher>();

        public Level_3_security_1() : base()
        {
            LevelIdentifier = 2;
            Music = "m_level3";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/3_security");
            Backgrounds.Add(new Background("Sprites/Backgrounds/3_security_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("3_security_1");
        }

        public override void Reset()
        {
            // populateLevel only appends to this list, so it is emptied here; otherwise launchers
            // from an earlier attempt would stay in it.
            launchers.Clear();
            // Zeroing the timer keeps a half-finished alarm from carrying over into the next
            // attempt.
            SpecialTimer = 0;
            base.Reset();
        }

        // A laser trap saw the player: the alarm starts the drone launchers.
        public override void SpecialAction()
        {
            // A second sighting during an alarm restarts the full 6000 ms rather than adding to
            // the time left.
            SpecialTimer = ALARM_TIME;
            foreach (WE_DroneLauncher launcher in launchers)
            {
                launcher.Active = true;
            }
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(14, 1) * T, 180, true, 140, 220);
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(32, 1) * T, 200, false, 140, 220);
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(38, 1) * T, 160, true, 140, 220);
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(58, 1) * T, 180, false, 140, 220);
            launchers.Add(EntityFactory.getInstance().MakeWE_DroneLauncher(new Vector2(36, 2) * T));
            launchers.Add(EntityFactory.getInstance().MakeWE_DroneLauncher(new Vector2(66, 2) * T));
            EntityFactory.getInstance().makeE_RobotFlier(new Vector2(46, 6) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The outer check makes the switch-off run once per alarm. After the timer reaches
            // zero or below, it is not decremented again until SpecialAction sets it.
            if (SpecialTimer > 0)
            {
                SpecialTimer -= elapsedTimeMilliseconds;
                // Example: with 10 ms left and a 16 ms frame, the timer becomes -6 and the
                // launchers go off. Later frames skip this block.
                if (SpecialTimer <= 0)
                {
                    foreach (WE_DroneLauncher launcher in launchers)
                    {
                        launcher.Active = false;
                    }
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// While the alarm runs, this covers the visible area with a red tint at 20 percent
        /// opacity.
        /// </summary>
        public void customDraw(SpriteBatch spriteBatch)
        {
            if (SpecialTimer > 0)
            {
                spriteBatch.Draw(game.Empty, Game1.Camera.ViewArea, Color.Red * 0.2f);
            }
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_3_security_2>(true);
        }
    }

    public class Level_3_security_2 : Level
    {
        /// <summary>
        /// A timed alert drone: the delay is in milliseconds on the room timer, the location is in
        /// pixels.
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
        /// Drones come in pairs half a second and four tiles apart, and each pair is 20 tiles
        /// further right and four seconds later than the one before. The list must stay in
        /// ascending delay order.
        /// </summary>
        private List<droneSpawnInfo> drones = new List<droneSpawnInfo>();
        private int droneIndex;
        private int timer;

        public Level_3_security_2() : base()
        {
            LevelIdentifier = 2;
            Music = "m_level3";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/3_security");
            Backgrounds.Add(new Background("Sprites/Backgrounds/3_security_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("3_security_2");

            int T = Game1.TileSize;
            drones.Add(new droneSpawnInfo(2000, new Vector2(20, 3) * T));
            drones.Add(new droneSpawnInfo(2500, new Vector2(24, 3) * T));
            drones.Add(new droneSpawnInfo(6000, new Vector2(40, 3) * T));
            drones.Add(new droneSpawnInfo(6500, new Vector2(44, 3) * T));
            drones.Add(new droneSpawnInfo(10000, new Vector2(60, 3) * T));
            drones.Add(new droneSpawnInfo(10500, new Vector2(64, 3) * T));
        }

        public override void Reset()
        {
            // Rewinds the timetable so that a retry releases all six drones again.
            droneIndex = 0;
            timer = 0;
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_RobotFlier(new Vector2(32, 5) * T);
            EntityFactory.getInstance().makeE_RobotFlier(new Vector2(52, 8) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            timer += elapsedTimeMilliseconds;

            // The loop catches up after a long frame, releasing every drone whose delay has
            // passed.
            while (droneIndex < drones.Count && timer >= drones[droneIndex].SpawnDelay)
            {
                EntityFactory.getInstance().MakeE_AlertDrone(drones[droneIndex].SpawnLocation);
                droneIndex++;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_3_security_3>(true);
        }
    }

    public class Level_3_security_3 : Level
    {
        private const int ALARM_TIME = 6000;

        private List<WE_DroneLauncher> launchers = new List<WE_DroneLauncher>();
        private B_Elevator boss;
        /// <summary>
        /// bossDefeated stays true once the boss has been seen dead, so the exit check below keeps
        /// applying in later frames.
        /// </summary>
        private bool bossDefeated;

        public Level_3_security_3() : base()
        {
            LevelIdentifier = 2;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/3_security");
            Backgrounds.Add(new Background("Sprites/Backgrounds/3_security_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("3_security_3");
        }

        public override void Reset()
        {
            launchers.Clear();
            boss = null;
            bossDefeated = false;
            SpecialTimer = 0;
            base.Reset();
        }

        // A laser trap saw the player: the alarm starts the drone launchers.
        public override void SpecialAction()
        {
            SpecialTimer = ALARM_TIME;
            foreach (WE_DroneLauncher launcher in launchers)
            {
                launcher.Active = true;
            }
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(1, 30) * T, 90, true, 60, 120);
            EntityFactory.getInstance().MakeE_LaserTrap(new Vector2(64, 30) * T, 270, false, 240, 300);
            launchers.Add(EntityFactory.getInstance().MakeWE_DroneLauncher(new Vector2(8, 4) * T));
            launchers.Add(EntityFactory.getInstance().MakeWE_DroneLauncher(new Vector2(57, 4) * T));

            // Both elevators are created at the origin and then centred by hand, 16 tiles on
            // either side of the boss's column 32.5. The boss receives both references.
            WE_SecurityElevator left = (WE_SecurityElevator)EntityFactory.getInstance().makeGenericWorldEntity<WE_SecurityElevator>(Vector2.Zero);
            WE_SecurityElevator right = (WE_SecurityElevator)EntityFactory.getInstance().makeGenericWorldEntity<WE_SecurityElevator>(Vector2.Zero);
            left.Center = new Vector2(16.5f, 44.25f) * T;
            right.Center = new Vector2(48.5f, 44.25f) * T;
            boss = EntityFactory.getInstance().makeB_Elevator(new Vector2(32.5f, 36) * T, left, right);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (SpecialTimer > 0)
            {
                SpecialTimer -= elapsedTimeMilliseconds;
                if (SpecialTimer <= 0)
                {
                    foreach (WE_DroneLauncher launcher in launchers)
                    {
                        launcher.Active = false;
                    }
                }
            }

            // A dead boss only marks the fight as won; the room moves on after its outro has
            // finished.
            if (boss != null && !boss.Alive)
            {
                bossDefeated = true;
            }

            // The room leaves through goToNextLevel, not levelClear, once no live
            // WE_Elevator_Outro remains. If none exists at that moment, it leaves in the same
            // frame.
            if (bossDefeated && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_Elevator_Outro))
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_3_security_4>(true);
        }
    }

    public class Level_3_security_4 : Level
    {
        private B_ShieldBotCore boss;
        private bool cleared;

        public Level_3_security_4() : base()
        {
            LevelIdentifier = 2;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/3_security");
            Backgrounds.Add(new Background("Sprites/Backgrounds/3_security_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("3_security_4");
        }

        public override void Reset()
        {
            boss = null;
            cleared = false;
            base.Reset();
        }

        protected override void populateLevel()
        {
            // The shield bot is created as soon as the room is populated, with no trigger or
            // intro.
            boss = EntityFactory.getInstance().makeB_ShieldBot(new Vector2(30, 10) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // All three conditions must hold: not yet cleared, boss dead, and no live
            // WE_ShieldBot_Outro. cleared then keeps levelClear from running again.
            if (!cleared && !boss.Alive && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_ShieldBot_Outro))
            {
                cleared = true;
                levelClear();
                // Returning here skips the base update in the frame the level ends.
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
