/*
 * Holds one playable room. loadMap turns a text map into collision, background and foreground tile
 * grids, plus a start position and exit rectangles. Reset rebuilds the room's entities from that
 * data, and customUpdate advances the backgrounds and checks the player against the exits on each
 * update. Subclasses set tiles, music and backdrops in their constructors and spawn entities in
 * populateLevel, which Reset calls. They decide what an exit leads to by overriding goToNextLevel.
 * loadMap has to run before Reset, since the exits are built from the areas it records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Level
    {
        /// <summary>
        /// Grids are indexed [row, column]; loadMap sizes all three from the collision block, and
        /// they stay empty until it runs.
        /// </summary>
        public int[,] Grid_Collision = new int[0, 0];
        public int[,] Grid_BG = new int[0, 0];
        public int[,] Grid_FG = new int[0, 0];

        public Texture2D TileSet;
        public Texture2D EntityTexture;

        public List<Background> Backgrounds = new List<Background>();
        public List<Background> Foregrounds = new List<Background>();

        public string Music;

        public Vector2 startVector = Vector2.Zero;
        public Vector2 CameraOffset = Vector2.Zero;

        public int LevelIdentifier = -1;
        public bool FirstTimeInLevel = false;
        /// <summary>
        /// Spare millisecond timer that subclasses count up or down in their own updates.
        /// </summary>
        public float SpecialTimer = 0f;

        protected Game1 game;

        /// <summary>
        /// exitAreas holds pixel rectangles found by loadMap and lasts across resets; exits holds
        /// the LevelExit entities rebuilt from them on every Reset.
        /// </summary>
        private List<Rectangle> exitAreas = new List<Rectangle>();
        private List<LevelExit> exits = new List<LevelExit>();

        public Level()
        {
            game = Game1.GetInstance();
            EntityTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        // Reads Content/Levels/<mapName>.txt: '#' comment lines, then a [collision], a [bg] and a [fg] block of equal size.
        protected void loadMap(string mapName)
        {
            List<string> collision = new List<string>();
            List<string> bg = new List<string>();
            List<string> fg = new List<string>();
            // block stays null until the first section header, so every line before it has to be
            // blank or a '#' comment; inside a block, '#' lines are map rows, not comments.
            List<string> block = null;

            using (StreamReader reader = new StreamReader(TitleContainer.OpenStream("Content/Levels/" + mapName + ".txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Trailing spaces are stripped so headers still match exactly and rows are not
                    // widened.
                    line = line.TrimEnd();
                    if (line.Length == 0 || (block == null && line.StartsWith("#")))
                        continue;

                    if (line == "[collision]") block = collision;
                    else if (line == "[bg]") block = bg;
                    else if (line == "[fg]") block = fg;
                    else block.Add(line);
                }
            }

            // Rows come from the collision block and columns from its first row; bg and fg are
            // read with the same indices, so they need at least that many rows and columns.
            int rows = collision.Count;
            int columns = collision[0].Length;
            Grid_Collision = new int[rows, columns];
            Grid_BG = new int[rows, columns];
            Grid_FG = new int[rows, columns];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    char c = collision[i][j];
                    // '#' gives 1 and '2' to '9' give their value; '1', 'S', 'E' and anything else
                    // stay 0. 'S' puts the start one tile above its cell, so row 14, column 3
                    // gives (3, 13) in tiles. An 'E' cell is used only when neither its left nor
                    // upper neighbour is 'E', so each block is added once, from its top-left
                    // corner.
                    if (c == '#')
                        Grid_Collision[i, j] = 1;
                    else if (c >= '2' && c <= '9')
                        Grid_Collision[i, j] = c - '0';
                    else if (c == 'S')
                        startVector = new Vector2(j * Game1.TileSize, (i - 1) * Game1.TileSize);
                    else if (c == 'E' && (j == 0 || collision[i][j - 1] != 'E') && (i == 0 || collision[i - 1][j] != 'E'))
                        exitAreas.Add(findExitArea(collision, i, j));

                    // Example: bg 'c' stores 12, '5' stores 5, '.' stores 0.
                    Grid_BG[i, j] = tileValue(bg[i][j]);
                    Grid_FG[i, j] = tileValue(fg[i][j]);
                }
            }
        }

        // The rectangle of 'E' cells whose top-left cell is (i, j).
        private Rectangle findExitArea(List<string> collision, int i, int j)
        {
            // Width is measured along the top row and height down the left column. Example: 'E' at
            // rows 10-11, columns 58-59 gives a 2 by 2 tile rectangle at tile (58, 10).
            int w = 1;
            while (j + w < collision[i].Length && collision[i][j + w] == 'E')
                w++;
            int h = 1;
            while (i + h < collision.Count && collision[i + h][j] == 'E')
                h++;
            return new Rectangle(j * Game1.TileSize, i * Game1.TileSize, w * Game1.TileSize, h * Game1.TileSize);
        }

        private static int tileValue(char c)
        {
            // Digits give 1-9 and lower-case letters 10-35 ('a' is 10, 'z' is 35); anything else,
            // '0' included, gives 0.
            if (c >= '1' && c <= '9')
                return c - '0';
            if (c >= 'a' && c <= 'z')
                return c - 'a' + 10;
            return 0;
        }

        protected virtual void populateLevel()
        {
        }

        public virtual void Reset()
        {
            EntityFactory.ClearEntities();
            ParticleFactory.ClearParticles();
            MIRIZOBossEngine.GetInstance().Reset();

            // Exits are recreated as new LevelExit entities on each Reset, added both to
            // EntityFactory.AllEntities and to exits, which customUpdate checks.
            exits.Clear();
            foreach (Rectangle area in exitAreas)
            {
                LevelExit exit = new LevelExit();
                exit.SetParameters(area, 0);
                EntityFactory.AllEntities.Add(exit);
                exits.Add(exit);
            }

            foreach (Background background in Backgrounds)
                background.ResetOffsets();
            foreach (Background background in Foregrounds)
                background.ResetOffsets();

            populateLevel();

            Game1.Player.Reset();
            if (GameState_Playing.GetInstance().PLAYER_TWO != null)
                GameState_Playing.GetInstance().PLAYER_TWO.Reset();
            // The camera is snapped after the players are reset, so it uses the player's center as
            // Reset left it, shifted by CameraOffset.
            Game1.Camera.Reset();
            Game1.Camera.Snap(Game1.Player.Center + CameraOffset);
        }

        public virtual void customUpdate(int elapsedTimeMilliseconds)
        {
            foreach (Background background in Backgrounds)
                background.customUpdate(elapsedTimeMilliseconds);
            foreach (Background background in Foregrounds)
                background.customUpdate(elapsedTimeMilliseconds);

            Player player = Game1.Player;
            foreach (LevelExit exit in exits)
            {
                // Strict comparisons mean touching an edge is not enough. Returning after the
                // first hit runs goToNextLevel at most once per update, and the base goToNextLevel
                // does nothing.
                if (exit.Alive && player.MaxX > exit.MinX && player.MinX < exit.MaxX && player.MaxY > exit.MinY && player.MinY < exit.MaxY)
                {
                    goToNextLevel();
                    return;
                }
            }
        }

        public virtual void SpecialAction()
        {
        }

        protected virtual void goToNextLevel()
        {
        }

        // Ends the world (or the challenge) and opens the level clear screen.
        protected void levelClear()
        {
            game.CurrentState.SetMiniState(MiniGameState_LevelClear.GetInstance());
            // LevelIdentifier starts at -1, so a level that never sets it unlocks 0.
            MiniGameState_LevelClear.GetInstance().LevelToUnlock = LevelIdentifier + 1;
        }
    }
}
