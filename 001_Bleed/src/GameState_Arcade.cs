/*
 * An arcade-mode setup menu where the player picks a difficulty and a starting health, toggles a
 * timer and starts the first level. The base GameState drives it: customLoadContent loads the art,
 * Reset prepares the player and HUD, backgroundUpdate scrolls a tiled backdrop, mainUpdate turns
 * input into menu actions, and mainDraw renders the menu. Input reacts only on the frame a button
 * goes from released to pressed, by comparing the current and previous pad, keyboard and mouse
 * states held in Game1. Row 0 is difficulty, row 1 is health and row 2 starts play. Left and right
 * change the selected row's value, and confirm acts on the row.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_Arcade : GameState
    {
        /// <summary>
        /// Holds the single screen object, which GetInstance creates on its first call.
        /// </summary>
        static GameState_Arcade instance;
        Texture2D arcadeMenuTexture;
        private SpriteFont arcadeFont;
        private Texture2D backgroundTexture;
        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to the backdrop offset on every background update: 1.5 units left and 1 unit down.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1.0f);

        int itemSelected = 0;
        /// <summary>
        /// The setter wraps the offset into 0 up to SCREEN_WIDTH-268 horizontally and 0 up to
        /// SCREEN_HEIGHT-48 vertically. It corrects by one period per set, so it relies on each
        /// step being small. For example, X = -1.5 becomes (SCREEN_WIDTH-268) - 1.5.
        /// </summary>
        public Vector2 BGPosition
        {
            get { return bgPosition; }
            set
            {
                bgPosition = value;
                if (bgPosition.X > Game1.SCREEN_WIDTH - 268) bgPosition.X -= (Game1.SCREEN_WIDTH - 268);
                if (bgPosition.X < 0) bgPosition.X += (Game1.SCREEN_WIDTH - 268);
                if (bgPosition.Y > Game1.SCREEN_HEIGHT - 48) bgPosition.Y -= (Game1.SCREEN_HEIGHT - 48);
                if (bgPosition.Y < 0) bgPosition.Y += (Game1.SCREEN_HEIGHT - 48);
            }
        }

        /// <summary>
        /// The sound plays when the requested value differs, before clamping to 0..2. So pressing
        /// up on row 0 asks for -1, still plays menuMove, and then stays at 0. The rows do not
        /// wrap.
        /// </summary>
        int ItemSelected
        {
            get { return itemSelected; }
            set
            {
                if (itemSelected != value) MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                itemSelected = value;
                if (itemSelected < 0) itemSelected = 0;
                if (itemSelected > 2) itemSelected = 2;
            }
        }

        private GameState_Arcade(Game1 game) : base(game)
        {
            menuMusic = "m_menu";
        }

        public static GameState_Arcade GetInstance()
        {
            // Needs Game1.GetInstance() to be usable before the first call, because the
            // constructor takes the game from it.
            if (instance == null) instance = new GameState_Arcade(Game1.GetInstance());
            return instance;
        }
        #region Loading Objects

        protected override void customLoadContent()
        {
            arcadeMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");

            arcadeFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }
        #endregion

        public override void Reset()
        {
            // Clears the joined flag when the playing state has no second player.
            if (GameState_Playing.GetInstance().PLAYER_TWO == null) Game1.SECOND_PLAYER_JOINED = false;
            MIRIZOAchievementEngine.GetInstance().Reset();
            ItemSelected = 0;
            Game1.Player.Reset();
            IJCHUDEngine.GetInstance().Reset();
            // Set after Player.Reset so the menu starts at a large value. mainDraw shows this as
            // MAXIMUM while Health is at least MaxHealth, and the left/right health steps start
            // from here.
            Game1.Player.Health = 9999;
            Game1.Player.Energy = 9999;
            base.Reset();
        }

        #region Update & Draw
        protected override void backgroundUpdate(GameTime gameTime)
        {
            // Goes through the BGPosition setter, so every step is wrapped back into range.
            BGPosition += BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Set on every frame, so the game type is arcade while this menu runs.
            Game1.GameType = GameType.Arcade;
            // && binds tighter than ||, so each pair is one edge test. The thumbstick only counts
            // on the frame it crosses the threshold, not while it is held.
            if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD &&
                Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD ||
                Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) ||
                 Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
            {
                ItemSelected--;
            }
            if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD &&
                Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
                Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) ||
                Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
            {
                ItemSelected++;
            }
            // Any change in mouse state inside the box picks a row. The box spans 456 either side
            // of centre and runs from 60 above to 280 below centre. For example, Y =
            // SCREEN_HEIGHT/2 + 100 lies between +32 and +192, so it selects row 1.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > Game1.SCREEN_WIDTH / 2 - 456 && Game1.CursorPosition_ScreenSpace.X < Game1.SCREEN_WIDTH / 2 + 456 &&
                Game1.CursorPosition_ScreenSpace.Y > Game1.SCREEN_HEIGHT / 2 - 60 && Game1.CursorPosition_ScreenSpace.Y < Game1.SCREEN_HEIGHT / 2 + 280)
            {
                if (Game1.CursorPosition_ScreenSpace.Y > (Game1.SCREEN_HEIGHT / 2 + 192)) ItemSelected = 2;
                else if (Game1.CursorPosition_ScreenSpace.Y > (Game1.SCREEN_HEIGHT / 2 + 32)) ItemSelected = 1;
                else ItemSelected = 0;
                // A click confirms only on the frame the left button goes down, and only after the
                // hover row has been set above.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) chooseItem();
            }
            // Tab and the Y button both flip the same saved flag, which mainDraw shows as the
            // timer label.
            if (Game1.kbs.IsKeyDown(Keys.Tab) && Game1.pkbs.IsKeyUp(Keys.Tab)) Game1.CurrentData.ShowArcadeTimer = !Game1.CurrentData.ShowArcadeTimer;
            if (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed) Game1.CurrentData.ShowArcadeTimer = !Game1.CurrentData.ShowArcadeTimer;
            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||
                Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) ||
                Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
            {
                chooseItem();
            }
            if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD &&
                Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
                Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left) ||
                Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left))
            {
                moveLeft();
            }
            if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD &&
                Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD ||
                Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right) ||
                Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right))
            {
                moveRight();
            }
            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
                Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
            {
                // B, Back or Escape leaves to the extras screen without starting a game.
                game.ChangeGameState(GameState_Extras.GetInstance());
            }
            // The base update runs last, after this frame's menu input has been handled.
            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// On row 0 it steps the difficulty back one level, and Easy wraps to VeryHard. On row 1 it
        /// lowers health. Row 2 is ignored.
        /// </summary>
        private void moveLeft()
        {
            switch (ItemSelected)
            {
                case 0:
                    if (Game1.DifficultyLevel == DifficultyLevel.Easy) Game1.DifficultyLevel = DifficultyLevel.VeryHard;
                    else if (Game1.DifficultyLevel == DifficultyLevel.Normal) Game1.DifficultyLevel = DifficultyLevel.Easy;
                    else if (Game1.DifficultyLevel == DifficultyLevel.Hard) Game1.DifficultyLevel = DifficultyLevel.Normal;
                    else Game1.DifficultyLevel = DifficultyLevel.Hard;
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 1:
                    // Lowers health by 10 with a floor of 2. For example, 12 becomes 2 and 5 also
                    // becomes 2.
                    Game1.Player.Health -= 10;
                    if (Game1.Player.Health <= 2) Game1.Player.Health = 2;
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
            }
        }

        private void moveRight()
        {
            switch (ItemSelected)
            {
                case 0:
                    // Steps the difficulty forward: Easy, Normal, Hard, VeryHard, then back to
                    // Easy.
                    if (Game1.DifficultyLevel == DifficultyLevel.Easy) Game1.DifficultyLevel = DifficultyLevel.Normal;
                    else if (Game1.DifficultyLevel == DifficultyLevel.Normal) Game1.DifficultyLevel = DifficultyLevel.Hard;
                    else if (Game1.DifficultyLevel == DifficultyLevel.Hard) Game1.DifficultyLevel = DifficultyLevel.VeryHard;
                    else Game1.DifficultyLevel = DifficultyLevel.Easy;
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 1:
                    // From 9 or below, health jumps to 10, so the floor of 2 goes to 10, then 20.
                    // This method sets no upper cap.
                    if (Game1.Player.Health <= 9) Game1.Player.Health = 10;
                    else Game1.Player.Health += 10;
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
            }
        }

        private void chooseItem()
        {
            // Row 0 confirm acts like a right press, row 1 has no confirm action, and row 2 starts
            // play.
            switch (ItemSelected)
            {
                case 0:
                    moveRight();
                    break;
                case 2:
                    // The menu-chosen health is saved before BeginArcadeMode and PlayLevel. It is
                    // written back afterwards, so the player keeps the chosen value whatever those
                    // calls leave in Health.
                    int health = Game1.Player.Health;
                    Game1.GameType = GameType.Arcade;
                    Game1.Player.BeginArcadeMode();
                    game.PlayLevel<Level_1_house_1>(false);
                    Game1.Player.Health = health;
                    break;
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Point sampling keeps the pixel art sharp, and the resolution matrix scales the whole
            // batch to the output.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp,
                              DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
            // Fills the screen with black under the backdrop tiles.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.Black);
            // Draws a 3x3 grid of 1012x672 tiles (253x168 times 4) around the wrapped offset. This
            // keeps the screen covered while the offset scrolls, and the grey tint dims the tiles.
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + x * 253 * 4, (int)BGPosition.Y + y * 168 * 4, 253 * 4, 168 * 4), new Color(128, 128, 128));
                }
            }
            // Source rectangles select parts of the menu sprite sheet. Positions and scale both
            // use OUTPUT_SIZE_FACTOR, so the sheet is authored at the small unit size.
            spriteBatch.Draw(arcadeMenuTexture, new Vector2(58, 20) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 759, 200, 24), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
            spriteBatch.Draw(arcadeMenuTexture, new Vector2(58, 44) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 783, 200, 14), new Color(255, 255, 255, 128), 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
            spriteBatch.Draw(arcadeMenuTexture, new Vector2(46, 75) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(228, 942, 228, 42), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
            // The label puts the current timer state in parentheses.
            if (Game1.CurrentData.ShowArcadeTimer)
                Game1.GetInstance().DrawStringCentered(arcadeFont, "TAB/Y: TIMER (ON)/OFF", new Vector2(Game1.SCREEN_WIDTH / 2, 386), new Color(246, 105, 233, 80));
            else Game1.GetInstance().DrawStringCentered(arcadeFont, "TAB/Y: TIMER ON/(OFF)", new Vector2(Game1.SCREEN_WIDTH / 2, 386), new Color(246, 105, 233, 80));
            spriteBatch.Draw(arcadeMenuTexture, new Vector2(106, 142) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 726, 107, 16), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
            // Draws a highlight strip over the selected row on top of the base graphics. Rows 0
            // and 1 sit at y 75 and 101, and row 2 covers the start button at 106,142.
            switch (ItemSelected)
            {
                case 0:
                    spriteBatch.Draw(arcadeMenuTexture, new Vector2(46, 75) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 942, 228, 16), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
                    break;
                case 1:
                    spriteBatch.Draw(arcadeMenuTexture, new Vector2(46, 101) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 968, 228, 16), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
                    break;
                case 2:
                    spriteBatch.Draw(arcadeMenuTexture, new Vector2(106, 142) * Game1.OUTPUT_SIZE_FACTOR, new Rectangle(0, 742, 107, 16), Color.White, 0, Vector2.Zero, Game1.OUTPUT_SIZE_FACTOR, SpriteEffects.None, 0);
                    break;
            }
            // Text positions are in the same small units but are scaled by a literal 4, not by
            // OUTPUT_SIZE_FACTOR.
            game.DrawStringCentered(arcadeFont, getDifficultyFriendlyName, new Vector2(209, 83) * 4, new Color(74, 7, 68));
            // Health at or above MaxHealth reads MAXIMUM, and 2 or less reads ONE HIT. Anything
            // else shows as the value over MaxHealth, for example 50 / MaxHealth.
            if (Game1.Player.Health >= Game1.Player.MaxHealth) game.DrawStringCentered(arcadeFont, "MAXIMUM", new Vector2(209, 110) * 4, new Color(74, 7, 68));
            else if (Game1.Player.Health <= 2) game.DrawStringCentered(arcadeFont, "ONE HIT", new Vector2(209, 110) * 4, new Color(74, 7, 68));
            else game.DrawStringCentered(arcadeFont, Game1.Player.Health.ToString() + " / " + Game1.Player.MaxHealth.ToString(), new Vector2(209, 110) * 4, new Color(74, 7, 68));

            // The difficulty's integer value indexes the score and cleared arrays, so the enum
            // order must match their layout.
            game.DrawStringCentered(arcadeFont, getPreamble + " on " + getDifficultyFriendlyName + ": " + Game1.CurrentData.ArcadeModeScores[(int)Game1.DifficultyLevel], new Vector2(160, 72) * 4, new Color(246, 105, 233));
            // The HUD is put in menu mode and drawn inside this batch before End.
            IJCHUDEngine.GetInstance().InMenu(true);
            IJCHUDEngine.GetInstance().customDraw(spriteBatch);
            spriteBatch.End();
        }

        string getPreamble
        {
            get
            {
                // Shows Cleared for a difficulty whose cleared flag is set, otherwise Max Score.
                string text = "Max Score";
                if (Game1.CurrentData.ArcadeCleared[(int)Game1.DifficultyLevel]) text = "Cleared";
                return text;
            }
        }

        string getDifficultyFriendlyName
        {
            get
            {
                // Maps difficulty values 0 to 3 to labels. Any other value gives a single space.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return "Easy";
                    case 1:
                        return "Normal";
                    case 2:
                        return "Hard";
                    case 3:
                        return "V. Hard";
                    default:
                        return " ";
                }
            }
        }
        #endregion
    }
}
