/*
 * Runs the challenge setup menu, where the player picks three boss slots, an arena and a
 * difficulty, then starts a challenge from the sixth row. mainUpdate reads gamepad, keyboard and
 * mouse each frame, acting only on the frame an input changes from its previous state. It moves a
 * six-row cursor, cycles the value on rows 0–4, confirms on row 5, or returns to the Extras state.
 * Property setters clamp or wrap every value, and the boss and arena upper bounds are recomputed
 * on each access from Game1.CurrentData.LevelsCleared. mainDraw paints a scrolling tiled backdrop,
 * the menu sprites, a highlight for the current row and the text for each chosen value.
 */
#region Using Statements

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

#endregion

namespace RenneVel
{
    #region The Game

    public class GameState_Challenge : GameState
    {
        /// <summary>
        /// Created lazily by GetInstance. The constructor is private, so other classes can only
        /// reach this one object through that method.
        /// </summary>
        static GameState_Challenge instance;
        Texture2D challengeMenuTexture;
        SpriteFont challengeFont;
        Texture2D backgroundTexture;

        /// <summary>
        /// Cursor row, kept in 0..5 by the ItemSelected setter: 0–2 are boss slots, 3 is the arena,
        /// 4 is difficulty and 5 starts the challenge.
        /// </summary>
        int itemSelected = 0;

        /// <summary>
        /// Scroll offset of the tiled background in the 1280x720 drawing space, wrapped by the
        /// BGPosition setter.
        /// </summary>
        Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added once per backgroundUpdate call and not scaled by elapsed time, so the scroll speed
        /// follows the update rate.
        /// </summary>
        Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        /// <summary>
        /// Boss slot values: -1 shows as Random, 0 as NONE and 1..MAX_BOSS_ITEM as a boss. The
        /// BossItem properties wrap them.
        /// </summary>
        int bossItem1 = 0;
        int bossItem2 = 0;
        int bossItem3 = 0;

        /// <summary>
        /// Kept between MIN_ARENA_ITEM and MAX_ARENA_ITEM by the ArenaItem setter.
        /// </summary>
        int arenaItem = 0;

        GameState_Challenge(Game1 game)
            : base(game)
        {
            // Only the music name is set here. Textures and the font are loaded later in
            // customLoadContent.
            menuMusic = "m_menu";
        }

        /// <summary>
        /// The first call builds the state from Game1.GetInstance(), so the game object must
        /// already exist by then.
        /// </summary>
        public static GameState_Challenge GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_Challenge(Game1.GetInstance());
            }

            return instance;
        }

        protected override void customLoadContent()
        {
            // The menu sprite sheet holds the title, panel, button and highlight pieces, which
            // mainDraw cuts out with source rectangles.
            challengeMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            challengeFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }

        /// <summary>
        /// The sound check compares the raw incoming value with the old one, before clamping.
        /// Values clamp at 0 and 5 and never wrap, so Up on row 0 leaves the cursor on row 0.
        /// </summary>
        int ItemSelected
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

                if (itemSelected > 5)
                {
                    itemSelected = 5;
                }
            }
        }

        /// <summary>
        /// Wraps X into 0..1012 and Y into 0..672, which is one background tile (253x168 scaled by
        /// 4). Each axis is corrected once, which is enough while a step is smaller than a tile.
        /// Example: X 0 plus -1.5 gives -1.5, then +1012 gives 1010.5. Y 671.5 plus 1 gives 672.5,
        /// which becomes 0.5.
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

                if (bgPosition.X > 253 * 4)
                {
                    bgPosition.X -= (253 * 4);
                }

                if (bgPosition.X < 0)
                {
                    bgPosition.X += (253 * 4);
                }

                if (bgPosition.Y > 168 * 4)
                {
                    bgPosition.Y -= (168 * 4);
                }

                if (bgPosition.Y < 0)
                {
                    bgPosition.Y += (168 * 4);
                }
            }
        }

        /// <summary>
        /// Puts the cursor on the top row and every boss slot back to NONE through the properties,
        /// then resets the player and HUD before the base reset. ArenaItem and the difficulty keep
        /// their current values.
        /// </summary>
        public override void Reset()
        {
            MIRIZOAchievementEngine.GetInstance ().Reset ();

            ItemSelected = 0;
            BossItem1 = 0;
            BossItem2 = 0;
            BossItem3 = 0;

            Game1.Player.Reset();
            IJCHUDEngine.GetInstance().Reset();

            base.Reset();
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            BGPosition += BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Set on every frame while this menu is active, so the game type stays Challenge
            // whichever state came before.
            Game1.GameType = GameType.Challenge;

            // Each test fires only on a press edge, where this frame is pressed and the previous
            // one was not. A thumbstick counts only on the frame it crosses the threshold, so
            // holding an input never repeats.
            if ((Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed) ||
                (Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD) ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up)) ||
                (Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up)))
            {
                ItemSelected -= 1;
            }

            if ((Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed) ||
                (Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD) ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down)) ||
                (Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down)))
            {
                ItemSelected += 1;
            }

            // Mouse input is handled only inside the menu panel, x 184..1096 and y 240..640, both
            // exclusive.
            if (Game1.CursorPosition_ScreenSpace.X > (160 + 8 * 3) && Game1.CursorPosition_ScreenSpace.X < (1080 + 8 * 2) &&
                Game1.CursorPosition_ScreenSpace.Y > 240 && Game1.CursorPosition_ScreenSpace.Y < 640)
            {
                bool mouseClicked = Game1.mouseState.LeftButton == ButtonState.Pressed &&
                    Game1.previousMouseState.LeftButton != ButtonState.Pressed;

                // The row follows the pointer only when it moves or clicks. A pointer resting in
                // the panel therefore does not undo keyboard or gamepad moves.
                if (mouseClicked ||
                    Game1.mouseState.X != Game1.previousMouseState.X ||
                    Game1.mouseState.Y != Game1.previousMouseState.Y)
                {
                    // Maps pointer Y to a row by descending bands. For example, Y 400 is not above
                    // 564, 496 or 428 but is above 360, so row 2 is chosen. Y 250 falls through to
                    // row 0.
                    if (Game1.CursorPosition_ScreenSpace.Y > 564)
                    {
                        ItemSelected = 5;
                    }
                    else if (Game1.CursorPosition_ScreenSpace.Y > 496)
                    {
                        ItemSelected = 4;
                    }
                    else if (Game1.CursorPosition_ScreenSpace.Y > 428)
                    {
                        ItemSelected = 3;
                    }
                    else if (Game1.CursorPosition_ScreenSpace.Y > 360)
                    {
                        ItemSelected = 2;
                    }
                    else if (Game1.CursorPosition_ScreenSpace.Y > 300)
                    {
                        ItemSelected = 1;
                    }
                    else
                    {
                        ItemSelected = 0;
                    }
                }

                // Runs after the row update above, so a click confirms the row under the pointer.
                if (mouseClicked)
                {
                    chooseItem();
                }
            }

            // Confirm uses A, Start, Space or Enter. Its effect depends on the current row; see
            // chooseItem.
            if ((Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                chooseItem();
            }

            if ((Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed) ||
                (Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD) ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left)) ||
                (Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left)))
            {
                moveLeft();
            }

            if ((Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed) ||
                (Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD) ||
                (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right)) ||
                (Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right)))
            {
                moveRight();
            }

            // B, Back or Escape leaves for the Extras menu without starting anything.
            if ((Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
            {
                game.ChangeGameState(GameState_Extras.GetInstance());
            }

            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// Rows 0–3 step the matching value down through its wrapping property. Row 4 cycles
        /// difficulty backwards: Easy wraps to VeryHard. Any difficulty not matched above,
        /// including VeryHard, becomes Hard. Row 5 does nothing.
        /// </summary>
        void moveLeft()
        {
            if (ItemSelected == 0)
            {
                BossItem1 -= 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 1)
            {
                BossItem2 -= 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 2)
            {
                BossItem3 -= 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 3)
            {
                ArenaItem -= 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 4)
            {

                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    Game1.DifficultyLevel = DifficultyLevel.VeryHard;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    Game1.DifficultyLevel = DifficultyLevel.Easy;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    Game1.DifficultyLevel = DifficultyLevel.Normal;
                }
                else
                {
                    Game1.DifficultyLevel = DifficultyLevel.Hard;
                }

                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
        }

        /// <summary>
        /// Mirror of moveLeft: rows 0–3 step up with wrapping. Row 4 cycles Easy, Normal, Hard,
        /// VeryHard, then any other value goes back to Easy.
        /// </summary>
        void moveRight()
        {
            if (ItemSelected == 0)
            {
                BossItem1 += 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 1)
            {
                BossItem2 += 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 2)
            {
                BossItem3 += 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 3)
            {
                ArenaItem += 1;
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 4)
            {
                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    Game1.DifficultyLevel = DifficultyLevel.Normal;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    Game1.DifficultyLevel = DifficultyLevel.Hard;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    Game1.DifficultyLevel = DifficultyLevel.VeryHard;
                }
                else
                {
                    Game1.DifficultyLevel = DifficultyLevel.Easy;
                }

                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
        }

        /// <summary>
        /// On row 5, a challenge starts only if at least one boss slot is not 0. A slot set to -1
        /// (Random) counts, so three NONE slots play the refusal sound and return. On rows 0–4,
        /// confirm acts like Right and steps that value forward.
        /// </summary>
        void chooseItem()
        {
            if (ItemSelected == 5)
            {
                if (BossItem1 == 0 && BossItem2 == 0 && BossItem3 == 0)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuNO");

                    return;
                }

                // The three boss slots and the arena are passed as raw numbers, including -1 for
                // Random or the debug arena.
                game.PlayChallenge(BossItem1, BossItem2, BossItem3, ArenaItem);

                MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
            }
            else
            {
                moveRight();
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Everything is laid out in a 320x180 grid scaled by 4 to 1280x720, with
            // ResolutionHelper's matrix mapping that to the real screen. PointClamp keeps the
            // scaled pixel art sharp.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // Black fill under the backdrop, which itself is drawn at half brightness.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 320 * 4, 180 * 4), Color.Black);

            // A 3x3 block of tiles offset by BGPosition. Because BGPosition stays within one tile,
            // the block spans from at most 0 to at least 2024 horizontally and 1344 vertically,
            // covering the full 1280x720 space at any offset.
            for (int i = -1; i < 2; i++)
            {
                for (int j = -1; j < 2; j++)
                {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + 253 * 4 * i, (int)BGPosition.Y + 168 * 4 * j, 253 * 4, 168 * 4), new Color(128, 128, 128));
                }
            }

            // Title, then the subtitle at half alpha, the option panel and the unselected start
            // button, all drawn before the highlight so it lands on top.
            spriteBatch.Draw(challengeMenuTexture, new Vector2(64, 20) * 4, new Rectangle(0, 688, 190, 24), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            spriteBatch.Draw(challengeMenuTexture, new Vector2(64, 44) * 4, new Rectangle(0, 712, 190, 14), new Color(255, 255, 255, 128), 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 59) * 4, new Rectangle(228, 877, 228, 82), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            spriteBatch.Draw(challengeMenuTexture, new Vector2(106, 142) * 4, new Rectangle(0, 726, 107, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // The highlight is a separate strip from the sheet drawn over the selected row. For
            // row 5, an alternate start button sprite is drawn at the same spot as the normal one.
            switch (ItemSelected)
            {
                case 0:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 59) * 4, new Rectangle(0, 877, 228, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case 1:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 75) * 4, new Rectangle(0, 893, 228, 15), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case 2:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 90) * 4, new Rectangle(0, 908, 228, 15), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case 3:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 109) * 4, new Rectangle(0, 927, 228, 15), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case 4:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(46, 124) * 4, new Rectangle(0, 942, 228, 15), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
                case 5:
                    spriteBatch.Draw(challengeMenuTexture, new Vector2(106, 142) * 4, new Rectangle(0, 742, 107, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
                    break;
            }

            // Value labels are centred at x 209 on each row, formatted by the three lookup methods
            // below.
            game.DrawStringCentered(challengeFont, getStringFromBossNumber(BossItem1), new Vector2(209, 68) * 4, new Color(74, 7, 68));
            game.DrawStringCentered(challengeFont, getStringFromBossNumber(BossItem2), new Vector2(209, 83) * 4, new Color(74, 7, 68));
            game.DrawStringCentered(challengeFont, getStringFromBossNumber(BossItem3), new Vector2(209, 98) * 4, new Color(74, 7, 68));
            game.DrawStringCentered(challengeFont, getStringFromArenaNumber(ArenaItem), new Vector2(209, 117) * 4, new Color(74, 7, 68));

            game.DrawStringCentered(challengeFont, getStringFromDifficultyLevel(), new Vector2(209, 132) * 4, new Color(74, 7, 68));
            spriteBatch.End();
        }

        /// <summary>
        /// Each later check overrides the earlier one, so the highest index in 1..6 with
        /// LevelsCleared &gt;= 0 decides the result. Example: if only index 4 is &gt;= 0, the
        /// result is 7. The result is recomputed from save data on every access, and LevelsCleared
        /// must have at least seven entries.
        /// </summary>
        int MAX_BOSS_ITEM
        {
            get
            {
                int maxItem = 2;

                if (Game1.CurrentData.LevelsCleared[1] >= 0)
                {
                    maxItem = 3;
                }

                if (Game1.CurrentData.LevelsCleared[2] >= 0)
                {
                    maxItem = 4;
                }

                if (Game1.CurrentData.LevelsCleared[3] >= 0)
                {
                    maxItem = 5;
                }

                if (Game1.CurrentData.LevelsCleared[4] >= 0)
                {
                    maxItem = 7;
                }

                if (Game1.CurrentData.LevelsCleared[5] >= 0)
                {
                    maxItem = 8;
                }

                if (Game1.CurrentData.LevelsCleared[6] >= 0)
                {
                    maxItem = 9;
                }

                return maxItem;
            }
        }

        /// <summary>
        /// Wraps within -1..MAX_BOSS_ITEM. Example with MAX_BOSS_ITEM at 3: Right from 3 gives 4,
        /// which wraps to -1 (Random). Left from -1 gives -2, which wraps to 3.
        /// </summary>
        public int BossItem1
        {
            get
            {
                return bossItem1;
            }
            set
            {
                bossItem1 = value;

                if (bossItem1 < -1)
                {
                    bossItem1 = MAX_BOSS_ITEM;
                }

                if (bossItem1 > MAX_BOSS_ITEM)
                {
                    bossItem1 = -1;
                }
            }
        }

        /// <summary>
        /// Same wrapping rule as BossItem1, for the second slot.
        /// </summary>
        public int BossItem2
        {
            get
            {
                return bossItem2;
            }
            set
            {
                bossItem2 = value;

                if (bossItem2 < -1)
                {
                    bossItem2 = MAX_BOSS_ITEM;
                }

                if (bossItem2 > MAX_BOSS_ITEM)
                {
                    bossItem2 = -1;
                }
            }
        }

        /// <summary>
        /// Same wrapping rule as BossItem1, for the third slot.
        /// </summary>
        public int BossItem3
        {
            get
            {
                return bossItem3;
            }
            set
            {
                bossItem3 = value;

                if (bossItem3 < -1)
                {
                    bossItem3 = MAX_BOSS_ITEM;
                }

                if (bossItem3 > MAX_BOSS_ITEM)
                {
                    bossItem3 = -1;
                }
            }
        }

        /// <summary>
        /// Labels for boss slot values. Any number outside -1..9 gives an empty label.
        /// </summary>
        string getStringFromBossNumber(int number)
        {
            switch (number)
            {
                case -1:
                    return "Random";
                case 0:
                    return "NONE";
                case 1:
                    return "Chopper Core";
                case 2:
                    return "Guppy";
                case 3:
                    return "Gibby and Stu";
                case 4:
                    return "White Mk. II";
                case 5:
                    return "Bunny Rockette";
                case 6:
                    return "Laser Bots";
                case 7:
                    return "Battalion";
                case 8:
                    return "Bubble Core";
                case 9:
                    return "Rival";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Debug mode lowers the floor to -1, exposing the debug arena in the cycle.
        /// </summary>
        int MIN_ARENA_ITEM
        {
            get
            {
                if (Game1.DebugMode)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same override pattern as MAX_BOSS_ITEM: the highest index in 1..6 with LevelsCleared
        /// &gt;= 0 decides, giving 1 up to 7.
        /// </summary>
        int MAX_ARENA_ITEM
        {
            get
            {
                int maxArena = 1;

                if (Game1.CurrentData.LevelsCleared[1] >= 0)
                {
                    maxArena = 2;
                }

                if (Game1.CurrentData.LevelsCleared[2] >= 0)
                {
                    maxArena = 3;
                }
                if (Game1.CurrentData.LevelsCleared[3] >= 0)
                {
                    maxArena = 4;
                }
                if (Game1.CurrentData.LevelsCleared[4] >= 0)
                {
                    maxArena = 5;
                }
                if (Game1.CurrentData.LevelsCleared[5] >= 0)
                {
                    maxArena = 6;
                }
                if (Game1.CurrentData.LevelsCleared[6] >= 0)
                {
                    maxArena = 7;
                }

                return maxArena;
            }
        }

        /// <summary>
        /// Wraps between MIN_ARENA_ITEM and MAX_ARENA_ITEM. Example outside debug mode with
        /// MAX_ARENA_ITEM at 1: 1+1 gives 2, which wraps to 0, and 0-1 gives -1, which wraps to 1.
        /// </summary>
        public int ArenaItem
        {
            get
            {
                return arenaItem;
            }
            set
            {
                arenaItem = value;

                if (arenaItem < MIN_ARENA_ITEM)
                {
                    arenaItem = MAX_ARENA_ITEM;
                }

                if (arenaItem > MAX_ARENA_ITEM)
                {
                    arenaItem = MIN_ARENA_ITEM;
                }
            }
        }

        /// <summary>
        /// Labels for arena numbers. -1 is the debug arena, and values outside -1..7 give an empty
        /// label.
        /// </summary>
        string getStringFromArenaNumber(int number)
        {
            switch (number)
            {
                case 0:
                    return "Default Arena";
                case 1:
                    return "Manor Rooftop";
                case 2:
                    return "Lava Cave";
                case 3:
                    return "Robot Arena";
                case 4:
                    return "Bullet Train";
                case 5:
                    return "Lab Arena";
                case 6:
                    return "Dragon Stomach";
                case 7:
                    return "Hall of Heroes";
                case -1:
                    return "Debug Arena";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Difficulty label for row 4, with VeryHard shortened to "V. Hard". Any other value gives
        /// an empty label.
        /// </summary>
        string getStringFromDifficultyLevel()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    return "Easy";
                case DifficultyLevel.Normal:
                    return "Normal";
                case DifficultyLevel.Hard:
                    return "Hard";
                case DifficultyLevel.VeryHard:
                    return "V. Hard";
                default:
                    return "";
            }
        }
    }

    #endregion
}
