/*
 * Runs the shop screen. The screen is a five-by-two grid of purchases plus an exit row, drawn over
 * a scrolling tiled background and driven by pad, keyboard and mouse. Each update reads input to
 * move clamped selection properties, and populateValues refreshes the name, description and price
 * of the highlighted cell. Confirming an affordable cell that is not sold out opens a yes/no
 * prompt, and choosing 1 calls attemptToPurchaseItem, which deducts Money and sets a flag or
 * counter in Game1.CurrentData. isItemSoldOut reads those same values, so a bought cell shows as
 * sold out on the next refresh. Leaving the shop switches to the level select state and then
 * saves.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_Shop : GameState
    {
        /// <summary>
        /// Created lazily by GetInstance and reused, so the cursor and prompt state persist between
        /// visits unless Reset runs.
        /// </summary>
        private static GameState_Shop instance;
        private Texture2D shopMenuTexture;
        private SpriteFont shopFont;
        private Texture2D backgroundTexture;

        /// <summary>
        /// Grid cursor: column 0..4 and row 0..2, where row 2 is the exit entry. Write it through
        /// the properties so it stays clamped.
        /// </summary>
        private int itemSelectedX = 0;
        private int itemSelectedY = 0;

        /// <summary>
        /// True while the purchase prompt is open; left and right then move YesNoSelectorX instead
        /// of the grid cursor, and up and down do nothing.
        /// </summary>
        private bool selectingYesNo = false;
        /// <summary>
        /// Only 0 or 1 after clamping, and only 1 makes chooseItem buy.
        /// </summary>
        private int yesNoSelectorX = 0;

        /// <summary>
        /// Scroll offset, which BGPosition keeps within one scaled background tile (0..1012 by
        /// 0..672).
        /// </summary>
        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added once per backgroundUpdate call, so the background drifts 1.5 pixels left and 1
        /// pixel down per call.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1);

        // Costs
        private const int COST_SHOTGUN = 300;
        private const int COST_REVOLVER = 600;
        private const int COST_FLAMETHROWER = 900;
        private const int COST_MINES = 1200;
        private const int COST_LASER = 1500;
        private const int COST_KATANA = 1800;
        private const int COST_TURBOCHARGER = 4800;

        /// <summary>
        /// Price of the highlighted entry as last set by populateValues. A value of -1 marks the
        /// exit row, a sold-out cell or an unpriced counter level, and mainDraw shows the price
        /// only when it is positive.
        /// </summary>
        private int selectedItemCost = -1;
        private string selectedItemName = "";
        private string selectedItemDesc = "";

        /// <summary>
        /// Private, so the only instance comes from GetInstance.
        /// </summary>
        private GameState_Shop(Game1 game) : base(game)
        {
            // Set the music
            menuMusic = "m_menu";
        }

        public static GameState_Shop GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_Shop(Game1.GetInstance());
            }
            return instance;
        }

        /// <summary>
        /// Loads the sprite sheet, background tile and font before running the base loading.
        /// </summary>
        protected override void customLoadContent()
        {
            shopMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            shopFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            base.customLoadContent();
        }

        /// <summary>
        /// The sound check runs before clamping, so pushing right from column 4 (value 5) still
        /// plays the move sound and leaves 4. This setter does not call populateValues; the refresh
        /// at the end of mainUpdate covers that.
        /// </summary>
        private int ItemSelectedX
        {
            get
            {
                return itemSelectedX;
            }
            set
            {
                if (itemSelectedX != value) { MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2"); }

                itemSelectedX = value;
                if (itemSelectedX < 0) { itemSelectedX = 0; }
                if (itemSelectedX > 4) { itemSelectedX = 4; }
            }
        }
        /// <summary>
        /// Clamps to rows 0..2 and refreshes the item text at once.
        /// </summary>
        private int ItemSelectedY
        {
            get
            {
                return itemSelectedY;
            }
            set
            {
                if (itemSelectedY != value) { MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2"); }

                itemSelectedY = value;
                if (itemSelectedY < 0) { itemSelectedY = 0; }
                if (itemSelectedY > 2) { itemSelectedY = 2; }

                populateValues();
            }
        }
        /// <summary>
        /// Same pattern, clamped to 0..1, with a different move sound.
        /// </summary>
        public int YesNoSelectorX
        {
            get
            {
                return yesNoSelectorX;
            }
            set
            {
                if (yesNoSelectorX != value) { MIRIZOAudioEngine.GetInstance().PlaySound("menuMove"); }

                yesNoSelectorX = value;
                if (yesNoSelectorX < 0) { yesNoSelectorX = 0; }
                if (yesNoSelectorX > 1) { yesNoSelectorX = 1; }

                populateValues();
            }
        }
        /// <summary>
        /// Wraps each axis once by a tile size (253*4 = 1012 wide, 168*4 = 672 tall). For example,
        /// X of -1.5 becomes 1010.5.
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
                if (bgPosition.X > 253 * 4) { bgPosition.X -= 253 * 4; }
                if (bgPosition.X < 0) { bgPosition.X += 253 * 4; }

                if (bgPosition.Y > 168 * 4) { bgPosition.Y -= 168 * 4; }
                if (bgPosition.Y < 0) { bgPosition.Y += 168 * 4; }
            }
        }


        /// <summary>
        /// The column is reset before the row because the row setter calls populateValues, which
        /// reads the column. The setters play move sounds if the values were not already 0.
        /// </summary>
        public override void Reset()
        {
            ItemSelectedX = 0;
            ItemSelectedY = 0;

            selectingYesNo = false;
            YesNoSelectorX = 0;

            base.Reset();
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            BGPosition += BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Each direction fires only on a rising edge: the d-pad pressed in gps but not in
            // pgps, the stick crossing the threshold, or the remapped or arrow key going down. A
            // held input does not repeat.
            if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) ||
                Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up)))
            {
                if (!selectingYesNo) { ItemSelectedY -= 1; }
            }
            if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) ||
                Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down)))
            {
                if (!selectingYesNo) { ItemSelectedY += 1; }
            }
            if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left) ||
                Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left)))
            {
                if (selectingYesNo) { YesNoSelectorX -= 1; }
                else
                {
                    // Only the two item rows have columns, so the exit row ignores left and right.
                    if (ItemSelectedY <= 1) { ItemSelectedX -= 1; }
                }
            }
            if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed ||
                Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right) ||
                Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right)))
            {
                if (selectingYesNo) { YesNoSelectorX += 1; }
                else
                {
                    if (ItemSelectedY <= 1) { ItemSelectedX += 1; }
                }
            }

            // Mouse
            if (!selectingYesNo)
            {
                // Runs on any change in mouse state, whether a move or a button, while the cursor
                // is in the item grid (86..234 by 37..93 art units times 4) or the exit area.
                // Hovering alone moves the selection.
                if (Game1.mouseState != Game1.previousMouseState && (Game1.CursorPosition_ScreenSpace.X > 344 && Game1.CursorPosition_ScreenSpace.X < 936 && Game1.CursorPosition_ScreenSpace.Y > 148 && Game1.CursorPosition_ScreenSpace.Y < 372 ||
                    Game1.CursorPosition_ScreenSpace.X > 520 && Game1.CursorPosition_ScreenSpace.X < 760 && Game1.CursorPosition_ScreenSpace.Y > 560 && Game1.CursorPosition_ScreenSpace.Y < 640))
                {
                    // Rows split at Y 260 (37+28 art units times 4) and 520. Columns split every
                    // 120 pixels (30 art units) from 460, so X 600 gives column 2. In the exit
                    // area the column is also set, but row 2 ignores it.
                    if (Game1.CursorPosition_ScreenSpace.Y > 520) { ItemSelectedY = 2; }
                    else if (Game1.CursorPosition_ScreenSpace.Y > 260) { ItemSelectedY = 1; }
                    else { ItemSelectedY = 0; }

                    if (Game1.CursorPosition_ScreenSpace.X > 820) { ItemSelectedX = 4; }
                    else if (Game1.CursorPosition_ScreenSpace.X > 700) { ItemSelectedX = 3; }
                    else if (Game1.CursorPosition_ScreenSpace.X > 580) { ItemSelectedX = 2; }
                    else if (Game1.CursorPosition_ScreenSpace.X > 460) { ItemSelectedX = 1; }
                    else { ItemSelectedX = 0; }

                    // A click only counts on the left button's press edge, and it chooses the cell
                    // that hover has just selected.
                    if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) { chooseItem(); }
                }
            }
            else
            {
                // In the prompt area, X above 720 selects 1 and anything else selects 0.
                if (Game1.CursorPosition_ScreenSpace.X > 360 && Game1.CursorPosition_ScreenSpace.X < 920 && Game1.CursorPosition_ScreenSpace.Y > 480 && Game1.CursorPosition_ScreenSpace.Y < 560) 
                {
                    if (Game1.CursorPosition_ScreenSpace.X > 720) { YesNoSelectorX = 1;  }
                    else { YesNoSelectorX = 0; }
                    if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) { chooseItem(); }
                }
            }

            // Buttons
            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) ||
                 Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                // Confirm is shared by both modes; chooseItem decides whether it buys, opens the
                // prompt or leaves.
                chooseItem();
            }
            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
                 Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
            {
                // Back closes an open prompt without buying; otherwise it leaves the shop, which
                // also saves.
                if (selectingYesNo) { selectingYesNo = false; }
                else { returnToLevelSelect(); }
                MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");
            }

            base.mainUpdate(gameTime);

            // Refreshes every frame so the text and price follow purchases and any column change,
            // since the column setter does not refresh.
            populateValues();

            // Keeps the prompt starting on 0, the choice that does not buy.
            if (!selectingYesNo) { YesNoSelectorX = 0; }
        }

        private void chooseItem()
        {
            if (selectingYesNo) 
            {
                // Only choice 1 buys, and either choice closes the prompt.
                if (YesNoSelectorX == 1) { attemptToPurchaseItem(); }
                selectingYesNo = false; 
            }
            else
            {
                // Row 2 is the exit entry.
                if (ItemSelectedY >= 2)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                    returnToLevelSelect();
                }
                else
                {
                    // Affordability is checked here against the selectedItemCost that
                    // populateValues last set, before the prompt opens. For example, Money 1000
                    // against the 1500 laser plays the refusal sound. attemptToPurchaseItem does
                    // not check again.
                    if (!isItemSoldOut(ItemSelectedX, ItemSelectedY) && Game1.CurrentData.Money >= selectedItemCost) 
                    { 
                        MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                        selectingYesNo = true; 
                    }
                    else { MIRIZOAudioEngine.GetInstance().PlaySound("menuNO"); }
                }
            }
        }

        private void attemptToPurchaseItem()
        {
            // Subtracts the price first, then maps the cell to its reward. The row 0 column order
            // (shotgun, flamethrower, revolver, energy, health) matches populateValues and
            // isItemSoldOut.
            Game1.CurrentData.Money -= selectedItemCost;
            if (ItemSelectedY == 0)
            {
                switch (ItemSelectedX)
                {
                    case 0:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.Shotgun] = true;
                        break;
                    case 1:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.Flamethrower] = true;
                        break;
                    case 2:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.Revolver] = true;
                        break;
                    case 3:
                        // Each purchase raises the counter by one, which moves the next price in
                        // populateValues. At 6 energy or 12 health bars, isItemSoldOut reports the
                        // cell as sold out.
                        Game1.CurrentData.EnergyBars += 1;
                        break;
                    case 4:
                        Game1.CurrentData.HealthBars += 1;
                        break;
                }
            }
            else
            {
                switch (ItemSelectedX)
                {
                    case 0:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.Laser] = true;
                        break;
                    case 1:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.RemoteMine] = true;
                        break;
                    case 2:
                        Game1.CurrentData.WeaponsOwned[(int)WeaponType.Katana] = true;
                        break;
                    case 3:
                        Game1.CurrentData.HasTurboCharger = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Changes the state and then saves, which keeps the Money and purchases made in the shop.
        /// </summary>
        private void returnToLevelSelect()
        {
            game.ChangeGameState(GameState_LevelSelect.GetInstance());
            MIRIZOSaveGameEngine.GetInstance().Save();
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Point sampling keeps the pixel art sharp when it is scaled by 4; all layout
            // positions are art units times 4.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());


            // Draw background
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);
            // Draws a 3x3 block of tiles around BGPosition. Because the position stays within one
            // tile, the tiles span from at most 0 to at least 2024 across and 1344 down, covering
            // the 1280 by 720 area.
            for (int x = -1; x < 2; x++)
            {
                for (int y = -1; y < 2; y++)
                {
                    // The grey tint darkens the background behind the menu.
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + (x * 253 * 4), (int)BGPosition.Y + (y * 168 * 4), 253 * 4, 168 * 4), new Color(128, 128, 128));
                }
            }


            // Draw shopping list
            spriteBatch.Draw(shopMenuTexture, new Vector2(94, 22) * 4, new Rectangle(240, 700, 132, 13), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            game.DrawStringAlignedRight(shopFont, Game1.CurrentData.Money.ToString(), new Vector2(219, 35) * 4, Color.Black);

            // The cell highlight appears only on item rows. The exit button switches between two
            // sheet regions (x 0 or 130) to show whether it is selected.
            if (ItemSelectedY < 2)
            {
                // The highlight steps 30 art units per column and 28 per row, the same pitch as
                // the sold-out overlays and the mouse zones.
                spriteBatch.Draw(game.Empty, new Vector2(85 + ItemSelectedX * 30, 36 + ItemSelectedY * 28) * 4, null, new Color(245, 105, 234), 0, Vector2.Zero, 60, SpriteEffects.None, 0);
                spriteBatch.Draw(shopMenuTexture, new Vector2(135, 143) * 4, new Rectangle(0, 660, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(shopMenuTexture, new Vector2(135, 143) * 4, new Rectangle(130, 660, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            spriteBatch.Draw(shopMenuTexture, new Vector2(86, 37) * 4, new Rectangle(372, 700, 148, 56), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            for (int x = 0; x <= 4; x++)
            {
                for (int y = 0; y <= 1; y++)
                {
                    // Overlays each of the ten grid cells that isItemSoldOut reports as sold out.
                    if (isItemSoldOut(x, y))
                    {
                        spriteBatch.Draw(shopMenuTexture, new Vector2(87 + 30 * x, 38 + 28 * y) * 4, new Rectangle(365, 641, 30, 30), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    }
                }
            }

            spriteBatch.Draw(shopMenuTexture, new Vector2(69, 95) * 4, new Rectangle(190, 713, 182, 46), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            spriteBatch.DrawString(shopFont, selectedItemName, new Vector2(76, 97) * 4, Color.Black);
            // Hides the price for exit, sold-out and unpriced entries, all of which carry -1.
            if (selectedItemCost > 0)
            {
                game.DrawStringAlignedRight(shopFont, selectedItemCost.ToString(), new Vector2(245, 108) * 4, Color.Black);
            }
            // The description area is replaced by the question and the yes/no sprite while the
            // prompt is open.
            if (!selectingYesNo)
            {
                spriteBatch.DrawString(shopFont, selectedItemDesc, new Vector2(76, 111) * 4, Color.Black);
            }
            else
            {
                game.DrawStringCentered(shopFont, "PURCHASE " + selectedItemName + "?", new Vector2(160, 116) * 4, Color.Black);
                // The selector picks its sheet region by YesNoSelectorX: x 0 or 130.
                spriteBatch.Draw(shopMenuTexture, new Vector2(95, 122) * 4, new Rectangle(130 * YesNoSelectorX, 674, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }




            spriteBatch.End();

            base.mainDraw(spriteBatch);
        }

        /// <summary>
        /// Checks the exit row first, then sold out, then fills the price and text per row and
        /// column. Because sold out is checked first, a bought cell never shows its price.
        /// </summary>
        private void populateValues()
        {
            if (ItemSelectedY >= 2)
            {
                selectedItemCost = -1;
                selectedItemName = "SO LONG!";
                selectedItemDesc = "THANKS FOR SHOPPING!";
            }
            else if (isItemSoldOut(ItemSelectedX, ItemSelectedY))
            {
                selectedItemCost = -1;
                selectedItemName = "SOLD OUT!";
                selectedItemDesc = "WE'RE ALL OUT OF THIS ITEM! \nSORRY ABOUT THAT!";
            }
            else if (ItemSelectedY <= 0)
            {
                if (ItemSelectedX == 0)
                {
                    selectedItemCost = COST_SHOTGUN;
                    selectedItemName = "SHOTGUN";
                    selectedItemDesc = "FIRES A POWERFUL SPRAY OF \nBULLETS THAT LOSE DAMAGE \nAND SPEED OVER DISTANCE.";
                }
                else if (ItemSelectedX == 1)
                {
                    selectedItemCost = COST_FLAMETHROWER;
                    selectedItemName = "FLAMETHROWER";
                    selectedItemDesc = "A FAST-FIRING WEAPON THAT \nHITS MULTIPLE TARGETS AND \nCAUSES DAMAGE OVER TIME.";
                }
                else if (ItemSelectedX == 2)
                {
                    selectedItemCost = COST_REVOLVER;
                    selectedItemName = "REVOLVER";
                    selectedItemDesc = "FIRES SEMI-AUTO SHOTS THAT \nGAIN SPEED AND POWER AS \nTHEY RICOCHET OFF WALLS.";
                }
                else if (ItemSelectedX == 3)
                {
                    // The energy price depends on the current bar count: 3 costs 600, 4 costs 2400
                    // and 5 costs 9600. Any other count leaves -1.
                    selectedItemCost = -1;
                    switch (Game1.CurrentData.EnergyBars)
                    {
                        case 3:
                            selectedItemCost = COST_REVOLVER;
                            break;
                        case 4:
                            // In integer math, 1800*2 = 3600, divided by 3 gives 1200, times 2
                            // gives 2400.
                            selectedItemCost = COST_KATANA * 2 / 3 * 2;
                            break;
                        case 5:
                            selectedItemCost = 9600;
                            break;
                    }
                    selectedItemName = "ENERGY UP";
                    selectedItemDesc = "INCREASES THE ENERGY BAR.";
                }
                else
                {
                    selectedItemCost = -1;
                    // The health price by bar count: 6 costs 300, 7 costs 600, 8 costs 1200, 9
                    // costs 2400, 10 costs 4800 and 11 costs 9600. Any other count leaves -1.
                    switch (Game1.CurrentData.HealthBars)
                    {
                        case 6:
                            selectedItemCost = COST_SHOTGUN;
                            break;
                        case 7:
                            selectedItemCost = COST_REVOLVER;
                            break;
                        case 8:
                            selectedItemCost = COST_MINES;
                            break;
                        case 9:
                            selectedItemCost = COST_KATANA * 2 / 3 * 2;
                            break;
                        case 10:
                            selectedItemCost = COST_TURBOCHARGER;
                            break;
                        case 11:
                            selectedItemCost = 9600;
                            break;
                    }
                    selectedItemName = "HEALTH UP";
                    selectedItemDesc = "INCREASES THE HEALTH BAR.";
                }
            }
            else
            {
                if (ItemSelectedX == 0)
                {
                    selectedItemCost = COST_LASER;
                    selectedItemName = "LASER RIFLE";
                    selectedItemDesc = "PIERCES MULTIPLE TARGETS + \nMOST ARMOR FOR HIGH DAMAGE. \nREQUIRES PINPOINT ACCURACY.";
                }
                else if (ItemSelectedX == 1)
                {
                    selectedItemCost = COST_MINES;
                    selectedItemName = "REMOTE MINES";
                    selectedItemDesc = "STICKS TO ENEMIES AND \nSURFACES. PRESS THE MIDDLE \nMOUSE BUTTON TO DETONATE.";
                }
                else if (ItemSelectedX == 2)
                {
                    selectedItemCost = COST_KATANA;
                    selectedItemName = "KATANA";
                    selectedItemDesc = "A SEMI-AUTO MELEE WEAPON \nTHAT CAN REFLECT BULLETS \nWITH PROPER TIMING.";
                }
                else if (ItemSelectedX == 3)
                {
                    selectedItemCost = COST_TURBOCHARGER;
                    selectedItemName = "TURBO CHARGER";
                    selectedItemDesc = "CAUSES THE ENERGY BAR TO \nRECHARGE TWICE AS FAST.";
                }
                else
                {
                    selectedItemCost = 1600;
                    selectedItemName = "EXTRA LIFE";
                    selectedItemDesc = "SPRING INSTANTLY BACK TO LIFE! \nLIMIT ONE PER CUSTOMER.";
                }
            }
        }

        /// <summary>
        /// Row 0 reads the weapon flags and the counter limits, and row 1 reads the weapon flags
        /// and the turbo charger flag. Row 1 column 4 and any coordinate outside the grid report
        /// true, so chooseItem refuses them.
        /// </summary>
        private bool isItemSoldOut(int x, int y)
        {
            if (y == 0)
            {
                switch(x)
                {
                    case 0:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.Shotgun];
                    case 1:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.Flamethrower];
                    case 2:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.Revolver];
                    case 3:
                        // The energy cell counts as sold out from 6 bars, the level after the last
                        // priced one (5).
                        if (Game1.CurrentData.EnergyBars >= 6) { return true; }
                        return false;
                    case 4:
                        // The health cell counts as sold out from 12 bars, the level after the
                        // last priced one (11).
                        if (Game1.CurrentData.HealthBars >= 12) { return true; }
                        return false;
                }
            }
            else if (y == 1)
            {
                switch (x)
                {
                    case 0:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.Laser];
                    case 1:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.RemoteMine];
                    case 2:
                        return Game1.CurrentData.WeaponsOwned[(int)WeaponType.Katana];
                    case 3:
                        return Game1.CurrentData.HasTurboCharger;
                    case 4:
                        return true;
                }
            }

            return true;
        }
    }
}
