using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// A singleton overlay over the level-select screen for choosing one of four difficulties.
    /// After Reset, a dark band slides in over several frames and the screen dims. Until the slide
    /// has nearly ended, moves, cancel and confirm are ignored. Keys and mouse hover move the
    /// selection. Confirming stores the difficulty, starts the level chosen in the parent and opens
    /// the level intro overlay. If the parent is not the level-select state, the overlay closes
    /// itself on its next update.
    /// </summary>
    public class MiniGameState_DifficultySelect : MiniGameState
    {
        private static MiniGameState_DifficultySelect instance;

        Texture2D difficultySelectTexture;
        /// <summary>
        /// Selected difficulty column, kept between 0 and 3 by the property below; it starts on 1.
        /// </summary>
        private int itemSelectedX = 1;

        SpriteFont clearedFont;

        /// <summary>
        /// Slide distance in pixels. Reset puts it at 1280 and the update eases it to 0.
        /// </summary>
        private float offsetX = 1280;

        /// <summary>
        /// Dim level, 0 to 96, for the full-screen backdrop.
        /// </summary>
        int bgAlpha = 0;

        private MiniGameState_DifficultySelect(Game1 game) : base(game)
        {
        }

        public static MiniGameState_DifficultySelect GetInstance()
        {
            if (instance == null)
                instance = new MiniGameState_DifficultySelect(Game1.GetInstance());
            return instance;
        }

        /// <summary>
        /// Plays the move sound when the assigned value differs from the stored one, then clamps
        /// the stored value into 0-3.
        /// </summary>
        private int ItemSelectedX
        {
            get
            {
                return itemSelectedX;
            }
            set
            {
                if (itemSelectedX != value)
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                itemSelectedX = value;
                if (itemSelectedX < 0)
                    itemSelectedX = 0;
                if (itemSelectedX > 3)
                    itemSelectedX = 3;
            }
        }

        public override void customLoadContent()
        {
            difficultySelectTexture = game.Content.Load<Texture2D>("Sprites/Menus/levelSelectSprites");
            clearedFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }

        /// <summary>
        /// Going through the property means the move sound also plays here when the previous
        /// selection was not 1.
        /// </summary>
        public override void Reset(GameState parent)
        {
            ItemSelectedX = 1;
            offsetX = 1280;
            bgAlpha = 0;
            base.Reset(parent);
        }

        public override void updateBackground(GameTime gameTime)
        {
            // This overlay reads the level index from the parent, so with any other parent it
            // closes at once.
            if (!(parent is GameState_LevelSelect))
            {
                closeMiniGameSate();
                return;
            }

            // Moves 35% of the remaining distance per frame: 1280, 832, 540.8, and so on. It drops
            // to about 4.73 by frame 13 and 3.08 by frame 14, then snaps to 0. Input is accepted
            // from frame 14 on.
            if (offsetX > 4)
                offsetX = MathHelper.Lerp(offsetX, 0, 0.35f);
            else
                offsetX = 0;
            // Adds 8 per frame, reaching the 96 cap after 12 frames.
            if (bgAlpha < 96)
            {
                bgAlpha += 8;
                if (bgAlpha >= 96)
                    bgAlpha = 96;
            }

            // Hover runs only when the mouse state changed and the cursor is inside the button
            // strip, x 128-1152 and y 520-616. It also waits for the slide to end, with the
            // stricter offsetX < 2.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 128 && Game1.CursorPosition_ScreenSpace.X < 1152 && Game1.CursorPosition_ScreenSpace.Y > 520 && Game1.CursorPosition_ScreenSpace.Y < 616 && offsetX < 2)
            {
                // The strip splits into four 256-pixel columns starting at 128. For example, x =
                // 700 falls between 640 and 896, so column 2 is chosen.
                if (Game1.CursorPosition_ScreenSpace.X > 896)
                    ItemSelectedX = 3;
                else if (Game1.CursorPosition_ScreenSpace.X > 640)
                    ItemSelectedX = 2;
                else if (Game1.CursorPosition_ScreenSpace.X > 384)
                    ItemSelectedX = 1;
                else
                    ItemSelectedX = 0;
            }

            base.updateBackground(gameTime);
        }

        /// <summary>
        /// Closing is blocked while the panel is still sliding in.
        /// </summary>
        protected override void pressCancel()
        {
            if (offsetX > 4)
                return;

            closeMiniGameSate();

            base.pressCancel();
        }

        /// <summary>
        /// Keys move one column at a time. The property handles the clamp and the sound.
        /// </summary>
        protected override void moveLeft()
        {
            if (offsetX > 4)
                return;

            ItemSelectedX--;

            base.moveLeft();
        }

        protected override void moveRight()
        {
            if (offsetX > 4)
                return;

            ItemSelectedX++;

            base.moveRight();
        }

        /// <summary>
        /// Start acts as confirm, including the slide guard inside pressOK.
        /// </summary>
        protected override void pressStart()
        {
            pressOK();

            base.pressStart();
        }

        /// <summary>
        /// A click confirms only inside the strip. Because customUpdate calls this before
        /// updateBackground, the selection used is the one set by hover in earlier frames.
        /// </summary>
        protected override void mouseClicked()
        {
            if (Game1.CursorPosition_ScreenSpace.X > 128 && Game1.CursorPosition_ScreenSpace.X < 1152 && Game1.CursorPosition_ScreenSpace.Y > 520 && Game1.CursorPosition_ScreenSpace.Y < 616)
                pressOK();

            base.mouseClicked();
        }

        /// <summary>
        /// The slide guard ensures a difficulty cannot be confirmed before the choice is visible.
        /// </summary>
        protected override void pressOK()
        {
            if (offsetX > 4)
                return;

  

            if (parent is GameState_LevelSelect)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                // The column number becomes the DifficultyLevel value directly, so the enum order
                // must match the four columns.
                Game1.DifficultyLevel = (DifficultyLevel)ItemSelectedX;
                int levelSelected = ((GameState_LevelSelect)parent).ItemSelected;
                // The parent's ItemSelected values 0 to 6 map to the first level of each world.
                // Any other value starts no level, but the intro overlay below is still set.
                switch (levelSelected)
                {
                    case 0:
                        game.PlayLevel<Level_1_house_1>(false);
                        break;
                    case 1:
                        game.PlayLevel<Level_2_lava_1>(false);
                        break;
                    case 2:
                        game.PlayLevel<Level_3_security_1>(false);
                        break;
                    case 3:
                        game.PlayLevel<Level_4_train_1>(false);
                        break;
                    case 4:
                        game.PlayLevel<Level_5_lab_1>(false);
                        break;
                    case 5:
                        game.PlayLevel<Level_6_organic_1>(false);
                        break;
                    case 6:
                        game.PlayLevel<Level_7_final_1>(false);
                        break;
                }
                // The intro goes onto whatever state is current once PlayLevel returns. Its lines
                // are added only after it has been set.
                game.CurrentState.SetMiniState(MiniGameState_LevelIntro.GetInstance());
                MiniGameState_LevelIntro.GetInstance().AddLinesForLevel(levelSelected);
            }
                
            base.pressOK();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, (int)(byte)bgAlpha));

            // The dark band enters from the left at x = -offsetX while the title enters from the
            // right at 128 + offsetX. The two meet when offsetX reaches 0.
            spriteBatch.Draw(game.Empty, new Rectangle((int)-offsetX, 376, 1280, 256), new Color(0, 0, 0, 224));

            // A 256×56 source region drawn at scale 4 comes out 1024×224 on screen.
            spriteBatch.Draw(difficultySelectTexture, new Vector2(128 + offsetX, 392), new Rectangle(0, 504, 256, 56), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // Text and the cursor wait until the slide has snapped to 0.
            if (offsetX <= 1)
            {
                if (parent is GameState_LevelSelect)
                {
                    int levelSelected = ((GameState_LevelSelect)parent).ItemSelected;
                    // A negative entry counts as not cleared. Values 0 to 3 name the best
                    // difficulty, and any higher value prints "CLEARED ON: " with no name after
                    // it.
                    if (Game1.CurrentData.LevelsCleared[levelSelected] >= 0)
                    {
                        string currentItem = "";

                        switch (Game1.CurrentData.LevelsCleared[levelSelected])
                        {
                            case 0:
                                currentItem = "EASY";
                                break;
                            case 1:
                                currentItem = "NORMAL";
                                break;
                            case 2:
                                currentItem = "HARD";
                                break;
                            case 3:
                                currentItem = "VERY HARD";
                                break;
                        }
                        game.DrawStringCentered(clearedFont, "CLEARED ON: " + currentItem, new Vector2(640 + offsetX, 480), new Color(255, 255, 255, 192));
                    }
                }

                // Only the selected column is drawn. Its 64-pixel source cell at scale 4 is 256
                // pixels wide, matching the hover columns at x = 128 + 256 × column.
                for (int i = 0; i <= 3; i++)
                {
                    if (i == ItemSelectedX)
                        spriteBatch.Draw(difficultySelectTexture, new Vector2(128 + (ItemSelectedX * 256) + offsetX, 552), new Rectangle(ItemSelectedX * 64, 560, 64, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                }
            }

            base.customDraw(spriteBatch);
        }


    }
}
