/*
 * Builds the seventh world's eight rooms as one chain. Each constructor sets the music, tileset,
 * background and map, and populateLevel spawns the room's enemies or boss through the entity
 * factory. customUpdate checks every frame whether to move on. The first room is an ordinary
 * stage, the second plays a scripted rival scene held behind a blocking volume, and the rest are
 * boss rooms. The single-boss rooms advance on the first frame their boss is not alive. The
 * splitter room waits for every piece and its outro, and the last room shows a mid-scene first and
 * ends with levelClear once the rival's outro is gone.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_7_final_1 : Level
    {
        public Level_7_final_1() : base()
        {
            LevelIdentifier = 6;
            Music = "m_level7";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_1");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_RoboKitty_Normal(new Vector2(16, 12) * T);
            EntityFactory.getInstance().makeE_RoboGuppyFlier(new Vector2(28, 5) * T);
            EntityFactory.getInstance().makeE_RoboKitty_Grenade(new Vector2(43, 8) * T, -1);
            EntityFactory.getInstance().makeE_RoboSquid(new Vector2(54, 5) * T);
            EntityFactory.getInstance().makeE_RoboBurrower(new Vector2(66, 12) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_2>(true);
        }
    }

    public class Level_7_final_2 : Level
    {
        /// <summary>
        /// Both fields are filled only in populateLevel and are read without null checks by
        /// SpecialAction and customUpdate, so populateLevel must run before either of them.
        /// </summary>
        private WE_RivalScene rivalScene;
        private WE_BlockingVolume barrier;

        public Level_7_final_2() : base()
        {
            LevelIdentifier = 6;
            Music = "m_level7";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_2");
        }

        public override void Reset()
        {
            base.Reset();
        }

        // The airstrike has hit the ground: the rival leaves and the way on is open.
        public override void SpecialAction()
        {
            // Both entities are ended by clearing Alive, and a second call just clears the flags
            // again.
            rivalScene.Alive = false;
            barrier.Alive = false;
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            rivalScene = EntityFactory.getInstance().makeWE_RivalScene(new Vector2(46, 19) * T);
            // Kept in a field so SpecialAction can end it when the scene finishes; the size
            // arguments are one and four tile lengths.
            barrier = EntityFactory.getInstance().makeBlockingVolume(T, 4 * T, new Vector2(113, 16) * T);
        }

        // Walking into the field makes the rival call the airstrike.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The line is 36 tiles in. The check runs every frame, so Trigger is called again on
            // each frame the player stays past it, not only the first.
            if (Game1.Player.Center.X > 36 * Game1.TileSize)
            {
                rivalScene.Trigger();
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_3>(true);
        }
    }

    public class Level_7_final_3 : Level
    {
        public Level_7_final_3() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_3");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            EntityFactory.getInstance().makeE_Robo_Guppy_PreBoss(new Vector2(30, 12) * Game1.TileSize);
        }

        // The replica splits into smaller ones; the room is done when the last piece and its wreck are gone.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // A single live entity of any of the five listed types keeps the room open, so the
            // pre-boss, every split size and the outro must all be gone; entities of other types
            // do not hold it. If no pre-boss is alive at the first update, this passes at once.
            if (!EntityFactory.AllEntities.Exists(e => e.Alive && (e is E_Robo_Guppy_PreBoss || e is B_Robo_SplitterL || e is B_Robo_SplitterM || e is B_Robo_SplitterS || e is WE_Robo_Splitter_Outro)))
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_4>(true);
        }
    }

    public class Level_7_final_4 : Level
    {
        /// <summary>
        /// Set only in populateLevel; customUpdate reads it without a null check, so populateLevel
        /// has to run first.
        /// </summary>
        private B_Robo_LavaWormsController boss;

        public Level_7_final_4() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_4");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            // The factory chooses the position itself; the bool is passed straight through.
            boss = EntityFactory.getInstance().makeB_Robo_LavaWorms(true);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Moves on the first frame the controller is not alive, with no wait for any effect
            // afterwards, and skips the base update for that frame.
            if (!boss.Alive)
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_5>(true);
        }
    }

    public class Level_7_final_5 : Level
    {
        private B_Robo_ShieldBotCore boss;

        public Level_7_final_5() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_5");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            boss = EntityFactory.getInstance().makeB_Robo_ShieldBot(new Vector2(30, 10) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Same rule as the lava worm room: the exit fires on the first frame the boss is not
            // alive.
            if (!boss.Alive)
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_6>(true);
        }
    }

    public class Level_7_final_6 : Level
    {
        private B_Robo_BunnyRockette boss;

        public Level_7_final_6() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_6");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            boss = EntityFactory.getInstance().makeB_Robo_BunnyRockette(new Vector2(23, 12) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!boss.Alive)
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_7>(true);
        }
    }

    public class Level_7_final_7 : Level
    {
        private B_Robo_Battalion boss;

        public Level_7_final_7() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_7");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            boss = EntityFactory.getInstance().makeB_Robo_Battalion(new Vector2(26, 15) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Same rule again; nothing here waits for an outro in this room.
            if (!boss.Alive)
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_7_final_8>(true);
        }
    }

    public class Level_7_final_8 : Level
    {
        private B_Rival boss;
        private bool cleared;
        /// <summary>
        /// Reset does not clear this flag, so once the scene has been shown, a restart of this room
        /// goes straight to the fight.
        /// </summary>
        private bool midpointShown;

        public Level_7_final_8() : base()
        {
            LevelIdentifier = 6;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("7_final_8");
        }

        public override void Reset()
        {
            cleared = false;
            base.Reset();
        }

        protected override void populateLevel()
        {
            boss = EntityFactory.getInstance().makeB_Rival(new Vector2(32, 14) * Game1.TileSize);
        }

        // The Hall of Heroes scene plays once, before the final fight.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!midpointShown)
            {
                // Set before the state change so that the scene is requested only once. The return
                // skips the rest of this frame, including the base update.
                midpointShown = true;
                game.CurrentState.SetMiniState(MiniGameState_Level7Midpoint.GetInstance());
                return;
            }

            // All three conditions must hold: the rival is dead, the room is not already cleared,
            // and no live WE_Rival_Outro remains. This lets the outro play out before levelClear
            // runs.
            if (!boss.Alive && !cleared && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_Rival_Outro))
            {
                // Set first so that levelClear runs once, since the boss stays dead on every later
                // frame.
                cleared = true;
                levelClear();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
