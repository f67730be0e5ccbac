/*
 * Runs the extras menu with four entries: arcade, challenge, character select and back. Up/down
 * input, or the mouse over the menu box, moves a clamped selection. Confirming either changes game
 * state or, for a locked entry, nudges it. Each update eases the per-entry horizontal offsets
 * toward their targets and scrolls a wrapping background. Hovering a locked entry refreshes a
 * fading two-line hint, which the background update fades out and then clears. Drawing lays out
 * the tiled background, the title, the entries (locked ones greyed), the highlighted selection and
 * the hint bar in one sprite batch.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_Extras : GameState
    {
        /// <summary>
        /// Single shared instance created lazily by GetInstance; the constructor is private, so
        /// every caller gets the same menu state.
        /// </summary>
        private static GameState_Extras instance;

        private Texture2D extrasMenuTexture, backgroundTexture;
        private SpriteFont spriteFont;

        /// <summary>
        /// Current horizontal offset of each entry in texture pixels (0 at rest, negative shifts
        /// left); multiplied by 4 with the position when drawn, so -16 moves an entry 64 screen
        /// pixels left.
        /// </summary>
        private List<float> menuX = new List<float>(4);
        /// <summary>
        /// Target offsets that menuX eases toward each update; only the selected entry's target is
        /// non-zero.
        /// </summary>
        private List<float> desiredMenuX = new List<float>(4);

        private int itemSelected = 0;
        private Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added to BGPosition once per background update, so the backdrop drifts left and down.
        /// </summary>
        private Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1);

        /// <summary>
        /// Opacity of the hint bar and text on a 0–255 scale; set to 255 while a locked entry is
        /// hovered and decays afterwards.
        /// </summary>
        private float infoAlpha = 0;
        private string infoStringT;
        private string infoStringB;

        private GameState_Extras(Game1 game)
            : base(game)
        {
            menuMusic = "m_menu";
        }

        public static GameState_Extras GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_Extras(Game1.GetInstance());
            }
            return instance;
        }

        protected override void customLoadContent()
        {
            extrasMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            spriteFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            // Both lists are cleared first so that loading content again does not grow them past
            // four entries; Reset and mainUpdate index 0 to 3 directly and need exactly four.
            desiredMenuX.Clear();
            menuX.Clear();
            for (int i = 0; i <= 3; i++)
            {
                desiredMenuX.Add(0);
                menuX.Add(0);
            }

            base.customLoadContent();
        }

        private int ItemSelected
        {
            get { return itemSelected; }
            // The menuMove sound is compared against the raw value before clamping, so pressing up
            // while on entry 0 still plays it even though the selection stays at 0.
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
        /// Wraps the scroll offset into one background tile (1012 by 672 screen pixels, i.e. 253 by
        /// 168 at scale 4); e.g. X going from 0 to -1.5 becomes 1010.5. Only one wrap is applied
        /// per set, which is enough for the small per-update step.
        /// </summary>
        public Vector2 BGPosition
        {
            get { return bgPosition; }
            set
            {
                bgPosition = value;
                if (bgPosition.X > 1012)
                    bgPosition.X -= 1012;
                if (bgPosition.X < 0)
                    bgPosition.X += 1012;
                if (bgPosition.Y > 672)
                    bgPosition.Y -= 672;
                if (bgPosition.Y < 0)
                    bgPosition.Y += 672;
            }
        }

        private bool arcadeModeUnlocked
        {
            get
            {
                // Arcade follows the story-mode clear flag on the game object.
                return game.StoryModeClear;
            }
        }

        private bool challengeModeUnlocked
        {
            get
            {
                // Challenge stays locked while the Level1 entry in LevelsCleared is negative; any
                // value of 0 or more unlocks it.
                if (Game1.CurrentData.LevelsCleared[(int)LevelIndex.Level1] < 0)
                {
                    return false;
                }
                return true;
            }
        }

        public override void Reset()
        {
            infoAlpha = 0;
            infoStringT = "";
            infoStringB = "";
            // Coming back with the last entry selected starts the menu on entry 0 instead.
            if (ItemSelected == 3)
            {
                ItemSelected = 0;
            }
            // Self-assignment runs the setter only to clamp a value left over from before; the
            // value is unchanged, so no move sound plays.
            ItemSelected = ItemSelected;
            for (int i = 0; i <= 3; i++)
            {
                desiredMenuX[i] = 0;
                menuX[i] = 0;
            }
            // The selected entry starts already at its shifted position, so it does not slide in
            // when the menu opens.
            menuX[ItemSelected] = -16;
            base.Reset();
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            // Goes through the BGPosition setter so the wrap rules apply.
            BGPosition += BG_SCROLL_SPEED;

            // the alpha decay for infoStrings
            if (infoAlpha > 0)
            {
                // At 8 per update a full 255 fades to 0 in 32 updates; mainUpdate resets it to 255
                // each update a locked entry stays hovered.
                infoAlpha -= 8;
                if (infoAlpha <= 0)
                {
                    infoAlpha = 0;
                }
                else if (infoAlpha >= 255)
                {
                    infoAlpha = 255;
                }
            }
            else
            {
                // The strings are cleared only one update after alpha reaches 0, so the text is
                // never removed while still visible.
                infoAlpha = 0;
                infoStringT = "";
                infoStringB = "";
            }

            base.backgroundUpdate(gameTime);
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Each input counts only on the update it changes (pressed now, not pressed in the
            // previous state), so holding a direction moves one step. The stick must cross the
            // menu threshold, and both the configurable up key and the arrow key work.
            if ((Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed) || (Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD) || (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up)) || (Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up)))
            {
                ItemSelected -= 1;
            }
            if ((Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed) || (Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD) || (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down)) || (Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down)))
            {
                ItemSelected += 1;
            }

            #region mouse control
            // Mouse input is checked only on updates where the mouse state differs from the
            // previous one, and only inside the menu box, so a still cursor does not override
            // keyboard or gamepad selection.
            if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 400 && Game1.CursorPosition_ScreenSpace.X < 1032 && Game1.CursorPosition_ScreenSpace.Y > 276 && Game1.CursorPosition_ScreenSpace.Y < 500)
            {
                // Vertical bands map the cursor to an entry from the bottom up; e.g. Y 400 fails
                // 448, passes 388 and selects entry 2.
                if (Game1.CursorPosition_ScreenSpace.Y > 448)
                {
                    ItemSelected = 3;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 388)
                {
                    ItemSelected = 2;
                }
                else if (Game1.CursorPosition_ScreenSpace.Y > 332)
                {
                    ItemSelected = 1;
                }
                else
                {
                    ItemSelected = 0;
                }
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                {
                    chooseItem();
                }
            }
            #endregion

            // Back, B or Escape returns to the main menu without playing the confirm sound.
            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed || Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
            {
                game.ChangeGameState(GameState_MainMenu.GetInstance());
            }

            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed || (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) || (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                chooseItem();
            }

            // update the item selected thingins
            for (int i = 0; i <= 3; i++)
            {
                desiredMenuX[i] = 0;
            }
            // Only the selected entry targets -16; all the others ease back to 0.
            desiredMenuX[ItemSelected] = -16;

            for (int i = 0; i <= 3; i++)
            {
                // Eases an eighth of the remaining gap per update; from 0 toward -16 the offset
                // goes -2, then -3.75, then about -5.28, approaching but never exactly reaching
                // the target.
                menuX[i] = MathHelper.Lerp(menuX[i], desiredMenuX[i], 0.125f);
            }

            // Re-arms the hint every update while a locked entry is selected; moving off it lets
            // backgroundUpdate fade it out.
            if (ItemSelected == (int)ExtrasOptions.Arcade && !arcadeModeUnlocked)
            {
                infoAlpha = 255;
                infoStringT = "COMPLETE STORY MODE";
                infoStringB = "TO UNLOCK ARCADE MODE";
            }
            else if (ItemSelected == (int)ExtrasOptions.Challenge && !challengeModeUnlocked)
            {
                infoAlpha = 255;
                infoStringT = "PROGRESS THROUGH STORY MODE TO";
                infoStringB = "UNLOCK BOSSES FOR CHALLENGE MODE";
            }

            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// Plays the confirm sound for every entry, including locked ones.
        /// </summary>
        private void chooseItem()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
            switch (ItemSelected)
            {
                case (int)ExtrasOptions.Arcade:
                    if (arcadeModeUnlocked)
                    {
                        game.ChangeGameState(GameState_Arcade.GetInstance());
                    }
                    else
                    {
                        // Pushes the locked entry past its -16 target; the easing in mainUpdate
                        // then pulls it back, giving a short jolt instead of a state change.
                        menuX[ItemSelected] = -20;
                    }
                    break;
                case (int)ExtrasOptions.Challenge:
                    if (challengeModeUnlocked)
                    {
                        game.ChangeGameState(GameState_Challenge.GetInstance());
                    }
                    else
                    {
                        menuX[ItemSelected] = -20;
                    }
                    break;
                case (int)ExtrasOptions.CharacterSelect:
                    game.ChangeGameState(GameState_CharSelect.GetInstance());
                    break;
                case (int)ExtrasOptions.Back:
                    game.ChangeGameState(GameState_MainMenu.GetInstance());
                    break;
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Draws through the resolution helper's transform, so every coordinate below is in the
            // fixed 1280 by 720 layout; point sampling keeps the 4x scaled sprites sharp.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);
            // A 3 by 3 grid of tiles around BGPosition keeps the screen covered for any offset
            // within one tile, since the wrapped position lies between 0 and one tile size.
            for (int i = -1; i < 2; i++)
            {
                for (int j = -1; j < 2; j++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + i * 253 * 4, (int)BGPosition.Y + j * 168 * 4, 1012, 672), new Color(128, 128, 128));
                }
            }

            spriteBatch.Draw(extrasMenuTexture, new Vector2(27, 19) * 4, new Rectangle(0, 797, 200, 34), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // Locked entries use the third sprite column (x 316) tinted grey; unlocked ones use
            // the first column.
            if (arcadeModeUnlocked)
            {
                spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Arcade], 69) * 4, new Rectangle(0, 835, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Arcade], 69) * 4, new Rectangle(158 * 2, 835, 158, 14), Color.Gray, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            if (challengeModeUnlocked)
            {
                spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Challenge], 83) * 4, new Rectangle(0, 849, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Challenge], 83) * 4, new Rectangle(158 * 2, 849, 158, 14), Color.Gray, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.CharacterSelect], 97) * 4, new Rectangle(0, 863, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            
            spriteBatch.Draw(extrasMenuTexture, new Vector2(22 + menuX[(int)ExtrasOptions.Back], 111) * 4, new Rectangle(0, 604, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // Draws the selected entry again on top of its normal sprite: the second column (x
            // 158) when unlocked, or the locked sprite at full white when locked.
            switch (ItemSelected)
            {
                case (int)ExtrasOptions.Arcade:
                    if (arcadeModeUnlocked)
                    {
                        spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Arcade], 69) * 4, new Rectangle(158, 835, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Arcade], 69) * 4, new Rectangle(158 * 2, 835, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    }
                    break;
                case (int)ExtrasOptions.Challenge:
                    if (challengeModeUnlocked)
                    {
                        spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Challenge], 83) * 4, new Rectangle(158, 849, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.Challenge], 83) * 4, new Rectangle(158 * 2, 849, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    }
                    break;
                case (int)ExtrasOptions.CharacterSelect:
                    spriteBatch.Draw(extrasMenuTexture, new Vector2(100 + menuX[(int)ExtrasOptions.CharacterSelect], 97) * 4, new Rectangle(158, 863, 158, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case (int)ExtrasOptions.Back:
                    spriteBatch.Draw(extrasMenuTexture, new Vector2(22 + menuX[(int)ExtrasOptions.Back], 111) * 4, new Rectangle(130, 604, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
            }

            #region infoString
            // The bar is capped at 70% of the text alpha; at 255 that gives 178 after the byte
            // cast.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 568, 1280, 80), new Color(0, 0, 0, (int)((byte)(infoAlpha * 0.7f))));
            game.DrawStringCentered(spriteFont, infoStringT, new Vector2(640, 595), new Color(255, 255, 255, (int)((byte)infoAlpha)));
            game.DrawStringCentered(spriteFont, infoStringB, new Vector2(640, 625), new Color(255, 255, 255, (int)((byte)infoAlpha)));
            #endregion

            spriteBatch.End();
        }
    }
}
