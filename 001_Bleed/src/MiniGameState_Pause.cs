/*
 * Draws the in-game pause menu over the paused state and handles its three choices: resume, retry
 * and quit. After Reset, each updateBackground slides the panel in from the right and fades in a
 * dark backdrop, and SkipPolish can jump straight to the end of that animation. Keys and mouse
 * both move the highlight through the ItemSelected property, which plays the move sound and clamps
 * the index. pressOK then carries out the highlighted choice, and mouse clicks and Start both lead
 * there.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class MiniGameState_Pause : MiniGameState
    {
        private static MiniGameState_Pause instance;

        private SpriteFont littleFont;
        private SpriteFont bigFont;

        private int itemSelected = 0;

        /// <summary>
        /// Horizontal slide offset in pixels; it starts at the 1280-pixel screen width so the panel
        /// begins fully off screen.
        /// </summary>
        private float offsetX = 1280;

        /// <summary>
        /// Alpha of the full-screen dimming layer; it rises to MAX_BG_ALPHA.
        /// </summary>
        private int bgAlpha = 0;

        private const int MAX_BG_ALPHA = 160;
        private const int FIRST_ITEM_Y = 352;
        private const int ITEM_HEIGHT = 64;

        private static readonly string[] ITEM_NAMES = { "RESUME", "RETRY", "QUIT" };

        private MiniGameState_Pause(Game1 game) : base(game)
        {
        }

        public static MiniGameState_Pause GetInstance()
        {
            if (instance == null)
                instance = new MiniGameState_Pause(Game1.GetInstance());
            return instance;
        }

        /// <summary>
        /// All selection changes go through this property so the sound and the clamp to the range 0
        /// to 2 always apply.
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
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                itemSelected = value;
                if (itemSelected < 0)
                    itemSelected = 0;
                if (itemSelected > 2)
                    itemSelected = 2;
            }
        }

        public override void customLoadContent()
        {
            littleFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            bigFont = game.Content.Load<SpriteFont>("Sprites/HUD/bossFont");

            base.customLoadContent();
        }

        public override void Reset(GameState parent)
        {
            itemSelected = 0;
            offsetX = 1280;
            bgAlpha = 0;
            base.Reset(parent);
        }

        // Shows the menu at once, without the slide and fade
        public void SkipPolish()
        {
            offsetX = 0;
            bgAlpha = MAX_BG_ALPHA;
        }

        public override void updateBackground(GameTime gameTime)
        {
            // Each update covers 35% of the remaining distance: 1280, 832, about 541 and so on.
            // Below 4 pixels it snaps to 0 so the slide ends exactly.
            if (offsetX > 4)
                offsetX = MathHelper.Lerp(offsetX, 0, 0.35f);
            else
                offsetX = 0;
            // Adding 16 per update reaches 160 after ten updates, and the clamp keeps it there.
            if (bgAlpha < MAX_BG_ALPHA)
            {
                bgAlpha += 16;
                if (bgAlpha >= MAX_BG_ALPHA)
                    bgAlpha = MAX_BG_ALPHA;
            }

            // The item band runs from Y 320 to 512, half an item above the first item and half
            // below the third. The row is (Y − 320) / 64, so Y = 400 gives 80 / 64 = 1, which is
            // RETRY. Hover only counts on updates where the mouse state changed, so a still cursor
            // does not override keyboard moves.
            if (Game1.CursorPosition_ScreenSpace.Y > FIRST_ITEM_Y - ITEM_HEIGHT / 2 && Game1.CursorPosition_ScreenSpace.Y < FIRST_ITEM_Y + ITEM_HEIGHT * 5 / 2 && Game1.mouseState != Game1.previousMouseState)
                ItemSelected = (int)(Game1.CursorPosition_ScreenSpace.Y - (FIRST_ITEM_Y - ITEM_HEIGHT / 2)) / ITEM_HEIGHT;

            base.updateBackground(gameTime);
        }

        protected override void moveUp()
        {
            ItemSelected--;

            base.moveUp();
        }

        protected override void moveDown()
        {
            ItemSelected++;

            base.moveDown();
        }

        protected override void moveLeft()
        {
            ItemSelected--;

            base.moveLeft();
        }

        protected override void moveRight()
        {
            ItemSelected++;

            base.moveRight();
        }

        protected override void pressCancel()
        {
            closeMiniGameSate();

            base.pressCancel();
        }

        protected override void pressStart()
        {
            pressOK();

            base.pressStart();
        }

        protected override void mouseClicked()
        {
            // A click inside the band confirms whatever the hover already selected in
            // updateBackground; clicks outside the band are ignored.
            if (Game1.CursorPosition_ScreenSpace.Y > FIRST_ITEM_Y - ITEM_HEIGHT / 2 && Game1.CursorPosition_ScreenSpace.Y < FIRST_ITEM_Y + ITEM_HEIGHT * 5 / 2)
                pressOK();

            base.mouseClicked();
        }

        protected override void pressOK()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
            // 0 resumes, 1 retries, 2 quits. These match the order of ITEM_NAMES.
            switch (ItemSelected)
            {
                case 0:
                    closeMiniGameSate();
                    break;
                case 1:
                    // Retry goes back to the playing state and also clears the HUD and dialogue
                    // engines, so the new run starts without leftover messages.
                    game.ChangeGameState(GameState_Playing.GetInstance());
                    IJCHUDEngine.GetInstance().Reset();
                    MIRIZODialogueEngine.GetInstance().Reset();
                    break;
                case 2:
                    // Quit returns to the menu that fits the current game type; any type other
                    // than arcade or challenge goes to level select.
                    if (Game1.GameType == GameType.Arcade)
                        game.ChangeGameState(GameState_Arcade.GetInstance());
                    else if (Game1.GameType == GameType.Challenge)
                        game.ChangeGameState(GameState_Challenge.GetInstance());
                    else
                        game.ChangeGameState(GameState_LevelSelect.GetInstance());
                    break;
            }

            base.pressOK();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Updates stop while the window is inactive, so show the menu straight away
            if (!game.IsActive)
                SkipPolish();

            // Full-screen black layer whose alpha comes from the fade-in.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, bgAlpha));

            // The panel moves left by offsetX while the text moves right by the same amount, so
            // they come together as the slide finishes.
            spriteBatch.Draw(game.Empty, new Rectangle((int)-offsetX, 192, 1280, 352), new Color(0, 0, 0, 224));

            game.DrawStringCentered(bigFont, "PAUSED", new Vector2(640 + offsetX, 256), Color.White);

            for (int i = 0; i <= 2; i++)
            {
                // Only the selected item gets the highlight colour; the others are drawn grey.
                Color itemColour = (i == ItemSelected) ? new Color(239, 24, 222) : new Color(180, 180, 180);
                game.DrawStringCentered(littleFont, ITEM_NAMES[i], new Vector2(640 + offsetX, FIRST_ITEM_Y + i * ITEM_HEIGHT), itemColour);
            }

            base.customDraw(spriteBatch);
        }
    }
}
