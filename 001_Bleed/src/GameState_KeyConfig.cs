/*
 * Runs the keyboard rebinding screen: nine action rows and a Back row, navigated by pad, keys or
 * mouse. Choosing an action row switches into a capture mode, where the next newly pressed key is
 * stored in Game1.CurrentData for that action. B, the pad Back button or Escape returns to the PC
 * options state. Each press is detected as an edge, by comparing this frame's input state with the
 * previous frame's. The background scrolls on its own update and wraps, so the 3 by 3 tile grid
 * always covers the screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_KeyConfig : GameState
    {
        /// <summary>
        /// Created lazily by GetInstance. The private constructor keeps it the only instance.
        /// </summary>
        private static GameState_KeyConfig instance;

        private SpriteFont keyConfigFont;
        private Texture2D keyConfigMenuTexture;
        private Texture2D backgroundTexture;

        private int itemSelected = 0;

        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to the background position on every background update: 1.5 units left and 1 unit
        /// down.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        /// <summary>
        /// While true, mainUpdate passes input only to selectKey, so list navigation pauses until a
        /// key is bound or capture is cancelled.
        /// </summary>
        private bool selectingKey = false;

        /// <summary>
        /// Rows 0 to 8 are the actions in ITEM_NAMES order and row 9 is Back. The switch cases in
        /// selectKey and keyForItem use the same numbering.
        /// </summary>
        private const int BACK_ITEM = 9;
        private const int FIRST_ROW_Y = 176;
        private const int ROW_HEIGHT = 44;

        private static readonly string[] ITEM_NAMES = { "UP", "DOWN", "LEFT", "RIGHT", "JUMP", "SLOW TIME", "SWITCH LEFT", "SWITCH RIGHT", "SECONDARY FIRE" };

        private GameState_KeyConfig(Game1 game)
            : base(game)
        {
            this.menuMusic = "m_menu";
        }

        public static GameState_KeyConfig GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_KeyConfig(Game1.GetInstance());
            }
            return instance;
        }

        protected override void customLoadContent()
        {
            keyConfigFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            keyConfigMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");

            base.customLoadContent();
        }

        private int ItemSelected
        {
            get
            {
                return itemSelected;
            }
            set
            {
                // The move sound is decided before clamping, so pressing Up on row 0 still plays
                // it although the row does not change.
                if (itemSelected != value)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                }
                itemSelected = value;
                if (itemSelected < 0)
                {
                    itemSelected = 0;
                }
                if (itemSelected > BACK_ITEM)
                {
                    itemSelected = BACK_ITEM;
                }
            }
        }

        public Vector2 BGPosition
        {
            get { return this.bgPosition; }
            set
            {
                this.bgPosition = value;
                // Wraps by one tile, 1012 by 672, back into the range 0 to one tile. This relies
                // on each step being smaller than a tile.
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
            if (selectingKey)
            {
                selectKey();
                base.mainUpdate(gameTime);
                return;
            }

            // Each branch fires only on the frame its input turns on: a D-pad press, the stick
            // crossing the menu threshold, the bound Up key or the arrow key.
            if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) || Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
            {
                this.ItemSelected--;
            }
            if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed || Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) || Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
            {
                this.ItemSelected++;
            }

            // Any change in mouse state inside the list area, 256 to 1024 across and 154 to 594
            // down, selects the row under the cursor.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 256 && Game1.CursorPosition_ScreenSpace.X < 1024 && Game1.CursorPosition_ScreenSpace.Y > FIRST_ROW_Y - ROW_HEIGHT / 2 && Game1.CursorPosition_ScreenSpace.Y < FIRST_ROW_Y + BACK_ITEM * ROW_HEIGHT + ROW_HEIGHT / 2)
            {
                // The row is the cursor's offset from the top edge divided by 44. A cursor at y
                // 200 gives 46 / 44 = 1, the DOWN row, and y 590 gives 9, Back.
                this.ItemSelected = (int)(Game1.CursorPosition_ScreenSpace.Y - (FIRST_ROW_Y - ROW_HEIGHT / 2)) / ROW_HEIGHT;
                // Only the frame in which the left button goes down chooses the row.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                {
                    chooseItem();
                }
            }

            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed || Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed || Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) || Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
            {
                chooseItem();
            }

            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed || Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed || Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
            {
                // Leaves at once, and bindings already set stay in CurrentData.
                this.game.ChangeGameState(GameState_PCOptions.GetInstance());
            }
            base.mainUpdate(gameTime);
        }

        private void selectKey()
        {
            // Checked before any key is read, so Escape always cancels capture and can never be
            // bound.
            if ((Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) || (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
            {
                this.selectingKey = false;
                return;
            }

            foreach (Keys key in Game1.kbs.GetPressedKeys())
            {
                // Keys held since the last frame are skipped. This also stops the Space or Enter
                // that opened capture from being bound on the next frame.
                if (Game1.pkbs.IsKeyDown(key))
                {
                    continue;
                }
                // The first newly pressed key in the array is bound and capture ends. With no new
                // key, capture waits for another frame.
                switch (ItemSelected)
                {
                    case 0: Game1.CurrentData.Keys_Win_Up = key; break;
                    case 1: Game1.CurrentData.Keys_Win_Down = key; break;
                    case 2: Game1.CurrentData.Keys_Win_Left = key; break;
                    case 3: Game1.CurrentData.Keys_Win_Right = key; break;
                    case 4: Game1.CurrentData.Keys_Win_Jump = key; break;
                    case 5: Game1.CurrentData.Keys_Win_SlowTime = key; break;
                    case 6: Game1.CurrentData.Keys_Win_SwitchLeft = key; break;
                    case 7: Game1.CurrentData.Keys_Win_SwitchRight = key; break;
                    case 8: Game1.CurrentData.Keys_Win_SecondaryFire = key; break;
                }
                MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                this.selectingKey = false;
                return;
            }
        }

        private Keys keyForItem(int item)
        {
            switch (item)
            {
                case 0: return Game1.CurrentData.Keys_Win_Up;
                case 1: return Game1.CurrentData.Keys_Win_Down;
                case 2: return Game1.CurrentData.Keys_Win_Left;
                case 3: return Game1.CurrentData.Keys_Win_Right;
                case 4: return Game1.CurrentData.Keys_Win_Jump;
                case 5: return Game1.CurrentData.Keys_Win_SlowTime;
                case 6: return Game1.CurrentData.Keys_Win_SwitchLeft;
                case 7: return Game1.CurrentData.Keys_Win_SwitchRight;
                // The default covers row 8 and any other value. Draw only asks for rows 0 to 8.
                default: return Game1.CurrentData.Keys_Win_SecondaryFire;
            }
        }

        private void chooseItem()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            // Choosing Back leaves the screen. Any action row starts key capture, which selectKey
            // handles from the next update.
            if (ItemSelected == BACK_ITEM)
            {
                this.game.ChangeGameState(GameState_PCOptions.GetInstance());
            }
            else
            {
                selectingKey = true;
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);
            // Tiles sit one tile step left, on and right (and up, on and down) of the wrapped
            // position, which keeps the 1280 by 720 screen covered for any wrapped value.
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + x * 253 * 4, (int)BGPosition.Y + y * 168 * 4, 1012, 672), new Color(128, 128, 128));
                }
            }

            Game1.GetInstance().DrawStringCentered(keyConfigFont, "KEYBOARD CONFIG", new Vector2(640, 96), Color.White);

            // The highlight bar covers the selected row, using the same 44-unit slots as the mouse
            // mapping.
            spriteBatch.Draw(game.Empty, new Rectangle(256, FIRST_ROW_Y - ROW_HEIGHT / 2 + ItemSelected * ROW_HEIGHT, 768, ROW_HEIGHT), new Color(239, 24, 222, 96));

            for (int i = 0; i < BACK_ITEM; i++)
            {
                Color textColour = (i == ItemSelected) ? Color.White : new Color(180, 180, 180);
                string keyText = keyForItem(i).ToString();
                // The row being captured shows a prompt in place of its current key.
                if (selectingKey && i == ItemSelected)
                {
                    keyText = "PRESS A KEY";
                }
                Game1.GetInstance().DrawStringCentered(keyConfigFont, ITEM_NAMES[i], new Vector2(448, FIRST_ROW_Y + i * ROW_HEIGHT), textColour);
                Game1.GetInstance().DrawStringCentered(keyConfigFont, keyText, new Vector2(832, FIRST_ROW_Y + i * ROW_HEIGHT), textColour);
            }

            // The Back row is a sprite, drawn from one of two source rectangles depending on
            // whether it is selected.
            if (ItemSelected == BACK_ITEM)
            {
                spriteBatch.Draw(keyConfigMenuTexture, new Vector2(640, FIRST_ROW_Y + BACK_ITEM * ROW_HEIGHT), new Rectangle(194, 1136, 130, 14), Color.White, 0f, new Vector2(65, 7), 4f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(keyConfigMenuTexture, new Vector2(640, FIRST_ROW_Y + BACK_ITEM * ROW_HEIGHT), new Rectangle(32, 1136, 130, 14), Color.White, 0f, new Vector2(65, 7), 4f, SpriteEffects.None, 0);
            }

            spriteBatch.End();
        }
    }
}
