/*
 * A reused menu screen for gamepad bindings and the rumble setting. Each frame backgroundUpdate
 * scrolls a wrapped backdrop. mainUpdate turns newly pressed gamepad, keyboard or mouse input into
 * moves among eight rows (0 to 7) and into chooseItem. Rows 0 to 5 switch on selectingKey; while
 * it is set, mainUpdate hands input to selectKey instead, which writes the next new gamepad press
 * into the matching binding on Game1.CurrentData. mainDraw reads the same itemSelected and
 * selectingKey fields to highlight rows, list bindings and dim the screen during capture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_Gamepad : GameState
    {
        /// <summary>
        /// Built on the first GetInstance call and returned on every later one, so the selection
        /// survives leaving and re-entering the screen until Reset runs.
        /// </summary>
        private static GameState_Gamepad instance;

        private SpriteFont keyConfigFont;
        private Texture2D gamepadMenuTexture;
        private Texture2D extraTexture;
        private Texture2D keyConfigTexture;
        private Texture2D backgroundTexture;

        /// <summary>
        /// Backing field for ItemSelected; writes go through the property so they are clamped to
        /// 0..7.
        /// </summary>
        private int itemSelected = 0;

        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to BGPosition once per frame; from (0, 0), one frame gives X = -1.5, which the
        /// setter wraps to 1010.5.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        /// <summary>
        /// When true, mainUpdate only runs selectKey and mainDraw adds the dimmed capture overlay.
        /// </summary>
        private bool selectingKey = false;

        private GameState_Gamepad(Game1 game)
            : base(game)
        {
            this.menuMusic = "m_menu";
        }

        /// <summary>
        /// Lazily creates the shared instance from Game1.GetInstance().
        /// </summary>
        public static GameState_Gamepad GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_Gamepad(Game1.GetInstance());
            }
            return instance;
        }

        /// <summary>
        /// Loads all menu art and the font before the base class finishes its own loading.
        /// </summary>
        protected override void customLoadContent()
        {
            keyConfigTexture = game.Content.Load<Texture2D>("Sprites/Menus/keyConfigSprites");

            keyConfigFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
			gamepadMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
			extraTexture = game.Content.Load<Texture2D>("Sprites/Menus/gamepadSprites");
			backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");

            base.customLoadContent();
        }

        /// <summary>
        /// Rows: 0 to 5 are bindings, 6 is rumble and 7 exits.
        /// </summary>
        private int ItemSelected
        {
            get
            {
                return itemSelected;
            }
            set
            {
                // The sound check runs before clamping, so pressing Up on row 0 compares -1 with
                // 0, plays the sound, then clamps back to 0.
                if (itemSelected != value)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                }
                itemSelected = value;
                if (itemSelected < 0)
                {
                    itemSelected = 0;
                }
                if (itemSelected > 7)
                {
                    itemSelected = 7;
                }
            }
        }

        /// <summary>
        /// Keeps the backdrop offset within one tile, 1012 by 672 pixels (253 and 168 art units at
        /// scale 4). Each axis wraps at most once per set, which is enough for the small per-frame
        /// speed; for example X = 1013 becomes 1.
        /// </summary>
        public Vector2 BGPosition
        {
            get { return this.bgPosition; }
            set
            {
                this.bgPosition = value;
                if (this.bgPosition.X > 253 * 4)
                {
                    this.bgPosition.X -= 253 * 4;
                }
                if (this.bgPosition.X < 0)
                {
                    this.bgPosition.X += 253 * 4;
                }
                if (this.bgPosition.Y > 168 * 4)
                {
                    this.bgPosition.Y -= 168 * 4;
                }
                if (this.bgPosition.Y < 0)
                {
                    this.bgPosition.Y += 168 * 4;
                }
            }
        }

        public override void Reset()
        {
            // Goes through the property, so leaving a non-zero row makes the move sound here.
            ItemSelected = 0;
            selectingKey = false;

            base.Reset();
        }


        protected override void backgroundUpdate(GameTime gameTime)
        {
            this.BGPosition += this.BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Returning early keeps the navigation checks below from reading the key that is being
            // captured; base.mainUpdate still runs every frame.
            if (selectingKey)
            {
                selectKey();
                base.mainUpdate(gameTime);
                return;
            }

			// Every clause compares this frame's state (gps, kbs) with last frame's (pgps, pkbs),
			// so a held input moves one row only. Since && binds tighter than ||, any one input
			// counts. The stick counts on the frame it crosses MENU_THUMBSTICK_THRESHHOLD; both
			// the user's configured keys and the arrow keys work.
			if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) || Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
            {
                this.ItemSelected--;
            }
            if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) || Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
            {
                this.ItemSelected++;
            }

            // Mouse handling runs only on frames where the mouse state changed, and only inside
            // the menu box: X from 196 to 1092 and Y from 216 to 648.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 196 && Game1.CursorPosition_ScreenSpace.X < 196 + 224 * 4 && Game1.CursorPosition_ScreenSpace.Y > 54 * 4 && Game1.CursorPosition_ScreenSpace.Y < 162 * 4)
            {
                // Rows are picked by Y thresholds in art units times 4, checked from the bottom
                // up. For example Y = 450 is not above 504 but is above 444, so it gives row 5.
                if (Game1.CursorPosition_ScreenSpace.Y > 145 * 4)
                {
                    this.ItemSelected = 7;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 126 * 4)
                {
                    this.ItemSelected = 6;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 111 * 4)
                {
                    this.ItemSelected = 5;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 100 * 4)
                {
                    this.ItemSelected = 4;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 89 * 4)
                {
                    this.ItemSelected = 3;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 78 * 4)
                {
                    this.ItemSelected = 2;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 67 * 4)
                {
                    this.ItemSelected = 1;
                }
                else
                {
                    this.ItemSelected = 0;
                }
                // The click is tested after hovering has set the row, so it acts on the row under
                // the cursor.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                {
                    chooseItem();
                }
            }

            // A, Start, Space and Enter confirm the current row.
            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed || Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed || Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) || Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
            {
                chooseItem();
            }

			// Left and Right have an effect only on row 6, where both flip rumble.
			if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left) || Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left))
            {
                moveLeft();
            }

			if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right) || Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right))
            {
                moveRight();
            }

            // B, Back or Escape return to the options screen from any row.
            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed || Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed || Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
            {
                this.game.ChangeGameState(GameState_Options.GetInstance());
            }
            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// Back or Escape leave capture mode without changing any binding.
        /// </summary>
        private void selectKey()
        {
            if ((Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) || (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
            {
                this.selectingKey = false;
                return;
            }

            // Each buttonWasPressed call both tests a button and assigns it. || stops at the first
            // true call, so when several buttons go down in one frame, only the earliest one in
            // this list is bound; A and X together bind A. A press that matches none of these
            // buttons leaves capture mode on.
            if (buttonWasPressed(MIRIZOInput_Button.A) || buttonWasPressed(MIRIZOInput_Button.B) || buttonWasPressed(MIRIZOInput_Button.X) || buttonWasPressed(MIRIZOInput_Button.Y) || buttonWasPressed(MIRIZOInput_Button.LeftShoulder) || buttonWasPressed(MIRIZOInput_Button.LeftTrigger) || buttonWasPressed(MIRIZOInput_Button.LStickButton) || buttonWasPressed(MIRIZOInput_Button.RightShoulder) || buttonWasPressed(MIRIZOInput_Button.RightTrigger) || buttonWasPressed(MIRIZOInput_Button.RStickButton))
            {
                this.selectingKey = false;
            }
        }

        /// <summary>
        /// Returns true on the frame the button goes from up to down in Game1.gps versus
        /// Game1.pgps. On that frame it also stores the button into the binding chosen by
        /// ItemSelected.
        /// </summary>
        private bool buttonWasPressed(MIRIZOInput_Button button)
        {
            if (MIRIZOInputerHelper.IsButtonDown(button, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(button, Game1.pgps))
            {
                switch (ItemSelected)
                {
                    case 0: Game1.CurrentData.GamePad_Button_Shoot = button; break;
                    case 1: Game1.CurrentData.GamePad_Button_Jump = button; break;
                	case 2: Game1.CurrentData.GamePad_Button_SlowTime = button; break;
                    case 3: Game1.CurrentData.GamePad_Button_SwitchLeft = button; break;
                    case 4: Game1.CurrentData.GamePad_Button_SwitchRight = button; break;
                    case 5: Game1.CurrentData.GamePad_Button_SecondaryFire = button; break;
                    // Rows 6 and 7 have no binding; a press still returns true but changes no
                    // data.
                    default: break;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Row 7 leaves to the options screen and row 6 flips rumble. Every other row starts
        /// capture, which is only reachable for rows 0 to 5 because the property clamps to 0..7.
        /// </summary>
        private void chooseItem()
        {
            if (ItemSelected == 7)
            {
                this.game.ChangeGameState(GameState_Options.GetInstance());
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 6)
            {
                Game1.CurrentData.RumbleEnabled = !Game1.CurrentData.RumbleEnabled;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                selectingKey = true;
            }
        }

        /// <summary>
        /// moveLeft and moveRight do the same thing: both flip rumble on row 6.
        /// </summary>
        private void moveLeft()
        {
            if (ItemSelected == 6)
            {
                Game1.CurrentData.RumbleEnabled = !Game1.CurrentData.RumbleEnabled;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
        }
        private void moveRight()
        {
            if (ItemSelected == 6)
            {
                Game1.CurrentData.RumbleEnabled = !Game1.CurrentData.RumbleEnabled;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Positions below are in art units times 4; the resolution matrix then maps the 1280
            // by 720 layout to the real screen.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());


            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);
            // Draws a 3 by 3 grid of tiles around the wrapped offset. With X in 0..1012, the tiles
            // span -1012 to 2024 pixels, so the 1280-wide view is always covered.
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + x * 253 * 4, (int)BGPosition.Y + y * 168 * 4, 1012, 672), new Color(128, 128, 128));
                }
            }

			spriteBatch.Draw(gamepadMenuTexture, new Vector2(116, 6) * 4, new Rectangle(162, 1086, 88, 14), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);

			spriteBatch.Draw(keyConfigTexture, new Vector2(88, 18) * 4, new Rectangle(93, 0, 141, 28), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);

			Game1.GetInstance().DrawStringCentered(keyConfigFont, "DEFAULTS STRONGLY RECOMMENDED!", new Vector2(640, 192), new Color(246, 105, 233, 80));

			// All labels and the binding column are drawn first in grey (180); the selected row is
			// then drawn again in white on top.
			spriteBatch.Draw(keyConfigTexture, new Vector2(130, 56) * 4, new Rectangle(91, 117, 37, 11), new Color(180, 180, 180), 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
			spriteBatch.Draw(keyConfigTexture, new Vector2(39, 67) * 4, new Rectangle(0, 73, 128, 55), new Color(180, 180, 180), 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
			spriteBatch.Draw(keyConfigTexture, new Vector2(174, 56) * 4, new Rectangle(129, 29, 96, 66), new Color(180, 180, 180), 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);

			spriteBatch.Draw(gamepadMenuTexture, new Vector2(49, 130) * 4, new Rectangle(0, 1086, 162, 14), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
			spriteBatch.Draw(gamepadMenuTexture, new Vector2(57, 147) * 4, new Rectangle(32, 1136, 130, 14), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);

            if (ItemSelected == 0)
            {
				spriteBatch.Draw(keyConfigTexture, new Vector2(130, 56) * 4, new Rectangle(91, 117, 37, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 1)
            {
				// Each label row is 11 art units high and starts 11 units below the last, from y
				// 67 in the sheet, so row n uses sheet y 73 + 11n.
				spriteBatch.Draw(keyConfigTexture, new Vector2(39, 67) * 4, new Rectangle(0, 73, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 2)
            {
				spriteBatch.Draw(keyConfigTexture, new Vector2(39, 78) * 4, new Rectangle(0, 84, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 3)
            {
				spriteBatch.Draw(keyConfigTexture, new Vector2(39, 89) * 4, new Rectangle(0, 95, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 4)
            {
				spriteBatch.Draw(keyConfigTexture, new Vector2(39, 100) * 4, new Rectangle(0, 106, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 5)
            {
				spriteBatch.Draw(keyConfigTexture, new Vector2(39, 111) * 4, new Rectangle(0, 117, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else if (ItemSelected == 6)
            {
				// Rows 6 and 7 use the lit copy of their bar, found further right in the same
				// sheet strip.
				spriteBatch.Draw(gamepadMenuTexture, new Vector2(49, 130) * 4, new Rectangle(162, 1086, 162, 14), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }
            else
            {
				spriteBatch.Draw(gamepadMenuTexture, new Vector2(57, 147) * 4, new Rectangle(194, 1136, 130, 14), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }

            if (ItemSelected >= 0 && ItemSelected <= 5)
            {
				// Highlights the binding cell in the right column at y = 56 + 11 × row; for row 3
				// that is 89 × 4 = 356 pixels.
				spriteBatch.Draw(keyConfigTexture, new Vector2(174, (56 + ItemSelected * 11)) * 4, new Rectangle(129, 29, 96, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }

            if (Game1.CurrentData.RumbleEnabled)
            {
				// The origin (20, 7) is the centre of the 40 by 14 sprite, so the on or off badge
				// is centred on (253, 137) × 4.
				spriteBatch.Draw(gamepadMenuTexture, new Vector2(253, 137) * 4, new Rectangle(147, 632, 40, 14), Color.White, 0f, new Vector2(20, 7), 4f, SpriteEffects.None, 0);
            }
            else
            {
				spriteBatch.Draw(gamepadMenuTexture, new Vector2(253, 137) * 4, new Rectangle(201, 632, 40, 14), Color.White, 0f, new Vector2(20, 7), 4f, SpriteEffects.None, 0);
            }

            // Base Y of the binding text. Each later row adds 11, which matches the 11-unit row
            // spacing of the labels.
            int keyConfigLocationY = 62;

            string text = "RightStick";
            // A Shoot binding of None is shown as "RightStick"; the other bindings are shown by
            // their enum name as they are.
            if (Game1.CurrentData.GamePad_Button_Shoot != MIRIZOInput_Button.None)
            {
                text = Game1.CurrentData.GamePad_Button_Shoot.ToString();
            }
			Game1.GetInstance().DrawStringCentered(keyConfigFont, text, new Vector2(222, keyConfigLocationY) * 4, new Color(74, 7, 68));
			Game1.GetInstance().DrawStringCentered(keyConfigFont, Game1.CurrentData.GamePad_Button_Jump.ToString(), new Vector2(222, keyConfigLocationY + 11) * 4, new Color(74, 7, 68));
			Game1.GetInstance().DrawStringCentered(keyConfigFont, Game1.CurrentData.GamePad_Button_SlowTime.ToString(), new Vector2(222, keyConfigLocationY + 22) * 4, new Color(74, 7, 68));
			Game1.GetInstance().DrawStringCentered(keyConfigFont, Game1.CurrentData.GamePad_Button_SwitchLeft.ToString(), new Vector2(222, keyConfigLocationY + 33) * 4, new Color(74, 7, 68));
			Game1.GetInstance().DrawStringCentered(keyConfigFont, Game1.CurrentData.GamePad_Button_SwitchRight.ToString(), new Vector2(222, keyConfigLocationY + 44) * 4, new Color(74, 7, 68));
			Game1.GetInstance().DrawStringCentered(keyConfigFont, Game1.CurrentData.GamePad_Button_SecondaryFire.ToString(), new Vector2(222, keyConfigLocationY + 55) * 4, new Color(74, 7, 68));

            // A half-transparent black layer dims everything drawn so far, including the binding
            // text. The selected label and binding cell are then drawn again so only they stay
            // bright.
            if (selectingKey)
            {
                spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, 128));

                if (ItemSelected == 0)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(130, 56) * 4, new Rectangle(91, 117, 37, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }
                else if (ItemSelected == 1)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(39, 67) * 4, new Rectangle(0, 73, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }
                else if (ItemSelected == 2)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(39, 78) * 4, new Rectangle(0, 84, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }
                else if (ItemSelected == 3)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(39, 89) * 4, new Rectangle(0, 95, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }
                else if (ItemSelected == 4)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(39, 100) * 4, new Rectangle(0, 106, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }
                else if (ItemSelected == 5)
                {
					spriteBatch.Draw(keyConfigTexture, new Vector2(39, 111) * 4, new Rectangle(0, 117, 128, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
                }

				// No range check is needed here, because capture only starts from rows 0 to 5.
				spriteBatch.Draw(keyConfigTexture, new Vector2(174, (56 + 11 * ItemSelected)) * 4, new Rectangle(129, 29, 96, 11), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0);
            }

            spriteBatch.End();
        }
    }
}
