/*
 * The first world's rooms are chained through goToNextLevel: house_1, house_2, house_3, house_5,
 * then house_6, where levelClear ends the world. Every room sets LevelIdentifier to 0, so clearing
 * house_6 unlocks level 1. Each room keeps the entity references and flags its customUpdate needs.
 * Flags that must start fresh on every attempt are set in Reset or in populateLevel, which Reset
 * calls. house_5 also leaves by script once the helicopter wreck is gone, and house_6 has no exit
 * override: it clears only when no boss piece is left alive.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    // World 1: the manor. house_1..3 lead on room to room, house_5 is Chopper Core, house_6 is Guppy.
    public class Level_1_house_1 : Level
    {
        private WE_HelpfulArrow arrow;
        /// <summary>
        /// Stays true once set, so the arrow keeps fading even if the player walks back; cleared in
        /// Reset before base.Reset creates a new arrow.
        /// </summary>
        private bool arrowDismissed;

        public Level_1_house_1()
        {
            LevelIdentifier = 0;
            Music = "m_level1";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Backgrounds.Add(new Background("Sprites/Backgrounds/1_house_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Horizontal));
            loadMap("1_house_1");
        }

        public override void Reset()
        {
            arrowDismissed = false;
            base.Reset();
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            arrow = factory.makeWE_HelpfulArrow(new Vector2(8, 11) * Game1.TileSize, true);
            factory.makeDO_Chandelier(new Vector2(20, 1) * Game1.TileSize, true);
            factory.makeDO_Chandelier(new Vector2(40, 1) * Game1.TileSize, false);
            factory.makeE_KittyNormal(new Vector2(22, 13) * Game1.TileSize);
            factory.makeE_GuppyFlier(new Vector2(32, 6) * Game1.TileSize);
            factory.makeE_KittyNormal(new Vector2(45, 9) * Game1.TileSize);
            factory.makeE_KittyNormal(new Vector2(52, 13) * Game1.TileSize);
        }

        // The arrow fades out once the player has walked past it.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Dismissed once the player's center is more than four tiles right of the arrow. From
            // 255 the alpha drops by 4 per update and reaches 0 after 64 updates, where it is
            // held.
            if (Game1.Player.Center.X > arrow.Center.X + 4 * Game1.TileSize)
                arrowDismissed = true;
            if (arrowDismissed)
                arrow.Alpha = Math.Max(0, arrow.Alpha - 4);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_1_house_2>(true);
        }
    }

    public class Level_1_house_2 : Level
    {
        private WE_HelpfulArrow exitArrow;

        public Level_1_house_2()
        {
            LevelIdentifier = 0;
            Music = "m_level1";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Backgrounds.Add(new Background("Sprites/Backgrounds/1_house_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Horizontal));
            loadMap("1_house_2");
        }

        public override void Reset()
        {
            base.Reset();
            // Set after base.Reset because populateLevel creates the arrow inside it; before that
            // the field holds the previous arrow, or null on the first reset. The arrow starts
            // hidden.
            exitArrow.Alpha = 0;
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            exitArrow = factory.makeWE_HelpfulArrow(new Vector2(58, 13) * Game1.TileSize, true);
            factory.makeDO_Chandelier(new Vector2(27, 1) * Game1.TileSize, true);
            factory.makeE_KittyNormal(new Vector2(11, 12) * Game1.TileSize);
            factory.makeE_KittyHairball(new Vector2(21, 10) * Game1.TileSize, -1);
            factory.makeE_GuppyFlier(new Vector2(28, 7) * Game1.TileSize);
            factory.makeE_KittyBarrel(new Vector2(40, 8) * Game1.TileSize, -1);
            factory.makeE_GuppyFlier(new Vector2(46, 6) * Game1.TileSize);
            factory.makeE_KittyNormal(new Vector2(51, 12) * Game1.TileSize);
        }

        // Once every enemy of the room is down, the arrow shows the way out.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Returns while any Enemy is alive; after that the alpha climbs by 4 per update to
            // 255, so the arrow fades in over 64 updates.
            foreach (Entity entity in EntityFactory.AllEntities)
            {
                if (entity is Enemy && entity.Alive)
                    return;
            }
            exitArrow.Alpha = Math.Min(255, exitArrow.Alpha + 4);
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_1_house_3>(true);
        }
    }

    public class Level_1_house_3 : Level
    {
        private E_Helicopter_PreBoss chopper;
        private bool chopperSeen;

        public Level_1_house_3()
        {
            LevelIdentifier = 0;
            Music = "m_level1";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Backgrounds.Add(new Background("Sprites/Backgrounds/1_house_BG", Vector2.Zero, 2, Vector2.Zero, BGTileSettings.Both));
            // Only Reset reads this: the camera snaps two tiles above the player's center when the
            // room starts.
            CameraOffset = new Vector2(0, -2 * Game1.TileSize);
            loadMap("1_house_3");
        }

        public override void Reset()
        {
            chopperSeen = false;
            base.Reset();
        }

        protected override void populateLevel()
        {
            EntityFactory factory = EntityFactory.getInstance();
            // Spawned at tile row 40; customUpdate steers it only after the player has climbed.
            chopper = factory.makeE_Helicopter_PreBoss(new Vector2(18, 40) * Game1.TileSize);
            factory.makeE_GuppyFlierChaser(new Vector2(30, 11) * Game1.TileSize);
            factory.makeE_KittyNormal(new Vector2(10, 15) * Game1.TileSize);
            factory.makeE_GuppyFlierChaser(new Vector2(10, 5) * Game1.TileSize);
        }

        // The chopper rises outside once the player starts climbing and keeps level with them.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Latched once the player's center is above tile row 16. From then on the chopper is
            // asked to hold three tiles above the player: a player at 10 tiles gives DesiredY of 7
            // tiles, in pixels.
            if (Game1.Player.Center.Y < 16 * Game1.TileSize)
                chopperSeen = true;
            if (chopperSeen)
                chopper.DesiredY = (int)Game1.Player.Center.Y - 3 * Game1.TileSize;
        }

        // Shooting the chopper makes it open fire.
        public override void SpecialAction()
        {
            // chopper is set by populateLevel, so this depends on Reset having run first.
            chopper.IsAttacking = true;
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_1_house_5>(true);
        }
    }

    public class Level_1_house_5 : Level
    {
        /// <summary>
        /// 56 tiles of 64 pixels: the player's center must pass 3584 pixels to start the fight.
        /// </summary>
        private const int ARENA_LEFT = 56 * 64;
        private B_Helicopter boss;

        public Level_1_house_5()
        {
            LevelIdentifier = 0;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            Backgrounds.Add(new Background("Sprites/Backgrounds/1_house_BG", Vector2.Zero, 2, new Vector2(-1, 0), BGTileSettings.Horizontal));
            loadMap("1_house_5");
        }

        protected override void populateLevel()
        {
            // Nulling the boss on each Reset makes every attempt begin again with the walk to the
            // arena.
            boss = null;
            EntityFactory factory = EntityFactory.getInstance();
            factory.makeE_KittyNormal(new Vector2(20, 20) * Game1.TileSize);
            factory.makeE_GuppyFlier(new Vector2(34, 10) * Game1.TileSize);
            factory.makeE_KittyNormal(new Vector2(41, 16) * Game1.TileSize);
        }

        // The fight starts when the player reaches the arena; the room is left once the wreck has crashed.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Until the boss exists, only the arena trigger is checked; the boss is spawned at
            // tile (80, -4), above the top row.
            if (boss == null)
            {
                if (Game1.Player.Center.X > ARENA_LEFT)
                {
                    boss = EntityFactory.getInstance().makeB_Helicopter(new Vector2(80, -4) * Game1.TileSize);
                }
                return;
            }

            // Leaving waits until the boss is dead, the player is not dying and no dialogue is
            // showing, then until every WE_Helicopter_Outro is gone.
            if (boss.Alive || Game1.Player.Dying || MIRIZODialogueEngine.GetInstance().IsActive)
                return;
            foreach (Entity entity in EntityFactory.AllEntities)
            {
                if (entity is WE_Helicopter_Outro && entity.Alive)
                    return;
            }
            goToNextLevel();
        }

        protected override void goToNextLevel()
        {
            game.PlayLevel<Level_1_house_6>(true);
        }
    }

    public class Level_1_house_6 : Level
    {
        /// <summary>
        /// 52 tiles of 64 pixels, so 3328 pixels.
        /// </summary>
        private const int ARENA_LEFT = 52 * 64;
        private bool introStarted;
        private B_SplitterL boss;
        private bool cleared;

        public Level_1_house_6()
        {
            LevelIdentifier = 0;
            Music = "m_boss";
            TileSet = game.LevelContent.Load<Texture2D>("Sprites/Tiles/1_house");
            loadMap("1_house_6");
        }

        protected override void populateLevel()
        {
            // All three flags are set here rather than in Reset; since Reset calls populateLevel,
            // each attempt starts before the intro again.
            introStarted = false;
            boss = null;
            cleared = false;
            EntityFactory factory = EntityFactory.getInstance();
            factory.makeE_KittyNormal(new Vector2(16, 20) * Game1.TileSize);
            factory.makeE_KittyHairball(new Vector2(29, 14) * Game1.TileSize, 1);
            factory.makeE_GuppyFlierChaser(new Vector2(40, 8) * Game1.TileSize);
        }

        // Guppy's roar has ended: the fight starts.
        public override void SpecialAction()
        {
            // The null check keeps a second call from spawning a second boss; it appears at the
            // same tile as the pre-boss Guppy.
            if (boss == null)
                boss = EntityFactory.getInstance().makeB_SplitterL(new Vector2(72, 10) * Game1.TileSize);
        }

        // Guppy roars once the player reaches the arena, then splits until nothing is left of it; then the world is clear.
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            if (!introStarted)
            {
                if (Game1.Player.Center.X > ARENA_LEFT)
                {
                    // Only the pre-boss Guppy appears here; the fight itself waits for
                    // SpecialAction.
                    EntityFactory.getInstance().makeE_Guppy_PreBoss(new Vector2(72, 10) * Game1.TileSize);
                    introStarted = true;
                }
                return;
            }

            // Nothing is checked until SpecialAction has spawned the boss, so the roar before the
            // fight can't count as a clear.
            if (boss == null || cleared || Game1.Player.Dying)
                return;
            foreach (Entity entity in EntityFactory.AllEntities)
            {
                // A live Boss or WE_Splitter_Outro keeps the room going; cleared then stops
                // levelClear from firing again.
                if ((entity is Boss || entity is WE_Splitter_Outro) && entity.Alive)
                    return;
            }
            cleared = true;
            levelClear();
        }
    }
}
