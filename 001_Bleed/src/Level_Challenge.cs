/*
 * Boss-rush arenas. Every variant loads the same challenge_arena map, and Level_Challenge spawns
 * up to three bosses chosen through SetBosses, then opens the clear screen once no Boss entity is
 * alive. The variants differ only in tile set and backdrop, and the train and organic arenas add
 * camera shake in customUpdate. The boss numbers are read when Reset calls populateLevel, so
 * SetBosses has to come first.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level_Challenge : Level
    {
        /// <summary>
        /// Numbers follow spawnBoss: 1-9 pick a boss, -1 picks at random, and any other value, 0
        /// included, leaves that slot empty.
        /// </summary>
        public int Boss1;
        public int Boss2;
        public int Boss3;

        private bool cleared = false;

        public Level_Challenge()
        {
            // Subclass constructors run after this one and most replace this tile set; the map
            // loaded here is the same for every arena.
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Music = "m_boss";
            loadMap("challenge_arena");
        }

        public void SetBosses(int boss1, int boss2, int boss3)
        {
            Boss1 = boss1;
            Boss2 = boss2;
            Boss3 = boss3;
        }

        public override void Reset()
        {
            // The flag is cleared before base.Reset so the new attempt can clear again; music
            // starts once the room is rebuilt.
            cleared = false;
            base.Reset();
            MIRIZOAudioEngine.GetInstance().PlayMusic(Music);
        }

        protected override void populateLevel()
        {
            // Slots in tiles: left (12, 12), middle (23, 7), right (34, 12). Only the left slot
            // passes true for leftSide, which only the helicopter and lava worms take.
            spawnBoss(Boss1, new Vector2(12, 12) * Game1.TileSize, true);
            spawnBoss(Boss2, new Vector2(23, 7) * Game1.TileSize, false);
            spawnBoss(Boss3, new Vector2(34, 12) * Game1.TileSize, false);
        }

        // Boss numbers as the challenge menu lists them; -1 picks one at random.
        private void spawnBoss(int boss, Vector2 center, bool leftSide)
        {
            if (boss == -1)
                boss = Game1.RandomNumber.Next(1, 10);

            EntityFactory factory = EntityFactory.getInstance();
            switch (boss)
            {
                case 1: factory.makeCHALLENGE_B_Helicopter(center, leftSide); break;
                case 2: factory.makeCHALLENGE_B_SplitterL(center); break;
                case 3: factory.makeCHALLENGE_B_LavaWorms(leftSide); break;
                case 4: factory.makeCHALLENGE_B_ShieldBot(center); break;
                case 5: factory.makeCHALLENGE_B_BunnyRockette(center); break;
                case 6: factory.makeCHALLENGE_B_LaserBotsController(center); break;
                case 7: factory.makeCHALLENGE_B_Battalion(center); break;
                case 8: factory.makeCHALLENGE_B_BubbleCore(center); break;
                case 9: factory.makeCHALLENGE_B_Rival(center); break;
            }
        }

        // The challenge ends once no boss (nor any boss a dying one split into) is left alive.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // A death in progress never counts as a clear, even if the last boss falls at the same
            // moment.
            if (cleared || Game1.Player.Dying)
                return;

            // Returns on the first live Boss. If no Boss exists at all, for example when every
            // slot held an unknown number, the arena clears on the first update that gets this
            // far.
            foreach (Entity entity in EntityFactory.AllEntities)
            {
                if (entity is Boss && entity.Alive)
                    return;
            }

            cleared = true;
            levelClear();
        }
    }

    public class Level_Challenge_Rooftop : Level_Challenge
    {
        public Level_Challenge_Rooftop()
        {
            Backgrounds.Add(new Background("Sprites/Backgrounds/1_house_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Horizontal));
        }
    }

    public class Level_Challenge_Lava : Level_Challenge
    {
        public Level_Challenge_Lava()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/2_lava");
            Backgrounds.Add(new Background("Sprites/Backgrounds/2_lava_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
        }
    }

    public class Level_Challenge_Robot : Level_Challenge
    {
        public Level_Challenge_Robot()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/3_security");
            Backgrounds.Add(new Background("Sprites/Backgrounds/3_security_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
        }
    }

    public class Level_Challenge_Train : Level_Challenge
    {
        public Level_Challenge_Train()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/4_train");
            Backgrounds.Add(new Background("Sprites/Backgrounds/4_train_BG", Vector2.Zero, 2, new Vector2(-40, 0), BGTileSettings.Horizontal));
        }

        // The train rattles along under the fight.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            // The shake is requested on every update, so it lasts as long as the arena runs.
            Game1.Camera.Shake(Vector2.Zero, 2f);
        }
    }

    public class Level_Challenge_Lab : Level_Challenge
    {
        public Level_Challenge_Lab()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/5_lab");
            Backgrounds.Add(new Background("Sprites/Backgrounds/5_lab_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
        }
    }

    public class Level_Challenge_Organic : Level_Challenge
    {
        private const int RUMBLE_DELAY = 8000;

        public Level_Challenge_Organic()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/6_organic");
            Backgrounds.Add(new Background("Sprites/Backgrounds/6_organic_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
        }

        public override void Reset()
        {
            base.Reset();
            // Set after base.Reset so each attempt waits the full 8000 ms before the first rumble.
            SpecialTimer = RUMBLE_DELAY;
        }

        // The stomach rumbles every few seconds.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            SpecialTimer -= elapsedTimeMilliseconds;
            // The timer is refilled to the full delay, not by carrying the overshoot; at 16 ms per
            // update it reaches 0 after 500 updates.
            if (SpecialTimer <= 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("appleRumble_1");
                Game1.Camera.Shake(Vector2.Zero, 30f);
                SpecialTimer = RUMBLE_DELAY;
            }
        }
    }

    public class Level_Challenge_Final : Level_Challenge
    {
        public Level_Challenge_Final()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/7_final");
            Backgrounds.Add(new Background("Sprites/Backgrounds/7_final_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
        }
    }

    /// <summary>
    /// No constructor of its own, so it is the plain arena: house tiles and no backdrop.
    /// </summary>
    public class Level_Challenge_Debug : Level_Challenge
    {
    }
}
