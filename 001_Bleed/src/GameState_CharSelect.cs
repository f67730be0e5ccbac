/*
 * Runs the character select menu, with four slots: Wryn, Robo-Wryn, White and The Rival. Each
 * update reads gamepad, keyboard and mouse edges by comparing the current input states with the
 * previous frame's, moves a clamped selection index, and on confirm builds the matching Player
 * into Game1.Player before returning to GameState_Extras. Three unlock properties derive from save
 * data and are re-evaluated every time they are read, so both the confirm logic and the drawing
 * reflect current progress. Drawing tiles a scrolling background, then portraits, the cursor, a
 * marker on the active character and three description lines built from the selection.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
	public class GameState_CharSelect : GameState
	{
		/// <summary>
		/// Created lazily by GetInstance and then reused, so itemSelected and bgPosition carry over
		/// between visits; Reset re-syncs the selection with the current player.
		/// </summary>
		private static GameState_CharSelect instance;

        private Texture2D charMenuTexture;
        private SpriteFont spriteFont;
        private Texture2D backgroundTexture;

        /// <summary>
        /// Slot index 0..3; go through ItemSelected so the clamp and move sound apply.
        /// </summary>
        private int itemSelected = 0;

        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to BGPosition once per background update; the per-frame step is far smaller than
        /// the wrap size, so one correction in the BGPosition setter always suffices.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        /// <summary>
        /// Private so the only instance comes from GetInstance.
        /// </summary>
        private GameState_CharSelect(Game1 game) : base(game)
        {
            this.menuMusic = "m_menu";
        }

        public static GameState_CharSelect GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_CharSelect(Game1.GetInstance());
            }
            return instance;
        }

		/// <summary>
		/// The three assets are loaded before the base load runs.
		/// </summary>
		protected override void customLoadContent() {
            this.charMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            this.backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            this.spriteFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            base.customLoadContent();
        }

        /// <summary>
        /// Setter plays menuMove when the assigned value differs from the stored one, then clamps
        /// into 0..3, so every caller can add or subtract freely.
        /// </summary>
        private int ItemSelected
        {
            get
            {
                return itemSelected;
            }
            set
            {
                if (itemSelected != value)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                }
                itemSelected = value;
                if (itemSelected < 0)
                {
                    itemSelected = 0;
                }
                if (itemSelected > 3)
                {
                    itemSelected = 3;
                }
            }
        }

        /// <summary>
        /// Wraps each axis by the drawn tile size (253*4 = 1012 by 168*4 = 672), keeping the offset
        /// roughly within 0..1012 and 0..672. Example: X = 0.5 plus a -1.5 step gives -1.0, which
        /// becomes 1011.0.
        /// </summary>
        public Vector2 BGPosition
        {
            get
            {
                return bgPosition;
            }
            set
            {
                bgPosition = value;

                if (bgPosition.X > 1012) { bgPosition.X -= 1012; }
                if (bgPosition.X < 0) { bgPosition.X += 1012; }
                if (bgPosition.Y > 672) { bgPosition.Y -= 672; }
                if (bgPosition.Y < 0) { bgPosition.Y += 672; }
            }
        }

        /// <summary>
        /// Unlocked if any of the first four ArcadeCleared flags is set; otherwise each of
        /// LevelsCleared[0..6] must be at least 1. Both arrays therefore need at least 4 and 7
        /// entries.
        /// </summary>
        private bool robotUnlocked
        {
            get
            {
                if (Game1.CurrentData.ArcadeCleared[0] || Game1.CurrentData.ArcadeCleared[1] || Game1.CurrentData.ArcadeCleared[2] || Game1.CurrentData.ArcadeCleared[3])
                {
                    return true;
                }

                for (int i = 0; i <= 6; i++)
                {
                    if (Game1.CurrentData.LevelsCleared[i] < 1)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Same rule as robotUnlocked with a threshold of 2; e.g. seven entries all equal to 2
        /// unlock Robo-Wryn and White but not The Rival.
        /// </summary>
        private bool whiteUnlocked
        {
            get
            {
                if (Game1.CurrentData.ArcadeCleared[0] || Game1.CurrentData.ArcadeCleared[1] || Game1.CurrentData.ArcadeCleared[2] || Game1.CurrentData.ArcadeCleared[3])
                {
                    return true;
                }

                for (int i = 0; i <= 6; i++)
                {
                    if (Game1.CurrentData.LevelsCleared[i] < 2)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Same rule again with a threshold of 3.
        /// </summary>
        private bool rivalUnlocked
        {
            get
            {
                if (Game1.CurrentData.ArcadeCleared[0] || Game1.CurrentData.ArcadeCleared[1] || Game1.CurrentData.ArcadeCleared[2] || Game1.CurrentData.ArcadeCleared[3])
                {
                    return true;
                }

                for (int i = 0; i <= 6; i++)
                {
                    if (Game1.CurrentData.LevelsCleared[i] < 3)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Places the cursor on the slot of the current Game1.Player type; a null Player fails
        /// every is-test and lands on slot 0.
        /// </summary>
        public override void Reset()
        {
            if (Game1.Player is Player_RoboWryn) ItemSelected = 1;
            else if (Game1.Player is Player_White) ItemSelected = 2;
            else if (Game1.Player is Player_Rival) ItemSelected = 3;
            else ItemSelected = 0;
            
            base.Reset();
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            // The setter wraps the sum, so position never drifts beyond one tile.
            BGPosition += BG_SCROLL_SPEED;

            base.backgroundUpdate(gameTime);
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Each test fires only on the frame the input goes down: D-pad edge, thumbstick
            // crossing the threshold, the rebindable left key from save data, or the arrow key.
            // Left and right in the same frame cancel out.
            if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left)) ||
                (Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left)))
            {
                this.ItemSelected -= 1;
            }

            if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right)) ||
                (Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right)))
            {
                this.ItemSelected += 1;
            }

            // Mouse selection is in 1280x720 screen space and only reacts on frames where the
            // mouse state changed, so a resting cursor does not override pad or keyboard
            // selection.
            float posX = Game1.CursorPosition_ScreenSpace.X;
            float posY = Game1.CursorPosition_ScreenSpace.Y;
            if (Game1.mouseState != Game1.previousMouseState && posX > 180 && posX < 1108 && posY > 156 && posY < 460)
            {
                // Column split at 404, 644 and 884; e.g. X = 500 selects slot 1 and X = 900
                // selects slot 3.
                if (Game1.CursorPosition_ScreenSpace.X > 884) ItemSelected = 3;
                else if (Game1.CursorPosition_ScreenSpace.X > 644) ItemSelected = 2;
                else if (Game1.CursorPosition_ScreenSpace.X > 404) ItemSelected = 1;
                else ItemSelected = 0;

                // A click counts only on the press edge and only inside the portrait area tested
                // above.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                {
                    chooseItem();
                }
            }

            // Cancel returns to the extras state without touching Game1.Player.
            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
            {
                this.game.ChangeGameState(GameState_Extras.GetInstance());
            }

            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                chooseItem();
            }

            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// A locked slot only plays menuNO and leaves Game1.Player as it was; an unlocked one
        /// replaces it and switches state.
        /// </summary>
        private void chooseItem()
        {
            switch (ItemSelected)
            {
                case 0:
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                    Game1.Player = new Player();
                    this.game.ChangeGameState(GameState_Extras.GetInstance());
                    break;
                case 1:
                    if (robotUnlocked)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                        Game1.Player = new Player_RoboWryn();
                        this.game.ChangeGameState(GameState_Extras.GetInstance());
                    }
                    else
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
                    }
                    break;
                case 2:
                    if (whiteUnlocked)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                        Game1.Player = new Player_White();
                        this.game.ChangeGameState(GameState_Extras.GetInstance());
                    }
                    else
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
                    }
                    break;
                case 3:
                    if (rivalUnlocked)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                        Game1.Player = new Player_Rival();
                        this.game.ChangeGameState(GameState_Extras.GetInstance());
                    }
                    else
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
                    }
                    break;
            }
            // Runs after every branch, so the existing player is also reset when a locked slot was
            // picked.
            Game1.Player.Reset();
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Everything below uses fixed 1280x720 coordinates, scaled by the resolution matrix;
            // most sprite positions are given in source pixels times 4.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);

            // Draws a 3x3 grid of tiles around BGPosition; with the offset kept in 0..1012 and
            // 0..672, the tiles span from at or left of 0 to beyond 1280 and from at or above 0 to
            // beyond 720, so the screen is always covered.
            for (int i = -1; i < 2; i++)
            {
                for (int j = -1; j < 2; j++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + i * 253 * 4, (int)BGPosition.Y + j * 168 * 4, 1012, 672),
                        new Color(128, 128, 128));
                }
            }

            spriteBatch.Draw(charMenuTexture, new Vector2(45, 19) * 4, new Rectangle(0, 1000, 236, 20), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f); //title
            // Slot 0 portrait at x = 180 has no lock check. Slots 1 to 3 follow at 60-pixel steps
            // (240 on screen) and switch to the lock sprite at (391, 101) when their unlock
            // property is false.
            spriteBatch.Draw(charMenuTexture, new Vector2(45, 39) * 4, new Rectangle(200,759,52,76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            if (robotUnlocked)
                spriteBatch.Draw(charMenuTexture, new Vector2(105, 39) * 4, new Rectangle(252,759,52,76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            else
                spriteBatch.Draw(charMenuTexture, new Vector2(105, 39) * 4, new Rectangle(391, 101, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            if (whiteUnlocked)
                spriteBatch.Draw(charMenuTexture, new Vector2(165, 39) * 4, new Rectangle(304, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            else
                spriteBatch.Draw(charMenuTexture, new Vector2(165, 39) * 4, new Rectangle(391, 101, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            if (rivalUnlocked)
                spriteBatch.Draw(charMenuTexture, new Vector2(225, 39) * 4, new Rectangle(356, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            else
                spriteBatch.Draw(charMenuTexture, new Vector2(225, 39) * 4, new Rectangle(391, 101, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            // Cursor frame sits one source pixel left of the selected portrait: slot 2 gives (44 +
            // 120) * 4 = 656 against the portrait at 660.
            spriteBatch.Draw(charMenuTexture, new Vector2(44 + ItemSelected * 60, 39) * 4, new Rectangle(408, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            // Marks the portrait of the character currently in Game1.Player, independent of the
            // cursor; the type tests mirror those in Reset.
            if (Game1.Player is Player_RoboWryn)
            {
                spriteBatch.Draw(charMenuTexture, new Vector2(105, 39) * 4, new Rectangle(460, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            }
            else if (Game1.Player is Player_White)
            {
                spriteBatch.Draw(charMenuTexture, new Vector2(165, 39) * 4, new Rectangle(460, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            }
            else if (Game1.Player is Player_Rival)
            {
                spriteBatch.Draw(charMenuTexture, new Vector2(225, 39) * 4, new Rectangle(460, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            }
            else
            {
                spriteBatch.Draw(charMenuTexture, new Vector2(45, 39) * 4, new Rectangle(460, 759, 52, 76), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            }

            // Translucent bands behind the name (y 500) and the three description lines (y 560,
            // 592, 624).
            spriteBatch.Draw(game.Empty, new Rectangle(0, 476, 1280, 40), new Color(0, 0, 0, 192));
            spriteBatch.Draw(game.Empty, new Rectangle(0, 532, 1280, 108), new Color(0, 0, 0, 192));

            // X = 160 * 4 = 640 centres the text on the 1280-wide screen.
            game.DrawStringCentered(spriteFont, getCharName(), new Vector2(160, 125) * 4, Color.White);
            game.DrawStringCentered(spriteFont, getLine1(), new Vector2(160, 140) * 4, Color.White);
            game.DrawStringCentered(spriteFont, getLine2(), new Vector2(160, 148) * 4, Color.White);
            game.DrawStringCentered(spriteFont, getLine3(), new Vector2(160, 156) * 4, Color.White);

            spriteBatch.End();
        }

        /// <summary>
        /// Returns "" outside 0..3, which the ItemSelected clamp prevents.
        /// </summary>
        private string getCharName()
        {
            string temp = "";
            switch (ItemSelected)
            {
                case 0:
                    temp = "Wryn";
                    break;
                case 1:
                    if (robotUnlocked)
                        temp = "Robo-Wryn";
                    else
                        temp = "Locked";
                    break;
                case 2:
                    if (whiteUnlocked)
                        temp = "White Mk I";
                    else
                        temp = "Locked";
                    break;
                case 3:
                    if (rivalUnlocked)
                        temp = "The Rival";
                    else
                        temp = "Locked";
                    break;
            }
            return temp;
        }

        /// <summary>
        /// getLine1, getLine2 and getLine3 together give one three-line blurb per slot, or the
        /// unlock condition when the slot is locked; keep them edited together so the sentences
        /// still read across lines.
        /// </summary>
        private string getLine1()
        {
            string temp = "";
            switch (ItemSelected)
            {
                case 0:
                    temp = "Everyone's favourite";
                    break;
                case 1:
                    if (robotUnlocked)
                        temp = "Robo-Wryn charges her";
                    else
                        temp = "";
                    break;
                case 2:
                    if (whiteUnlocked)
                        temp = "White becomes increasingly";
                    else
                        temp = "";
                    break;
                case 3:
                    if (rivalUnlocked)
                        temp = "The Rival needs energy to";
                    else
                        temp = "Clear Story Mode on V. Hard";
                    // The locked Rival text spans all three getters: this line, "or", then the
                    // arcade condition.
                    break;
            }
            return temp;
        }

        private string getLine2()
        {
            string temp = "";
            switch (ItemSelected)
            {
                case 0:
                    temp = "main character!";
                    break;
                case 1:
                    if (robotUnlocked)
                        temp = "energy bar by dodging attacks";
                    else
                        temp = "Clear Story Mode on Normal";
                    break;
                case 2:
                    if (whiteUnlocked)
                        temp = "more powerful as";
                    else
                        temp = "Clear Story Mode on Hard";
                    break;
                case 3:
                    if (rivalUnlocked)
                        temp = "shoot and dodge, but";
                    else
                        temp = "or";
                    break;
            }
            return temp;
        }

        /// <summary>
        /// Slot 0's description fits in two lines, so this line is left blank for it.
        /// </summary>
        private string getLine3()
        {
            string temp = "";
            switch (ItemSelected)
            {
                case 0:
                    temp = "";
                    break;
                case 1:
                    if (robotUnlocked)
                        temp = "and damaging enemies";
                    else
                        temp = "";
                    break;
                case 2:
                    if (whiteUnlocked)
                        temp = "the style gauge is raised";
                    else
                        temp = "";
                    break;
                case 3:
                    if (rivalUnlocked)
                        temp = "recharges it very quickly";
                    else
                        temp = "Clear Arcade Mode on Easy";
                    break;
            }
            return temp;
        }
	}
}
