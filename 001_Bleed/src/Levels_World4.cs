/*
 * Defines the four train-stage rooms, which share a tile set and a background given an offset of
 * (-24, 0). In the second room, populateLevel places a pre-boss and a tunnel roof parked off the
 * map. SpecialAction later creates the real boss at the same column, and EnterTunnel and
 * ExitTunnel move the roof over the arena and away again. After that boss dies, SpecialTimer
 * starts 1024 pixels right of the view and moves left each frame until the boss's outro is over.
 * The last room creates its boss in SpecialAction after an intro entity, and clears the level once
 * the boss and its outro are gone.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_4_train_1 : Level
    {
        public Level_4_train_1() : base()
        {
            LevelIdentifier = 3;
            Music = "m_level4";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/4_train");
            Backgrounds.Add(new Background("Sprites/Backgrounds/4_train_BG", Vector2.Zero, 2, new Vector2(-24, 0), BGTileSettings.Both));
            loadMap("4_train_1");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().MakeE_RacerBaddie(new Vector2(26, 6) * T, false);
            EntityFactory.getInstance().MakeE_RacerBaddie(new Vector2(46, 5) * T, true);
            EntityFactory.getInstance().MakeE_RacerBaddie(new Vector2(68, 6) * T, false);
            EntityFactory.getInstance().MakeE_BunnyShuttle(new Vector2(56, 3) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_4_train_2>(true);
        }
    }

    public class Level_4_train_2 : Level
    {
        /// <summary>
        /// Far-off value parked in SpecialTimer while no tunnel mouth is moving.
        /// </summary>
        private const float NO_TUNNEL = 999999f;
        /// <summary>
        /// Pixels the tunnel mouth moves for every 16 ms of elapsed time.
        /// </summary>
        private const float TUNNEL_SPEED = 30f;

        private E_TunnelRoof tunnelRoof;
        private B_MantisI boss;
        private bool bossDefeated;

        public Level_4_train_2() : base()
        {
            LevelIdentifier = 3;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/4_train");
            Backgrounds.Add(new Background("Sprites/Backgrounds/4_train_BG", Vector2.Zero, 2, new Vector2(-24, 0), BGTileSettings.Both));
            loadMap("4_train_2");
        }

        public override void Reset()
        {
            boss = null;
            bossDefeated = false;
            // Reset parks the tunnel mouth at NO_TUNNEL; it only starts moving after the boss
            // falls.
            SpecialTimer = NO_TUNNEL;
            base.Reset();
        }

        // The pre-boss has finished rising beside the train.
        public override void SpecialAction()
        {
            // The guard creates the boss at most once, even if SpecialAction is called again.
            if (boss == null)
            {
                // The boss appears at the pre-boss's column 261.5, four tiles higher (row 16
                // against row 20).
                boss = EntityFactory.getInstance().makeB_MantisI(new Vector2(261.5f, 16) * Game1.TileSize);
            }
        }

        // The train runs into a tunnel: its roof hangs 22 tiles down over the arena.
        public void EnterTunnel()
        {
            // Subtracting the roof's height puts its bottom edge on row 22, with the roof at
            // column 240.
            tunnelRoof.Teleport(new Vector2(240 * Game1.TileSize, 22 * Game1.TileSize - tunnelRoof.Height));
        }

        public void ExitTunnel()
        {
            // Sending the roof to (-9999, -9999) hides it off the map without destroying it, so
            // EnterTunnel can reuse it.
            tunnelRoof.Teleport(new Vector2(-9999));
        }

        protected override void populateLevel()
        {
            // The roof starts at the same off-map point that ExitTunnel uses, and EnterTunnel and
            // ExitTunnel need it to exist.
            tunnelRoof = EntityFactory.getInstance().MakeE_TunnelRoof(new Vector2(-9999));
            EntityFactory.getInstance().makeE_MantisI_PreBoss(new Vector2(261.5f, 20) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The !bossDefeated check makes this run once, so the tunnel's start point is fixed in
            // the frame the boss is found dead.
            if (boss != null && !boss.Alive && !bossDefeated)
            {
                bossDefeated = true;
                SpecialTimer = Game1.Camera.ViewArea.Right + 1024;
            }

            // After the fight a tunnel mouth closes in from the right and knocks the mantis off the train.
            if (bossDefeated)
            {
                // The step scales with frame time: a 16 ms frame moves it 30 pixels, and a 33 ms
                // frame moves it 30 * 33 / 16, about 61.9 pixels.
                SpecialTimer -= TUNNEL_SPEED * elapsedTimeMilliseconds / 16f;
                // After the defeat, this is checked every frame, and the room advances as soon as
                // no live WE_MantisI_Outro exists.
                if (!EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_MantisI_Outro))
                {
                    goToNextLevel();
                    return;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_4_train_3>(true);
        }
    }

    public class Level_4_train_3 : Level
    {
        public Level_4_train_3() : base()
        {
            LevelIdentifier = 3;
            Music = "m_level4";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/4_train");
            Backgrounds.Add(new Background("Sprites/Backgrounds/4_train_BG", Vector2.Zero, 2, new Vector2(-24, 0), BGTileSettings.Both));
            loadMap("4_train_3");
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void populateLevel()
        {
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_KittyNormal(new Vector2(16, 12) * T);
            EntityFactory.getInstance().makeE_KittyHairball(new Vector2(24, 8) * T, -1);
            EntityFactory.getInstance().makeE_KittyNormal(new Vector2(36, 12) * T);
            EntityFactory.getInstance().makeE_KittyBarrel(new Vector2(48, 8) * T, -1);
            EntityFactory.getInstance().makeE_KittyHairball(new Vector2(64, 12) * T, -1);
            EntityFactory.getInstance().MakeE_BunnyShuttle(new Vector2(40, 3) * T);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_4_train_4>(true);
        }
    }

    public class Level_4_train_4 : Level
    {
        private B_BunnyRockette boss;
        private bool cleared;

        public Level_4_train_4() : base()
        {
            LevelIdentifier = 3;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/4_train");
            Backgrounds.Add(new Background("Sprites/Backgrounds/4_train_BG", Vector2.Zero, 2, new Vector2(-24, 0), BGTileSettings.Both));
            loadMap("4_train_4");
        }

        public override void Reset()
        {
            boss = null;
            cleared = false;
            base.Reset();
        }

        // The intro shuttle has flown past the arena: she drops in.
        public override void SpecialAction()
        {
            // Creates the boss at most once, at column 67, row 12.
            if (boss == null)
            {
                boss = EntityFactory.getInstance().makeB_BunnyRockette(new Vector2(67, 12) * Game1.TileSize);
            }
        }

        protected override void populateLevel()
        {
            // Only the intro entity is placed here; the boss waits for SpecialAction.
            EntityFactory.getInstance().makeWE_BunnyIntro();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // boss stays null until SpecialAction has run, so the room cannot clear before the
            // fight has started.
            if (boss != null && !boss.Alive && !cleared && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_BunnyOutro))
            {
                cleared = true;
                levelClear();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
