/*
 * Sandbox rooms that each load the test map with the house tile set and exercise one thing:
 * respawning enemy waves, slowed-down animations, a repeatable test boss, distance markers, set
 * pieces with falling barrels, and a short tutorial that hands over to the first story room. None
 * of them overrides goToNextLevel, so their exit tiles lead nowhere. Each relies on Reset calling
 * populateLevel and does its own work after the base update.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    // Sandbox: a small wave of enemies comes back two seconds after the last one falls.
    public class Level_Test : Level
    {
        public Level_Test()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("test");
        }

        public override void Reset()
        {
            // Zeroed before base.Reset; the wave timer only counts while no enemy is alive.
            SpecialTimer = 0;
            base.Reset();
        }

        protected override void populateLevel()
        {
            EntityFactory.getInstance().makeE_KittyNormal(new Vector2(20, 13) * Game1.TileSize);
            EntityFactory.getInstance().makeE_GuppyFlier(new Vector2(30, 6) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Any live Enemy stops the count and leaves the timer as it is. At 16 ms per update,
            // 125 updates reach exactly 2000, which is not over the limit, so the wave returns on
            // update 126.
            foreach (Entity entity in EntityFactory.AllEntities)
            {
                if (entity is Enemy && entity.Alive)
                    return;
            }
            SpecialTimer += elapsedTimeMilliseconds;
            if (SpecialTimer > 2000)
            {
                SpecialTimer = 0;
                populateLevel();
            }
        }
    }

    // Animation viewer: every world-1 enemy in a row, played in slow motion.
    public class Level_TestAnims : Level
    {
        public Level_TestAnims()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("test");
        }

        public override void Reset()
        {
            base.Reset();
            // Time speed is forced to the minimum after Reset and again after every update, so any
            // change made in between lasts at most one frame.
            Game1.TimeSpeed = Game1.MIN_TIME_SPEED;
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            factory.makeE_KittyNormal(new Vector2(10, 13) * Game1.TileSize);
            factory.makeE_KittyHairball(new Vector2(16, 13) * Game1.TileSize, -1);
            factory.makeE_KittyBarrel(new Vector2(22, 13) * Game1.TileSize, -1);
            factory.makeE_GuppyFlier(new Vector2(28, 8) * Game1.TileSize);
            factory.makeE_GuppyFlierChaser(new Vector2(34, 8) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            Game1.TimeSpeed = Game1.MIN_TIME_SPEED;
        }
    }

    // Boss sandbox: the test boss comes back each time it is beaten.
    public class Level_TestBoss : Level
    {
        private B_TestBoss boss;

        public Level_TestBoss()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Music = "m_boss";
            loadMap("test");
        }

        protected override void populateLevel()
        {
            // The field is replaced on each respawn, so customUpdate always checks the newest
            // boss.
            boss = EntityFactory.getInstance().makeB_TestBoss();
            boss.Center = new Vector2(30, 8) * Game1.TileSize;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // The boss comes back on the same update it is found dead.
            if (!boss.Alive)
                populateLevel();
        }
    }

    // Distance markers every five tiles light up once the player has passed them.
    public class Level_TestDistance : Level
    {
        private List<WE_HelpfulArrow> markers = new List<WE_HelpfulArrow>();

        public Level_TestDistance()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("test");
        }

        protected override void populateLevel()
        {
            // Markers go at columns 5, 10, 15 and so on, below the map width; a 60-column map gets
            // 11, at columns 5 to 55.
            for (int j = 5; j < Grid_Collision.GetLength(1); j += 5)
                markers.Add(EntityFactory.getInstance().makeWE_HelpfulArrow(new Vector2(j, 1) * Game1.TileSize, true));
        }

        public override void Reset()
        {
            // Cleared before base.Reset because populateLevel appends new markers, and the old
            // ones would otherwise stay in the list.
            markers.Clear();
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            foreach (WE_HelpfulArrow marker in markers)
                marker.Alpha = (Game1.Player.Center.X >= marker.Center.X) ? 255 : 64;
        }
    }

    // Entity sandbox: the world-1 set pieces, with a barrel dropped in every three seconds.
    public class Level_TestEntities : Level
    {
        public Level_TestEntities()
        {
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("test");
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            factory.makeDO_Chandelier(new Vector2(13, 1) * Game1.TileSize, true);
            factory.makeDO_Chandelier(new Vector2(25, 1) * Game1.TileSize, false);
            factory.makeE_KittyBarrel(new Vector2(40, 13) * Game1.TileSize, -1);
            // Reset calls this, so each attempt restarts the barrel timer at zero.
            SpecialTimer = 0;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            SpecialTimer += elapsedTimeMilliseconds;
            // A barrel is dropped at tile (30, 2) whenever more than 3000 ms have built up.
            if (SpecialTimer > 3000)
            {
                SpecialTimer = 0;
                EntityFactory.getInstance().makeE_Barrel(new Vector2(30, 2) * Game1.TileSize, new Vector2(-4, 0));
            }
        }
    }

    // Tutorial: arrows lead the way; walking off the far end starts the story.
    public class Level_TestTutorial : Level
    {
        public Level_TestTutorial()
        {
            Music = "m_level1";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("test");
        }

        public override void Reset()
        {
            base.Reset();
            // Added after base.Reset so the line shows again on every attempt.
            MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Follow the arrows, and \nshoot anything that moves!", 0));
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            factory.makeWE_HelpfulArrow(new Vector2(8, 12) * Game1.TileSize, true);
            factory.makeWE_HelpfulArrow(new Vector2(31, 7) * Game1.TileSize, true);
            factory.makeE_KittyNormal(new Vector2(42, 13) * Game1.TileSize);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Hands over once the player's center passes three tiles short of the right edge; on a
            // 60-column map that is past 57 tiles.
            if (Game1.Player.Center.X > (Grid_Collision.GetLength(1) - 3) * Game1.TileSize)
                game.PlayLevel<Level_1_house_1>(false);
        }
    }
}
