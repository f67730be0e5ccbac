/*
 * Shows a results screen after an arcade run: a tiled background drifts diagonally behind the
 * player's character portrait, a row of seven style markers, and the difficulty, score and time
 * read from the global Game1 player. The one instance is created lazily by GetInstance with the
 * running Game1, and the constructor picks its music track. Each background update shifts
 * BGPosition, whose setter wraps it into one tile. A fresh click, confirm press or back press all
 * switch to the arcade state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_ArcadeClear : GameState
    {
        /// <summary>
        /// Stays null until the first GetInstance call creates it.
        /// </summary>
        private static GameState_ArcadeClear instance;
        private Texture2D arcadeMenuTexture;
        private Texture2D characterSpriteTexture;
        private SpriteFont arcadeFont;
        private Texture2D backgroundTexture;

        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added on every background update, so the tiles move 1.5 units left and 1 unit down per
        /// update.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        private GameState_ArcadeClear(Game1 game)
            : base(game)
        {
            menuMusic = "m_respite";
        }

        public static GameState_ArcadeClear GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_ArcadeClear(Game1.GetInstance());
            }

            return instance;
        }

        protected override void customLoadContent()
        {
            arcadeMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            characterSpriteTexture = game.Content.Load<Texture2D>("Sprites/Menus/levelClearSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            arcadeFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }

        public Vector2 BGPosition
        {
            get { return bgPosition; }
            // Wraps each axis into one tile scaled by 4 (1012 wide, 672 tall). Only one tile is
            // added or subtracted, which is enough while each step is smaller than a tile. For
            // example, X = -1.5 becomes 1010.5.
            set
            {
                bgPosition = value;

                if (bgPosition.X > 253 * 4)
                    bgPosition.X -= 253 * 4;
                if (bgPosition.X < 0)
                    bgPosition.X += 253 * 4;

                if (bgPosition.Y > 168 * 4)
                    bgPosition.Y -= 168 * 4;
                if (bgPosition.Y < 0)
                    bgPosition.Y += 168 * 4;
            }
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            // Assigns through the property rather than the field so that the wrapping in the
            // setter applies.
            BGPosition += BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Compares against the previous frame's state so that a held button triggers only
            // once.
            if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
            {
                game.ChangeGameState(GameState_Arcade.GetInstance());
            }

            if ((Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                game.ChangeGameState(GameState_Arcade.GetInstance());
            }

            // Back inputs lead to the same arcade state as confirm inputs.
            if ((Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
            {
                game.ChangeGameState(GameState_Arcade.GetInstance());
            }

            base.mainUpdate(gameTime);
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // Fills the screen with black first, because the background tiles are drawn with a
            // half-grey tint.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.Black);

            // Draws a 3×3 grid of tiles, one tile either side of BGPosition. This way, when the
            // setter wraps the position by a whole tile, the picture shows no jump.
            for (int i = -1; i < 2; i++)
            {
                for (int j = -1; j < 2; j++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + i * 253 * 4, (int)BGPosition.Y + j * 168 * 4, 253 * 4, 168 * 4), new Color(128, 128, 128));
                }
            }

            // Picks the source column as 110 × getPlayerNumber. The origin (55, 90) is the centre
            // of the 110×180 frame, so the portrait is centred on (640, 360). For example,
            // Player_White gives source x 110.
            spriteBatch.Draw(characterSpriteTexture, new Vector2(160, 90) * 4, new Rectangle(110 * getPlayerNumber, 214, 110, 180), Game1.Player.DrawColour, 0, new Vector2(55, 90), 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(arcadeMenuTexture, new Vector2(58, 20) * 4, new Rectangle(0, 759, 200, 24), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            spriteBatch.Draw(arcadeMenuTexture, new Vector2(95, 43) * 4, new Rectangle(236, 1000, 126, 24), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            // Seven markers spaced 25 units apart. Each is drawn at scale 5, while its position is
            // scaled by 4.
            for (int i = 0; i < 7; i++)
            {
                // Draws the empty marker frame, then the overlay. The overlay's source x moves 20
                // pixels per ArcadeStyleTracker value, so a value of 0 draws the empty frame
                // again.
                spriteBatch.Draw(arcadeMenuTexture, new Vector2(83 + i * 25, 124) * 4, new Rectangle(362, 1000, 20, 20), Color.White, 0f, new Vector2(10, 10), 5f, SpriteEffects.None, 0f);
                spriteBatch.Draw(arcadeMenuTexture, new Vector2(83 + i * 25, 124) * 4, new Rectangle(362 + 20 * Game1.Player.ArcadeStyleTracker[i], 1000, 20, 20), Color.White, 0f, new Vector2(10, 10), 5f, SpriteEffects.None, 0f);
            }

            game.DrawStringCentered(arcadeFont, "DIFFICULTY: " + getDifficultyFriendlyName, new Vector2(160, 142) * 4, new Color(246, 105, 233));
            game.DrawStringCentered(arcadeFont, "SCORE: " + Game1.Player.ArcadeMoneyTracker, new Vector2(160, 150) * 4, new Color(246, 105, 233));
            game.DrawStringCentered(arcadeFont, "TIME: " + game.convertMillisecondsToTime(Game1.Player.ArcadeTimer), new Vector2(160, 158) * 4, new Color(246, 105, 233));

            spriteBatch.End();
        }

        private string getDifficultyFriendlyName
        {
            get
            {
                // Casts the difficulty to int. Any value outside 0–3 shows as a single space.
                switch ((int)Game1.DifficultyLevel)
                {
                    case (0): return "Easy";
                    case (1): return "Normal";
                    case (2): return "Hard";
                    case (3): return "V. Hard";
                    default: return " ";
                }
            }
        }

        private int getPlayerNumber
        {
            get
            {
                // Column 3 is kept for any player type not matched below. Each later check
                // overrides the earlier ones.
                int character = 3;

                if (Game1.Player is Player_White)
                    character = 1;
                if (Game1.Player is Player_Rival)
                    character = 2;
                if (Game1.Player is Player_RoboWryn)
                    character = 0;

                return character;
            }
        }
    }
}
