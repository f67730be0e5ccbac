/*
 * Runs the level-select screen as a single shared game state. Reset rebuilds progress from the
 * saved cleared-level data, and UnlockLevel queues a post-level dialogue followed by a multi-phase
 * hand animation that reveals the next level. While neither is running, mainUpdate maps pad,
 * keyboard and mouse input onto a selected level entry or the shop and opens the difficulty-select
 * or boss-info mini state. mainDraw draws the level entries from the unlocked and cleared counts,
 * with the hand selector eased toward its target each update.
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
    /// <summary>
    /// Singleton state: the private constructor plus GetInstance means every caller shares one
    /// object, so progress fields persist between visits until Reset runs.
    /// </summary>
    public class GameState_LevelSelect : GameState
    {
        /// <summary>
        /// Created lazily on the first GetInstance call.
        /// </summary>
        static private GameState_LevelSelect instance;

        /// <summary>
        /// One sheet holds every piece drawn here (background, level entries, two hand frames,
        /// coffee, shop, side shading), picked out by source rectangles in mainDraw.
        /// </summary>
        Texture2D levelSelectSprites;

        /// <summary>
        /// When true, input and drawing target the shop entry (menuPositions[7]) instead of a level
        /// entry.
        /// </summary>
        bool shopSelected = false;
        int itemSelected = 0;
        /// <summary>
        /// Highest level index shown and selectable, kept in 0..6 by the MaxLevelUnlocked setter.
        /// </summary>
        int maxLevelUnlocked = 0;
        /// <summary>
        /// Highest level index drawn with the cleared sprite; -1 means none, so every shown entry
        /// uses the uncleared sprite.
        /// </summary>
        int maxLevelCleared = -1;

        /// <summary>
        /// Indices 0..6 are the level entries in order and index 7 is the shop; the code indexes it
        /// directly, so it must hold all eight entries before Reset or mainUpdate runs.
        /// </summary>
        List<Vector2> menuPositions = new List<Vector2>(8);
        /// <summary>
        /// selectorPos is where the hand is drawn; desiredSelectorPos is the target it eases toward
        /// each update.
        /// </summary>
        Vector2 selectorPos;
        Vector2 desiredSelectorPos;
        /// <summary>
        /// Row of the hand frame in the sheet (0 or 1); handTimer accumulates milliseconds for
        /// phase delays and frame toggling.
        /// </summary>
        int handFrameY;
        int handTimer;

        bool unlockAnimationPlaying = false;
        /// <summary>
        /// Current step (0..5) of the unlock animation; only read while unlockAnimationPlaying is
        /// true.
        /// </summary>
        int animPhase;
        /// <summary>
        /// Level being revealed; set to -1 once the animation finishes.
        /// </summary>
        int levelToUnlock = 0;

        /// <summary>
        /// Coffee sprite angle in degrees, stepped through 0, 90, 180, 270 and back by
        /// backgroundUpdate.
        /// </summary>
        int coffeeRot = 0;
        int coffeeTimer = 0;

        SpriteFont errorFont;
        /// <summary>
        /// Opacity of the purchase-error banner; backgroundUpdate fades it toward 0 and mainDraw
        /// skips the banner at 0.
        /// </summary>
        int errorAlpha = 0;
        /// <summary>
        /// Milliseconds left before the post-level message is picked; while positive, mainUpdate
        /// blocks all other input.
        /// </summary>
        int dialogueTimer = 0;
        const int ERROR_FADE_SPEED = 2;

        private GameState_LevelSelect(Game1 game) : base(game)
        {
            // Sets the music key this state uses, held by the base GameState.
            menuMusic = "m_menu";
        }

        static public GameState_LevelSelect GetInstance()
        {
            if (instance == null)
                instance = new GameState_LevelSelect(Game1.GetInstance());
            return instance;
        }

        /// <summary>
        /// Clearing first keeps the list at exactly eight entries if content is loaded more than
        /// once. Each position is given in 320x180 art coordinates and multiplied by 4 to match the
        /// 4x draw scale, so (77, 68) becomes (308, 272) on screen.
        /// </summary>
        protected override void customLoadContent()
        {
            levelSelectSprites = game.Content.Load<Texture2D>("Sprites/Menus/levelSelectSprites");

            menuPositions.Clear();
            menuPositions.Add(new Vector2(77, 68) * 4);
            menuPositions.Add(new Vector2(79, 80) * 4);
            menuPositions.Add(new Vector2(81, 93) * 4);
            menuPositions.Add(new Vector2(83, 107) * 4);
            menuPositions.Add(new Vector2(85, 120) * 4);
            menuPositions.Add(new Vector2(87, 134) * 4);
            menuPositions.Add(new Vector2(90, 150) * 4);
            menuPositions.Add(new Vector2(182, 107) * 4);
            // Places the hand on the first level with no easing at load time.
            selectorPos = menuPositions[0];
            desiredSelectorPos = menuPositions[0];

            errorFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }

        public int MaxLevelUnlocked
        {
            get { return maxLevelUnlocked; }
            // Clamps into 0..6, matching the seven level entries; for example 7 becomes 6 and -3
            // becomes 0.
            set
            {
                maxLevelUnlocked = value;
                if (maxLevelUnlocked < 0)
                    maxLevelUnlocked = 0;
                if (maxLevelUnlocked > 6)
                    maxLevelUnlocked = 6;
            }
        }

        public int ItemSelected
        {
            get { return itemSelected; }
            // Plays the move sound when the incoming value differs from the stored one, then
            // clamps the value into 0..MaxLevelUnlocked so only unlocked entries can be selected.
            set
            {
                if (itemSelected != value)
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                itemSelected = value;
                if (itemSelected < 0)
                    itemSelected = 0;
                if (itemSelected > MaxLevelUnlocked)
                    itemSelected = MaxLevelUnlocked;
            }
        }

        /// <summary>
        /// Rebuilds all screen state from saved progress; it reads menuPositions, so
        /// customLoadContent must have filled it first.
        /// </summary>
        public override void Reset()
        {
            MIRIZOAchievementEngine.GetInstance().Reset();
            MIRIZODialogueEngine.GetInstance().Reset();
            dialogueTimer = 0;

            shopSelected = false;

            unlockAnimationPlaying = false;
            handFrameY = 0;
            handTimer = 0;
            animPhase = 0;
            levelToUnlock = 0;
            // Snaps the hand to the current selection instead of letting it drift there from an
            // old position.
            selectorPos = menuPositions[ItemSelected];
            desiredSelectorPos = menuPositions[ItemSelected];

            // A level counts as cleared when its LevelsCleared entry is non-negative, and the
            // highest such index wins. Example: entries 0..2 non-negative and 3..6 negative gives
            // maxLevelCleared = 2 and MaxLevelUnlocked = 3; with none cleared, -1 + 1 unlocks only
            // level 0.
            maxLevelCleared = -1;
            for (int ii = 0; ii <= 6; ii++)
            {
                if (Game1.CurrentData.LevelsCleared[ii] >= 0)
                    maxLevelCleared = ii;
            }
            MaxLevelUnlocked = maxLevelCleared + 1;

            errorAlpha = 0;

            base.Reset();
        }

        /// <summary>
        /// Starts the reveal for levelNumber, the count of levels now cleared; only 1..6 are
        /// accepted, and nothing happens if that level is already unlocked, so repeated calls are
        /// harmless.
        /// </summary>
        public void UnlockLevel(int levelNumber)
        {
            if (levelNumber > 6 || levelNumber <= 0)
                return;

            if (levelNumber <= MaxLevelUnlocked)
                return;

            animPhase = 0;
            handFrameY = 0;
            handTimer = 0;
            // Entry levelNumber - 1 is the level just cleared; the hand starts there with no
            // easing.
            selectorPos = menuPositions[levelNumber - 1];
            desiredSelectorPos = menuPositions[levelNumber - 1];
            levelToUnlock = levelNumber;
            unlockAnimationPlaying = true;

            // Waits 100 ms of mainUpdate time before mainUpdate picks the post-level message, and
            // the animation only advances after that dialogue closes.
            dialogueTimer = 100;
        }

        protected override void backgroundUpdate(GameTime gameTime)
        {
            // Background updates keep running while the screen is otherwise busy, so the coffee
            // and banner fade animate during dialogue and mini states.
            coffeeTimer += gameTime.ElapsedGameTime.Milliseconds;
            if (coffeeTimer >= 333)
            {
                // Restarting from a random value in -200..-1 makes the next turn come after 334 to
                // 533 ms of accumulated time instead of a fixed beat.
                coffeeTimer = Game1.RandomNumber.Next(-200, 0);
                if (coffeeRot == 0)
                    coffeeRot = 90;
                else if (coffeeRot == 90)
                    coffeeRot = 180;
                else if (coffeeRot == 180)
                    coffeeRot = 270;
                else
                    coffeeRot = 0;
            }

            if (errorAlpha > 0)
            {
                // Drops 2 per update and clamps at 0; from 255 the banner takes 128 updates to
                // vanish.
                errorAlpha -= ERROR_FADE_SPEED;
                if (errorAlpha <= 0)
                    errorAlpha = 0;
            }

            base.backgroundUpdate(gameTime);
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Reasserts story mode on every update of this screen.
            Game1.GameType = GameType.Story;

            MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);

            // Dialogue has priority: while the engine is active or the pre-dialogue delay is
            // counting, no menu input or animation step is processed.
            if (MIRIZODialogueEngine.GetInstance().IsActive || dialogueTimer > 0)
            {
                if(dialogueTimer > 0)
                {
                    dialogueTimer -= gameTime.ElapsedGameTime.Milliseconds;
                    if (dialogueTimer <= 0)
                    {
                        // Picks the message matching the level just unlocked; any other value of
                        // levelToUnlock picks nothing, and the timer is zeroed either way so this
                        // runs once.
                        if (levelToUnlock == 1)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_GuppyPostLevel();
                        else if (levelToUnlock == 2)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_WormsPostLevel();
                        else if (levelToUnlock == 3)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_WhitePostLevel();
                        else if (levelToUnlock == 4)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_BunnyPostLevel();
                        else if (levelToUnlock == 5)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_BattalionPostLevel();
                        else if (levelToUnlock == 6)
                            MIRIZODialogueEngine.GetInstance().SelectMessage_HeartPostLevel();
                        dialogueTimer = 0;
                    }
                }
                else if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                    Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                    Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed ||
                    Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed ||
                    Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
                    Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||

                    Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) ||
                    Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape) ||
                    Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter) ||
                    
                    Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed
                    )
                {
                    MIRIZODialogueEngine.GetInstance().Reset();
                }
            }
            else if (unlockAnimationPlaying)
            {
                // Phase 0 holds the hand still for just over 200 ms.
                if (animPhase == 0)
                {
                    handTimer += gameTime.ElapsedGameTime.Milliseconds;
                    if (handTimer > 200)
                    {
                        handTimer = 0;
                        animPhase++;
                    }
                }
                else if (animPhase == 1)
                {
                    // Phase 1 eases the hand 250 px right of the cleared entry, closing 1/8 of the
                    // gap per update; from 250 px away the gap drops under 1 px after about 42
                    // updates (0.875^42 < 1/250). On arrival the entry is marked cleared so
                    // mainDraw switches its sprite.
                    desiredSelectorPos = menuPositions[levelToUnlock - 1] + new Vector2(250, 0);
                    selectorPos = Vector2.Lerp(selectorPos, desiredSelectorPos, 0.125f);
                    if ((selectorPos - desiredSelectorPos).Length() < 1)
                    {
                        selectorPos = desiredSelectorPos;
                        maxLevelCleared = levelToUnlock - 1;
                        animPhase++;
                    }
                }
                else if (animPhase == 2)
                {
                    // Phase 2 shows the second hand frame and eases back onto the cleared entry
                    // with a tighter 0.25 px stop.
                    handFrameY = 1;
                    desiredSelectorPos = menuPositions[levelToUnlock - 1];
                    selectorPos = Vector2.Lerp(selectorPos, desiredSelectorPos, 0.125f);
                    if ((selectorPos - desiredSelectorPos).Length() < 0.25f)
                    {
                        selectorPos = desiredSelectorPos;
                        animPhase++;
                    }

                }
                else if (animPhase == 3)
                {
                    handFrameY = 0;
                    // Phase 3 moves to the right of the next entry at twice the easing rate;
                    // indexing levelToUnlock is valid because it is at most 6. Raising
                    // MaxLevelUnlocked on arrival makes that entry start drawing.
                    desiredSelectorPos = menuPositions[levelToUnlock] + new Vector2(250, 0);
                    selectorPos = Vector2.Lerp(selectorPos, desiredSelectorPos, 0.25f);

                    if ((selectorPos - desiredSelectorPos).Length() < 0.25f)
                    {
                        selectorPos = desiredSelectorPos;
                        MaxLevelUnlocked = levelToUnlock;
                        animPhase++;
                    }
                }
                else if (animPhase == 4)
                {
                    // Phase 4 slides the hand left a fixed 3 px per update, toggling between the
                    // two hand frames every 83 ms, then snaps to the entry's X.
                    desiredSelectorPos = menuPositions[levelToUnlock];
                    handTimer += gameTime.ElapsedGameTime.Milliseconds;
                    if (handTimer > 83)
                    {
                        handFrameY++;
                        if (handFrameY > 1)
                            handFrameY = 0;
                        handTimer = 0;
                    }
                    selectorPos.X -= 3;
                    if (selectorPos.X <= desiredSelectorPos.X)
                    {
                        selectorPos.X = desiredSelectorPos.X;
                        animPhase++;
                    }
                }
                else if (animPhase == 5)
                {
                    // Phase 5 ends the animation: the new level becomes the selection (which may
                    // play the move sound), the hand snaps onto it and normal input resumes next
                    // update.
                    handTimer = 0;
                    handFrameY = 0;
                    ItemSelected = levelToUnlock;
                    selectorPos = menuPositions[ItemSelected];
                    desiredSelectorPos = menuPositions[ItemSelected];
                    levelToUnlock = -1;
                    unlockAnimationPlaying = false;
                }
            }
            else
            {
                // Up and down change the level only while a level entry, not the shop, is
                // selected; the stick counts only when it crosses the threshold in this update, so
                // holding it moves one step.
                if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed ||
                    Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD ||

                    Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) ||
                    Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
                {
                    if (!shopSelected)
                        ItemSelected--;
                }

                if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed ||
                    Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD ||

                    Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) ||
                    Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
                {
                    if (!shopSelected)
                        ItemSelected++;
                }

                // Left and right only toggle between the level column and the shop; the selected
                // level is kept.
                if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed ||
                    Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD ||

                    Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left) ||
                    Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left))
                {
                    if (shopSelected)
                        shopSelected = false;
                }

                if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed ||
                    Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD ||

                    Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right) ||
                    Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right))
                {
                    if (!shopSelected)
                        shopSelected = true;
                }

                // Lower edge of the mouse hover area in art units, growing with unlocked levels so
                // the cursor cannot land on hidden entries. Example: with MaxLevelUnlocked 2 the
                // bound is 101 * 4 = 404, so the highest band reachable is Y > 352, item 2.
                int cursorMaxY = 72;
                if (MaxLevelUnlocked == 0)
                    cursorMaxY = 72;
                else if (MaxLevelUnlocked == 1)
                    cursorMaxY = 88;
                else if (MaxLevelUnlocked == 2)
                    cursorMaxY = 101;
                else if (MaxLevelUnlocked == 3)
                    cursorMaxY = 114;
                else if (MaxLevelUnlocked == 4)
                    cursorMaxY = 128;
                else if (MaxLevelUnlocked == 5)
                    cursorMaxY = 141;
                else
                    cursorMaxY = 159;

                // Reacts only when the mouse state changed (moved or clicked), so a stationary
                // cursor does not override pad or keyboard selection.
                if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 300 && Game1.CursorPosition_ScreenSpace.X < 572 &&
                        Game1.CursorPosition_ScreenSpace.Y > 212 && Game1.CursorPosition_ScreenSpace.Y < cursorMaxY * 4)
                {
                    // Horizontal bands map screen Y to an entry, checked from the bottom up;
                    // ItemSelected clamping is a second guard against locked entries.
                    if (Game1.CursorPosition_ScreenSpace.Y > 564)
                        ItemSelected = 6;
                    else if (Game1.CursorPosition_ScreenSpace.Y > 512)
                        ItemSelected = 5;
                    else if (Game1.CursorPosition_ScreenSpace.Y > 456)
                        ItemSelected = 4;
                    else if (Game1.CursorPosition_ScreenSpace.Y > 404)
                        ItemSelected = 3;
                    else if (Game1.CursorPosition_ScreenSpace.Y > 352)
                        ItemSelected = 2;
                    else if (Game1.CursorPosition_ScreenSpace.Y > 288)
                        ItemSelected = 1;
                    else
                        ItemSelected = 0;
                    shopSelected = false;

                    if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                    {
                        chooseItem();
                    }
                }

                // The shop hotspot is a fixed screen rectangle, independent of unlocked levels.
                if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 700 && Game1.CursorPosition_ScreenSpace.X < 900 &&
                        Game1.CursorPosition_ScreenSpace.Y > 320 && Game1.CursorPosition_ScreenSpace.Y < 500)
                {
                    shopSelected = true;

                    if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                    {
                        chooseItem();
                    }
                }

                // Confirm runs after the mouse checks in the same update, so it acts on the latest
                // selection.
                if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                    Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||

                    Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) ||
                    Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
                {
                    chooseItem();
                }

                if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                    Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||

                    Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
                {
                    game.ChangeGameState(GameState_MainMenu.GetInstance());
                }

                if (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed ||

                    Game1.kbs.IsKeyDown(Keys.Tab) && Game1.pkbs.IsKeyUp(Keys.Tab))
                {
                    showInfo();
                }

                // Lets the base state run its own update before the hand target is refreshed.
                base.mainUpdate(gameTime);

                // Outside the animation the hand stays on its first frame; its target follows the
                // selection, or the shop entry when shopSelected is true.
                handTimer = 0;
                handFrameY = 0;
                desiredSelectorPos = menuPositions[ItemSelected];
                if (shopSelected)
                    desiredSelectorPos = menuPositions[7];

                // Eases 32.5% of the remaining gap per update, so the hand settles quickly but
                // never snaps.
                selectorPos = Vector2.Lerp(selectorPos, desiredSelectorPos, 0.325f);
            }
        }

        /// <summary>
        /// The boss info view applies only to level entries; after switching mini state it passes
        /// the selected level only if the switch actually took effect.
        /// </summary>
        private void showInfo()
        {
            if (shopSelected)
                return;

            SetMiniState(MiniGameState_BossInfo.GetInstance());
            if (game.CurrentState.CurrentMiniState is MiniGameState_BossInfo)
                ((MiniGameState_BossInfo)game.CurrentState.CurrentMiniState).SetStrings(ItemSelected);
        }

        /// <summary>
        /// The shop replaces the whole game state; a level instead opens the difficulty-select mini
        /// state on top of this screen.
        /// </summary>
        private void chooseItem()
        {
            if (shopSelected)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("menuOK");
                game.ChangeGameState(GameState_Shop.GetInstance());
            }
            else
            {
                SetMiniState(MiniGameState_DifficultySelect.GetInstance());
                
                MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Every draw uses the resolution transform and point sampling, so 4x-scaled art
            // coordinates map to a 1280x720 layout without blurring.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(levelSelectSprites, Vector2.Zero, new Rectangle(0, 0, 320, 180), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // The origin (38, 38) is the centre of the 76x76 cell, so coffeeRot spins the sprite
            // in place.
            spriteBatch.Draw(levelSelectSprites, new Vector2(268, 18) * 4, new Rectangle(0, 404, 76, 76), Color.White, MathHelper.ToRadians(coffeeRot), new Vector2(38, 38), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(levelSelectSprites, new Vector2(228, 105) * 4, new Rectangle(320, 180, 65, 63), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // Draws entries 0..MaxLevelUnlocked; each entry's cell sits 32 rows below the
            // previous, with cleared entries taken from the column at x 62 and uncleared ones from
            // x 0.
            for (int ii = 0; ii <= MaxLevelUnlocked; ii++)
            {
                if (ii <= maxLevelCleared)
                    spriteBatch.Draw(levelSelectSprites, this.menuPositions[ii], new Rectangle(62, 180 + ii * 32, 62, 32), Color.White, 0, new Vector2(5, 22), 4, SpriteEffects.None, 0);
                else
                    spriteBatch.Draw(levelSelectSprites, this.menuPositions[ii], new Rectangle(0, 180 + ii * 32, 62, 32), Color.White, 0, new Vector2(5, 22), 4, SpriteEffects.None, 0);
            }

            // The two hand frames are stacked 162 rows apart, chosen by handFrameY; the origin
            // keeps the fingertip at selectorPos.
            spriteBatch.Draw(levelSelectSprites, selectorPos, new Rectangle(124, 180 + handFrameY * 162, 196, 162), Color.White, 0, new Vector2(185, 52), 4, SpriteEffects.None, 0);

            //darken sides a bit
            spriteBatch.Draw(levelSelectSprites, new Vector2(0, 0), new Rectangle(320, 0, 80, 180), new Color(255, 255, 255, 128), 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // The same shading cell is flipped and anchored by its right edge at x 1280, so it
            // lines the right side of the screen.
            spriteBatch.Draw(levelSelectSprites, new Vector2(1280, 0), new Rectangle(320, 0, 80, 180), new Color(255, 255, 255, 128), 0, new Vector2(80, 0), 4, SpriteEffects.FlipHorizontally, 0);

            if (errorAlpha > 0)
            {
                // Casting through byte keeps the alpha in 0..255 for both the dark strip and the
                // text.
                spriteBatch.Draw(game.Empty, new Rectangle(0, 72, 1280, 80), new Color(0, 0, 0, (int)(byte)errorAlpha));
                game.DrawStringCentered(errorFont, "ERROR PURCHASING GAME -- PLEASE", new Vector2(160, 24) * 4, new Color(255, 255, 255, (int)(byte)errorAlpha));
                game.DrawStringCentered(errorFont, "TRY AGAIN WITH AN XBOX LIVE-ENABLED ACCOUNT", new Vector2(160, 33) * 4, new Color(255, 255, 255, (int)(byte)errorAlpha));
            }

            // Dialogue is drawn last so it sits above the menu and hand.
            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);

            spriteBatch.End();
        }
    }
}
