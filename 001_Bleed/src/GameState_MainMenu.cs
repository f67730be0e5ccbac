/*
 * Runs the game's main menu as a single lazily created state that draws a tiled scrolling
 * background, an animated character sprite and a five-item menu. backgroundUpdate scrolls the
 * background, picks a new random idle animation about every two to four seconds, and moves the
 * paper sprite thrown during the angry one. mainUpdate turns gamepad, keyboard and mouse input
 * into a selection from 1 to 5, and chooseItem switches to another game state or exits.
 * customLoadContent must fill the six-entry menu position lists before Reset or mainUpdate index
 * them. mainDraw renders everything at four times sprite-sheet scale through the resolution
 * transform.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_MainMenu : GameState
    {
        private static GameState_MainMenu instance;
        private SpriteFont tinyFont;

        private Texture2D mainMenuTexture;
        private int frameX;
        private int frameY;
        private int frameTimer;

        private int animTimer;
        private MainMenuAnimation animation = MainMenuAnimation.Writing;
        private Vector2 paperPosition;
        private Vector2 paperVelocity;
        private float paperRotation = 0;

        private List<float> menuX = new List<float>(6);
        private List<float> desiredMenuX = new List<float>(6);

        private int itemSelected = 1;

        private Texture2D backgroundTexture;
        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to BGPosition once per background update, so the tiles drift left and down by
        /// these pixels per update.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);
        /// <summary>
        /// The setter wraps each axis into the range 0 to one tile's drawn size (1012 by 672, the
        /// sheet tile of 253 by 168 at 4x scale). Starting from (0,0), one step of (-1.5, 1) gives
        /// X = -1.5, which wraps to 1010.5. Only one tile width is added or removed, so this works
        /// while each step is smaller than a tile.
        /// </summary>
        public Vector2 BGPosition
        {
            get { return bgPosition; }
            set
            {
                bgPosition = value;
                if (bgPosition.X > 4 * 253)
                {
                    bgPosition.X -= 4 * 253;
                }
                if (bgPosition.X < 0)
                {
                    bgPosition.X += 4 * 253;
                }
                if (bgPosition.Y > 4 * 168)
                {
                    bgPosition.Y -= 4 * 168;
                }
                if (bgPosition.Y < 0)
                {
                    bgPosition.Y += 4 * 168;
                }
            }
        }

        private SpriteFont errorFont;
        private int errorAlpha = 0;
        private const int ERROR_FADE_SPEED = 2;

        /// <summary>
        /// Private so that GetInstance is the only way to build the menu; the music name is used by
        /// the base state.
        /// </summary>
        private GameState_MainMenu(Game1 game) : base(game)
        {
            this.menuMusic = "m_menu";
        }

        public static GameState_MainMenu GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_MainMenu(Game1.GetInstance());
            }
            return instance;
        }

        protected override void customLoadContent()
        {
            this.mainMenuTexture = this.game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            this.backgroundTexture = this.game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            // Index 0 is filled but never drawn or selectable; menu items use indices 1 to 5 so
            // the selection number can index these lists directly.
            this.desiredMenuX.Clear();
            this.menuX.Clear();
            for (int x = 0; x <= 5; x++)
            {
                this.desiredMenuX.Add(192);
                this.menuX.Add(192);
            }
            this.errorFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            this.tinyFont = game.Content.Load<SpriteFont>("Sprites/HUD/tinyFont");
            base.customLoadContent();
        }

        /// <summary>
        /// Any assignment is clamped to 1..5. The move sound plays whenever the assigned value
        /// differs from the stored one, before clamping, so pressing Up on item 1 still plays it
        /// even though the selection stays at 1.
        /// </summary>
        private int ItemSelected
        {
            get { return this.itemSelected; }
            set
            {
                if (this.itemSelected != value)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                }
                this.itemSelected = value;
                if (this.itemSelected < 1)
                {
                    this.itemSelected = 1;
                }
                if (this.itemSelected > 5)
                {
                    this.itemSelected = 5;
                }
            }
        }

        public override void Reset()
        {
            Game1.SECOND_PLAYER_JOINED = false;
            if (GameState_Playing.GetInstance().PLAYER_TWO != null)
            {
                GameState_Playing.GetInstance().PLAYER_TWO = null;
            }
            MIRIZOAchievementEngine.GetInstance().Reset();
            this.frameX = 0;
            this.frameY = 0;
            this.frameTimer = 0;
            this.animTimer = 0;
            this.animation = MainMenuAnimation.Writing;
            this.paperPosition = new Vector2(-999);
            this.paperVelocity = Vector2.Zero;
            // Assigning the property to itself re-applies the 1..5 clamp without a sound, since
            // the value is unchanged.
            this.ItemSelected = ItemSelected;
            for (int x = 0; x <= 5; x++)
            {
                this.desiredMenuX[x] = 192;
                this.menuX[x] = 192;
            }
            // Puts the selected item straight at its shifted position so it doesn't slide in after
            // a reset.
            this.menuX[this.ItemSelected] = 180;
            if (Game1.Player != null)
            {
                Game1.Player.Reset();
            }
            this.errorAlpha = 0;
            base.Reset();
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            this.BGPosition += this.BG_SCROLL_SPEED;
            this.animTimer += gameTime.ElapsedGameTime.Milliseconds;
            // The loop rejects the current enum value, so x is one of six other numbers in 0..6.
            // Values 0 to 3 map to Angry, Drinking, Thinking and Nails; 4, 5 and 6 all give
            // Writing. That makes Writing the most likely pick, and from Writing itself 5 or 6 can
            // still choose Writing again.
            if (this.animTimer > 2100)
            {
                int x = (int)animation;
                while (x == (int)animation)
                {
                    x = Game1.RandomNumber.Next(0, 7);
                }
                if (x <= 3)
                {
                    animation = (MainMenuAnimation)x;
                }
                else
                {
                    animation = MainMenuAnimation.Writing;
                }
                this.frameTimer = 0;
                this.frameX = 0;
                // Starting the timer between -2000 and -1 makes the next switch come after roughly
                // 2.1 to 4.1 seconds.
                this.animTimer = Game1.RandomNumber.Next(-2000, 0);
            }

            this.frameTimer += gameTime.ElapsedGameTime.Milliseconds;
            switch (this.animation)
            {
                case MainMenuAnimation.Writing:
                    this.frameY = 0;
                    if (this.frameTimer > 250)
                    {
                        // Frames 0 and 2 always step forward. Frames 1 and 3 step randomly by -1
                        // or +1, because the loop rejects 0 from Next(-1, 2). So from 3 the sprite
                        // either goes back to 2 or wraps through 4 to 0.
                        if (this.frameX == 1 || this.frameX == 3)
                        {
                            int rand = 0;
                            while (rand == 0)
                                rand = Game1.RandomNumber.Next(-1, 2);
                            frameX += rand;
                        }
                        else
                            this.frameX++;
                        if (this.frameX > 3)
                        {
                            this.frameX = 0;
                        }
                        this.frameTimer = 0;
                    }
                    break;
                case MainMenuAnimation.Thinking:
                    this.frameY = 2;
                    // Shows frame 0 until 1120 ms, then frame 1 briefly until 1200 ms. Resetting
                    // the timer to between -500 and -1 makes the next gap about 1.1 to 1.6
                    // seconds.
                    if (this.frameTimer > 1120)
                    {
                        this.frameX = 1;
                        if (this.frameTimer > 1200)
                        {
                            this.frameTimer = Game1.RandomNumber.Next(-500, 0);
                        }
                    }
                    else
                    {
                        this.frameX = 0;
                    }
                    break;
                case MainMenuAnimation.Nails:
                    this.frameY = 2;
                    // Forcing animTimer past 2100 makes the next update choose a new animation, so
                    // Nails lasts about two seconds whatever its start delay was: frame 2 for the
                    // first second, frame 3 for the second.
                    if (this.frameTimer > 2000)
                    {
                        this.animTimer = 9999;
                    }
                    if (this.frameTimer > 1000)
                    {
                        this.frameX = 3;
                    }
                    else
                    {
                        this.frameX = 2;
                    }
                    break;
                case MainMenuAnimation.Drinking:
                    this.frameY = 1;
                    if (this.frameTimer > 250)
                    {
                        this.frameTimer = 0;
                        this.frameX++;
                        if (this.frameX > 2)
                        {
                            this.frameX = 1;
                        }
                    }
                    // Frames 1 and 2 alternate every 250 ms; once animTimer passes 1600 frame 0 is
                    // shown instead.
                    if (this.animTimer > 1600)
                    {
                        this.frameX = 0;
                    }
                    break;
                case MainMenuAnimation.Angry:
                    this.frameY = 3;
                    if (this.frameTimer > 166)
                    {
                        this.frameTimer = 0;
                        this.frameX++;
                        if (this.frameX > 1)
                        {
                            this.frameX = 0;
                        }
                    }
                    if (this.animTimer > 1300)
                    {
                        this.frameX = 2;
                        // -999 means the paper has not been thrown yet, so it launches once per
                        // Angry run. It starts at (580, 420) screen pixels with a random rightward
                        // speed of 4 to 7 and an upward speed of 16.
                        if (this.paperPosition.X == -999)
                        {
                            this.paperPosition = new Vector2(145, 105) * 4f;
                            this.paperVelocity = new Vector2(Game1.RandomNumber.Next(4, 8), -16);
                        }
                    }
                    // Raising a negative start timer to 400 makes Angry always last about 1.7
                    // seconds before the next switch at 2100, with the throw at 1300.
                    if (this.animTimer < 400)
                    {
                        this.animTimer = 400;
                    }
                    break;
            }
            // Runs in the same update as the launch, since 580 is positive. In any other animation
            // the paper is parked at -999, off screen, which also re-arms the throw for the next
            // Angry run.
            if (this.animation == MainMenuAnimation.Angry && this.paperPosition.X > 0)
            {
                this.paperVelocity += Game1.Gravity * 3.5f;
                // Falling speed is capped at 16 pixels per update, the same as the launch speed.
                if (this.paperVelocity.Y > 16f)
                {
                    this.paperVelocity.Y = 16f;
                }
                this.paperPosition += this.paperVelocity;
                // Spins the paper 4 degrees per update for as long as it is in flight.
                this.paperRotation += MathHelper.ToRadians(4);
            }
            else
            {
                this.paperPosition = new Vector2(-999);
                this.paperVelocity = Vector2.Zero;
            }
            if (this.errorAlpha > 0)
            {
                // Fades errorAlpha by 2 per update and stops at 0.
                this.errorAlpha -= ERROR_FADE_SPEED;
                if (this.errorAlpha <= 0)
                {
                    this.errorAlpha = 0;
                }
            }

        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Forces Story mode on every update while the menu is active.
            Game1.GameType = GameType.Story;
            this.ItemSelected = this.ItemSelected;

            // Each input counts only on the update where it changes: a button or key that is down
            // now and was not down in the previous state, or a thumbstick that has just crossed
            // the threshold. Holding a direction therefore moves the selection only once.
            if ((Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed) || (Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD) || (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up)) || (Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up)))
            {
                this.ItemSelected -= 1;
            }
            if ((Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed) || (Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD) || (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down)) || (Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down)))
            {
                this.ItemSelected += 1;
            }

            // The hover test runs only when the mouse state changed, so a resting cursor doesn't
            // override a keyboard or gamepad choice. The Y bands roughly follow the drawn rows:
            // item n is drawn from (56 + 13n) * 4 pixels, so item 1 starts at 276 and item 5 at
            // 484, each 56 pixels tall.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 720 && Game1.CursorPosition_ScreenSpace.X < 1176 && Game1.CursorPosition_ScreenSpace.Y > 224 && Game1.CursorPosition_ScreenSpace.Y < 536)
            {
                if (Game1.CursorPosition_ScreenSpace.Y > 480)
                {
                    this.ItemSelected = 5;
                }
                else
                {
                    if (Game1.CursorPosition_ScreenSpace.Y > 428)
                    {
                        this.ItemSelected = 4;
                    }
                    else
                    {
                        if (Game1.CursorPosition_ScreenSpace.Y > 380)
                        {
                            this.ItemSelected = 3;
                        }
                        else if (Game1.CursorPosition_ScreenSpace.Y > 328)
                        {
                            this.ItemSelected = 2;
                        }
                        else if (Game1.CursorPosition_ScreenSpace.Y>224)
                        {
                            this.ItemSelected = 1;
                        }
                    }
                }

                // A click chooses an item only inside the menu box and only on the update the left
                // button goes down.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                {
                    this.chooseItem();
                }
            }

            if ((Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed) || (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) || (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) || (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                this.chooseItem();
            }

            for (int x = 0; x <= 5; x++)
            {
                this.desiredMenuX[x] = 192f;
            }

            // Only the selected item targets 180 in sprite units (720 pixels); the others target
            // 192 (768 pixels).
            this.desiredMenuX[this.ItemSelected] = 180;
            for (int x = 0; x <= 5; x++)
            {
                // Each entry moves an eighth of the remaining distance per update, for example 192
                // to 190.5 on the first step toward 180, so items ease in and out.
                this.menuX[x] = MathHelper.Lerp(this.menuX[x], this.desiredMenuX[x], 1f / 8f);
            }
        }

        /// <summary>
        /// Item 1 opens level select, 2 extras, 3 options, 4 credits, and 5 exits the game. The
        /// confirm sound plays before the switch.
        /// </summary>
        private void chooseItem()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
            switch (this.ItemSelected)
            {
                case 0:
                    break;
                case 1:
                    game.ChangeGameState(GameState_LevelSelect.GetInstance());
                    break;
                case 2:
                    game.ChangeGameState(GameState_Extras.GetInstance());
                    break;
                case 3:
                    game.ChangeGameState(GameState_Options.GetInstance());
                    break;
                case 4:
                    game.ChangeGameState(GameState_Credits.GetInstance());
                    break;
                case 5:
                    game.Exit();
                    break;
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Point sampling keeps the 4x-scaled pixel art sharp, and the resolution matrix maps
            // the 1280x720 layout onto the actual screen.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
            spriteBatch.Draw(this.game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);
            //Background Scrolling
            for (int y = -1; y < 2; y++)
            {
                // A 3x3 grid of tiles around the wrapped position covers the screen for any
                // BGPosition within the wrapped range. The gray tint darkens the background behind
                // the menu.
                for (int x = -1; x < 2; x++)
                {
                    spriteBatch.Draw(this.backgroundTexture, new Rectangle(((int)this.BGPosition.X + x * 253 * 4), ((int)this.BGPosition.Y + y * 168 * 4), 1012, 672), new Color(128, 128, 128));
                }
            }
            spriteBatch.Draw(this.mainMenuTexture, new Vector2(26, 10) * 4f, new Rectangle(216, 400, 160, 36), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // The character frame is picked from a 130x100 grid on the sheet, with the column set
            // by frameX and the row by the current animation's frameY.
            spriteBatch.Draw(this.mainMenuTexture, new Vector2(43, 30) * 4f, new Rectangle(130 * this.frameX, 100 * this.frameY, 130, 100), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // Rotation uses the paper's centre (12, 12) as origin, so it spins in place. At -999
            // it is drawn off screen.
            spriteBatch.Draw(this.mainMenuTexture, this.paperPosition, new Rectangle(376, 400, 24, 24), Color.White, this.paperRotation, new Vector2(12), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(this.mainMenuTexture, new Vector2(17, 70) * 4f, new Rectangle(0, 400, 214, 114), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // Each item's source row is 14 pixels down the sheet per index. The highlighted art is
            // at x 316 and the plain art at x 214.
            for (int x = 1; x <= 5; x++)
            {
                if (this.ItemSelected == x)
                {
                    spriteBatch.Draw(this.mainMenuTexture, new Vector2(this.menuX[x], 56f + 13 * x) * 4f, new Rectangle(316, 436 + 14 * (x), 102, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.Draw(this.mainMenuTexture, new Vector2(this.menuX[x], 56f + 13 * x) * 4f, new Rectangle(214, 436 + 14 * (x), 102, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                }
            }

            // The text is drawn four times in dark purple, 3 pixels left, right, down and up, and
            // then once in pink at the centre, which gives it an outline.
            spriteBatch.DrawString(this.tinyFont, "V 1.7.0", new Vector2(1157, 670), new Color(48, 0, 48));
            spriteBatch.DrawString(this.tinyFont, "V 1.7.0", new Vector2(1163, 670), new Color(48, 0, 48));
            spriteBatch.DrawString(this.tinyFont, "V 1.7.0", new Vector2(1160, 673), new Color(48, 0, 48));
            spriteBatch.DrawString(this.tinyFont, "V 1.7.0", new Vector2(1160, 667), new Color(48, 0, 48));
            spriteBatch.DrawString(this.tinyFont, "V 1.7.0", new Vector2(1160, 670), new Color(255, 128, 255));

            spriteBatch.End();
        }

        /// <summary>
        /// backgroundUpdate casts random integers to this enum, so the member order (Angry = 0
        /// through Writing = 4) matters.
        /// </summary>
        private enum MainMenuAnimation
        {
            Angry, Drinking, Thinking, Nails, Writing
        }
    }
}
