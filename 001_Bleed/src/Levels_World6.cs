/*
 * Sets up the sixth world's rooms and chains them together. Each constructor picks the music,
 * tileset, backgrounds and map, and populateLevel places the starting entities. customUpdate or
 * goToNextLevel then decides when to move on. The two boss rooms place only an intro entity at the
 * start; the boss itself is spawned from SpecialAction and kept in a field that customUpdate
 * watches. Reset clears that field and the flags before the base reset, so a restarted room spawns
 * a fresh boss on the next SpecialAction. The first boss room advances once its outro entity is
 * gone, and the second ends through levelClear after a fixed delay.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_6_organic_1 : Level
    {
        public Level_6_organic_1() : base()
        {
            LevelIdentifier = 5;
            Music = "m_level6";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/6_organic");
            Backgrounds.Add(new Background("Sprites/Backgrounds/6_organic_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            Foregrounds.Add(new Background("Sprites/Backgrounds/6_organic_apple_full_FG", Vector2.Zero, 12, Vector2.Zero, BGTileSettings.Horizontal));
            loadMap("6_organic_1");
        }

        protected override void populateLevel()
        {
            // Positions are written in tiles and multiplied by the tile size to get world units,
            // so (18, 13) becomes 18 and 13 tile lengths.
            int T = Game1.TileSize;
            EntityFactory.getInstance().makeE_Cell(new Vector2(18, 13) * T, false);
            EntityFactory.getInstance().makeE_Floater(new Vector2(26, 6) * T, false);
            EntityFactory.getInstance().makeWE_PhysSporeSpawner(new Vector2(33, 1) * T);
            EntityFactory.getInstance().makeE_Cell(new Vector2(42, 13) * T, true);
            EntityFactory.getInstance().makeE_Floater(new Vector2(52, 6) * T, true);
            EntityFactory.getInstance().makeWE_PhysSporeSpawner(new Vector2(60, 1) * T);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_6_organic_4>(true);
        }
    }

    public class Level_6_organic_4 : Level
    {
        private B_BubbleCore boss;
        private bool bossDefeated;

        public Level_6_organic_4() : base()
        {
            LevelIdentifier = 5;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/6_organic");
            Backgrounds.Add(new Background("Sprites/Backgrounds/6_organic_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("6_organic_4");
        }

        public override void Reset()
        {
            boss = null;
            bossDefeated = false;
            base.Reset();
        }

        // The core has burst up through the floor.
        public override void SpecialAction()
        {
            // Guarded so that repeated calls spawn only one boss per attempt; Reset sets the field
            // back to null for the next try.
            if (boss == null)
            {
                boss = EntityFactory.getInstance().makeB_BubbleCore(new Vector2(46.5f, 12) * Game1.TileSize);
            }
        }

        protected override void populateLevel()
        {
            EntityFactory.getInstance().makeWE_BubbleCore_Intro(new Vector2(46.5f, 32) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The flag latches, so later frames keep waiting on the outro without depending on the
            // boss again.
            if (boss != null && !boss.Alive)
            {
                bossDefeated = true;
            }

            // Advances only when no live WE_BubbleCore_Outro remains; if none was ever made, this
            // passes on the same frame the boss is found dead. The return skips the base update on
            // the frame that leaves the room.
            if (bossDefeated && !EntityFactory.AllEntities.Exists(e => e.Alive && e is WE_BubbleCore_Outro))
            {
                goToNextLevel();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_6_organic_5>(true);
        }
    }

    public class Level_6_organic_5 : Level
    {
        private B_DragonHeart boss;
        private bool cleared;
        // The outro stays once the heart is dead: it shakes for 2250 ms, then fades to white (255 / 1.75 a frame, about 2400 ms).
        private const int OUTRO_MILLISECONDS = 5000;
        private int outroTimer;

        public Level_6_organic_5() : base()
        {
            LevelIdentifier = 5;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/6_organic");
            Backgrounds.Add(new Background("Sprites/Backgrounds/6_organic_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            loadMap("6_organic_5");
        }

        public override void Reset()
        {
            boss = null;
            cleared = false;
            outroTimer = 0;
            base.Reset();
        }

        // The heart has dropped into the pit: its walls close in over the tongue.
        public override void SpecialAction()
        {
            if (boss == null)
            {
                int T = Game1.TileSize;
                E_SpikedWall left = EntityFactory.getInstance().makeE_SpikedWall(new Vector2(27, 78.5f) * T, true);
                E_SpikedWall right = EntityFactory.getInstance().makeE_SpikedWall(new Vector2(64, 78.5f) * T, false);
                boss = EntityFactory.getInstance().makeB_DragonHeart(left, right, EntityFactory.getInstance().makeWE_ConveyorTongue());
            }
        }

        protected override void populateLevel()
        {
            EntityFactory.getInstance().makeWE_DragonHeart_Intro(new Vector2(45.5f, 76.5f) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Time counts only once a spawned heart is dead, so the delay starts on the frame of
            // its death; at 16 ms a frame, 5000 ms is reached after 313 frames.
            if (boss != null && !boss.Alive)
                outroTimer += elapsedTimeMilliseconds;

            if (outroTimer >= OUTRO_MILLISECONDS && !cleared)
            {
                // Set before levelClear so that it runs once, since outroTimer stays at or above
                // the limit on every later frame.
                cleared = true;
                levelClear();
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }
    }
}
