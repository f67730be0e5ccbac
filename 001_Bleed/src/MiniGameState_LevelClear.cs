/*
 * Runs the level-clear screen shown as a mini-state over a finished level. Reset rebuilds the
 * screen from the player's level stats. It scatters confetti above the screen and caches the score
 * strings. Each updateBackground call then moves through three phases in order: the title words
 * slide in, a white flash fades, and a timer reveals the score rows one by one. customDraw reads
 * the same fields to decide what is visible. A confirm input first skips ahead; once everything is
 * shown, it pays out the multiplied total, routes to the next state for the current game type, and
 * saves.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace RenneVel
{
    public class MiniGameState_LevelClear : MiniGameState
    {
        /// <summary>
        /// Lazily created by GetInstance and reused, so every field below carries over between
        /// clears until Reset rewrites it.
        /// </summary>
        static MiniGameState_LevelClear instance;

        Texture2D levelClearTexture;
        SpriteFont levelClearFont_Small;
        SpriteFont levelClearFont_Big;

        private const int NUMBER_OF_CONFETTIS = 50;
        /// <summary>
        /// Filled in customLoadContent; Reset only re-randomises the existing entries, so with an
        /// empty list Reset, update and draw all skip confetti.
        /// </summary>
        List<ConfettiDecoration> confettiList = new List<ConfettiDecoration>(NUMBER_OF_CONFETTIS);

        /// <summary>
        /// Stays false until the flash starts, so the confetti sits above the screen and does not
        /// move during the title slide.
        /// </summary>
        bool updateConfetti = false;

        /// <summary>
        /// Milliseconds of the score tally. It starts 1500 below zero, so the first row appears
        /// 1900 ms after the flash ends (threshold 400). It is clamped at 2500, which also marks
        /// the tally as finished.
        /// </summary>
        int polishTimer = 0 - 1500;
        /// <summary>
        /// Opacity of the white overlay, 0 to 255; set to 255 when the words land and then reduced
        /// by 6 per update.
        /// </summary>
        int whiteFlashAlpha = 255;
        int bgAlpha = 0;

        /// <summary>
        /// Horizontal distance, in unscaled texture pixels, of the two title words from their
        /// resting spots; zero means they have landed.
        /// </summary>
        float wordOffsetX = 200f;

        public int LevelToUnlock = 0;

        /// <summary>
        /// Counts how many of the five tally sounds have played, so each threshold triggers once.
        /// </summary>
        int soundCounter = 0;


        /// <summary>
        /// Score texts captured in Reset and drawn every frame. The amount paid on confirm is
        /// recomputed at that moment instead of read from here.
        /// </summary>
        string VISUAL_MONEY_BASE = "";
        string VISUAL_DIFFICULTY_MULTIPLIER = "";
        string VISUAL_STYLE_MULTIPLIER = "";
        string VISUAL_DEATHS_MULTIPLIER = "";
        string VISUAL_MONEY_TOTAL = "";

        private MiniGameState_LevelClear(Game1 game) : base(game)
        {
        }

        public static MiniGameState_LevelClear GetInstance()
        {
            if (instance == null)
            {
                // Built with the shared Game1 instance because the constructor is private.
                instance = new MiniGameState_LevelClear(Game1.GetInstance());
            }

            return instance;
        }

        public override void customLoadContent()
        {
            levelClearTexture = game.Content.Load<Texture2D>("Sprites/Menus/levelClearSprites");
            levelClearFont_Small = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            levelClearFont_Big = game.Content.Load<SpriteFont>("Sprites/HUD/mediumFont");

            // Adds NUMBER_OF_CONFETTIS new pieces on each call to this method.
            for (int i = 0; i < NUMBER_OF_CONFETTIS; i++)
            {
                confettiList.Add(new ConfettiDecoration());
            }

            base.customLoadContent();
        }

        public override void Reset(GameState parent)
        {
            MIRIZODialogueEngine.GetInstance().Reset();

            bgAlpha = 0;
            polishTimer = 0 - 1500;
            whiteFlashAlpha = 0;
            wordOffsetX = 200f;

            updateConfetti = false;

            foreach (ConfettiDecoration confetti in confettiList)
            {
                // Random.Next excludes its upper bound. Pieces start with x in 32..1247 and y in
                // -250..-101, which is above the top edge.
                confetti.Center = new Vector2(Game1.RandomNumber.Next(32, 1248), Game1.RandomNumber.Next(0 - 250, 0 - 100));
                // Drift of -4..4 pixels and a fall of 5..11 pixels per update.
                confetti.Velocity = new Vector2(Game1.RandomNumber.Next(-4, 5), Game1.RandomNumber.Next(5, 12));
                confetti.Rotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360));

                // Four equally likely values; 3 lands in the default branch.
                int rand = Game1.RandomNumber.Next(0, 4);

                switch (rand)
                {
                    case 0:
                        confetti.ConfettiColour = new Color(235, 24, 208);
                        break;
                    case 1:
                        confetti.ConfettiColour = new Color(176, 160, 18);
                        break;
                    case 2:
                        confetti.ConfettiColour = new Color(17, 105, 86);
                        break;
                    default:
                        confetti.ConfettiColour = new Color(249, 221, 191);
                        break;
                }
            }

            // Cleared here, so whoever sets the level number must do it after Reset, otherwise
            // buttonPressed treats it as zero.
            LevelToUnlock = 0;

            base.Reset(parent);

            MIRIZOAudioEngine.GetInstance().PlayMusic("m_victory");
            MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");

            soundCounter = 0;

            // The multiplier strings are read from the player's stats at this point; they match
            // the float multipliers used in finalTotalPoints case by case.
            VISUAL_MONEY_BASE = Game1.Player.TotalMoneyGainedThisLevel.ToString();
            VISUAL_DIFFICULTY_MULTIPLIER = difficultyMultiplier_string;
            VISUAL_STYLE_MULTIPLIER = styleRankMultiplier_string;
            VISUAL_DEATHS_MULTIPLIER = deathsMultiplier_string;
            VISUAL_MONEY_TOTAL = finalTotalPoints.ToString();
        }

        public override void updateBackground(GameTime gameTime)
        {
            // The dialogue engine is updated before the phase checks, so its IsActive flag is
            // current when the slide decides whether to land.
            MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);

            if (bgAlpha < 120)
            {
                // Fades the dim backdrop in 8 at a time: 0, 8, ..., 120 takes 15 updates, and the
                // clamp only matters if the step changes.
                bgAlpha += 8;
                if (bgAlpha > 120)
                {
                    bgAlpha = 120;
                }
            }

            // The three phases form an else-if chain, so only one advances per update: slide, then
            // flash fade, then tally.
            if (wordOffsetX > 0f)
            {
                // Each update keeps 87.5% of the offset. From 200 it falls to 0.0004 or below
                // after 99 updates.
                wordOffsetX = MathHelper.Lerp(wordOffsetX, 0f, 0.125f);

                // While dialogue is active the offset is not snapped to zero, so the flash,
                // confetti and tally all wait for the dialogue to end.
                if (wordOffsetX <= 0.0004f && !MIRIZODialogueEngine.GetInstance().IsActive)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
                    wordOffsetX = 0f;
                    whiteFlashAlpha = 255;
                    updateConfetti = true;
                }
            }
            else if(whiteFlashAlpha > 0)
            {
                // From 255 the overlay needs 43 updates to reach zero.
                whiteFlashAlpha -= 6;
                if (whiteFlashAlpha <= 0)
                {
                    whiteFlashAlpha = 0;
                }
            }
            else if (polishTimer < 2500)
            {
                // ElapsedGameTime.Milliseconds is only the millisecond component of the frame
                // time, which covers any frame shorter than a second.
                polishTimer += gameTime.ElapsedGameTime.Milliseconds;
                if (polishTimer > 2500)
                {
                    polishTimer = 2500;
                }

                // Each threshold pairs with one soundCounter value. At most one sound plays per
                // update, and the thresholds match the draw thresholds for the four rows and, just
                // before 2500, the total. Example: a jump from 350 to 850 plays the 400 sound this
                // update and the 800 sound on the next.
                if (((polishTimer > 0+400 && soundCounter == 0) || (polishTimer > 0 + 800 && soundCounter == 1)
                    || (polishTimer > 0 + 1200 && soundCounter == 2) || (polishTimer > 0 + 1600 && soundCounter == 3)
                    || (polishTimer > 0 + 2450 && soundCounter == 4)))
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("menu_scoreAppear");
                    soundCounter++;
                }
            }

            if (updateConfetti)
            {
                // Runs independently of the phase chain, so confetti keeps falling during the
                // tally and after it finishes.
                foreach (ConfettiDecoration confetti in confettiList)
                {
                    confetti.Center += confetti.Velocity;
                    confetti.Rotation += MathHelper.ToRadians(1.5f);
                }
            }

            base.updateBackground(gameTime);
        }

        /// <summary>
        /// Each press advances one step. It first dismisses dialogue, then is ignored while the
        /// words slide or the flash fades, then completes the tally instantly. Only a press after
        /// the tally has finished commits the result.
        /// </summary>
        void buttonPressed()
        {
            if (MIRIZODialogueEngine.GetInstance().IsActive)
            {
                MIRIZODialogueEngine.GetInstance().Reset();
                return;
            }

            if (wordOffsetX > 0f || whiteFlashAlpha > 0)
            {
                return;
            }

            if (polishTimer < 2500)
            {
                // Jumping to 2500 makes every row and the total draw at once. It also ends the
                // tally phase, so the remaining tally sounds do not play.
                polishTimer = 2500;
                return;
            }

            // finalTotalPoints is recomputed from live player stats on each access. Both reads
            // here come before ClearLevelStats, so they use this level's numbers.
            Game1.CurrentData.Money += finalTotalPoints;

            if (Game1.GameType == GameType.Arcade)
            {
                Game1.Player.ArcadeModeClearedLevel(finalTotalPoints, LevelToUnlock);
            }

            Game1.Player.ClearLevelStats();


            if (Game1.GameType == GameType.Arcade)
            {
                // Values 1 to 6 start the next arcade level. Any other value up to 6, including
                // the default 0, starts the first level again.
                if (LevelToUnlock <= 6)
                {
                    if (LevelToUnlock == 1)
                    {
                        game.PlayLevel<Level_2_lava_1>(true);
                    }
                    else if (LevelToUnlock == 2)
                    {
                        game.PlayLevel<Level_3_security_1>(true);
                    }
                    else if (LevelToUnlock == 3)
                    {
                        game.PlayLevel<Level_4_train_1>(true);
                    }
                    else if (LevelToUnlock == 4)
                    {
                        game.PlayLevel<Level_5_lab_1>(true);
                    }
                    else if (LevelToUnlock == 5)
                    {
                        game.PlayLevel<Level_6_organic_1>(true);
                    }
                    else if (LevelToUnlock == 6)
                    {
                        game.PlayLevel<Level_7_final_1>(true);
                    }
                    else
                    {
                        game.PlayLevel<Level_1_house_1>(true);
                    }

                    // Set on game.CurrentState after PlayLevel, so the intro attaches to the state
                    // that PlayLevel made current.
                    game.CurrentState.SetMiniState(MiniGameState_LevelIntro.GetInstance());
                }
                else
                {
                    Game1.Player.SaveArcadeModeScore(false);

                    Game1.CurrentData.ArcadeCleared[(int)Game1.DifficultyLevel] = true;

                    // The checks are cumulative. A difficulty index of 2 unlocks the three
                    // achievements with thresholds 0, 1 and 2.
                    if ((int)Game1.DifficultyLevel >= 0)
                    {
                        MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.ArcadeClear_Easy);
                    }

                    if ((int)Game1.DifficultyLevel >= 1)
                    {
                        MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.ArcadeClear_Normal);
                    }

                    if ((int)Game1.DifficultyLevel >= 2)
                    {
                        MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.ArcadeClear_Hard);
                    }

                    if ((int)Game1.DifficultyLevel >= 3)
                    {
                        MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.ArcadeClear_VeryHard);
                    }

                    game.ChangeGameState(GameState_ArcadeClear.GetInstance());
                }
            }
            else if (Game1.GameType == GameType.Challenge)
            {
                // The is-check also covers null, so the cast below only runs on a Level_Challenge.
                if (Game1.GetInstance().CurrentLevel != null && Game1.GetInstance().CurrentLevel is Level_Challenge)
                {
                    Level_Challenge level = (Level_Challenge)Game1.GetInstance().CurrentLevel;

                    // The achievement needs all three Boss counters above zero; the level select
                    // is entered either way.
                    if (level.Boss1 > 0 && level.Boss2 > 0 && level.Boss3 > 0)
                    {
                        MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.ChallengeClear_ThreeOpponents);
                    }
                }

                game.ChangeGameState(GameState_Challenge.GetInstance());
            }
            else
            {
                if (LevelToUnlock < 6)
                {
                    game.ChangeGameState(GameState_LevelSelect.GetInstance());
                    // UnlockLevel runs after the state change and targets the same singleton that
                    // was just entered.
                    GameState_LevelSelect.GetInstance().UnlockLevel(LevelToUnlock);
                }
                else if (LevelToUnlock == 6)
                {
                    // These three player types go back to the level select after level 6, while
                    // the rest get the ending state. In that other branch the return skips the
                    // cleared-level record, the story achievements and the save below.
                    if (Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn)
                    {
                        game.ChangeGameState(GameState_LevelSelect.GetInstance());
                        GameState_LevelSelect.GetInstance().UnlockLevel(LevelToUnlock);
                    }
                    else
                    {
                        game.ChangeGameState(GameState_Level6End.GetInstance());
                        return;
                    }
                }
                else
                {
                    if (Game1.Player is Player_Rival || Game1.Player is Player_White || Game1.Player is Player_RoboWryn)
                    {
                        // For values above 6 the same three player types go to the cast roll and
                        // still fall through to the record and save. Others return early after
                        // entering the story-clear state.
                        game.ChangeGameState(GameState_CastRoll.GetInstance());
                    }
                    else
                    {
                        game.ChangeGameState(GameState_StoryClear.GetInstance());
                        return;
                    }
                }

                // Converts the level number to a zero-based slot. Example: LevelToUnlock 3 writes
                // slot 2, but only if the current difficulty index is higher than the stored one,
                // so the best difficulty is kept.
                int index = LevelToUnlock - 1;

                // The range check skips the record for a LevelToUnlock of 0.
                if (index >= 0 && index <= 6 && (int)Game1.DifficultyLevel > Game1.CurrentData.LevelsCleared[index])
                {
                    Game1.CurrentData.LevelsCleared[index] = (int)Game1.DifficultyLevel;
                }

                // Each story-clear achievement is checked on its own against saved progress, so
                // one clear can unlock several.
                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Easy))
                {
                    MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Easy);
                }

                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Normal))
                {
                    MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Normal);
                }

                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Hard))
                {
                    MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Hard);
                }

                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.VeryHard))
                {
                    MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_VeryHard);
                }
            }

            // Reached by every arcade and challenge path and by story paths that do not return
            // early.
            MIRIZOSaveGameEngine.GetInstance().Save();
        }

        protected override void mouseClicked()
        {
            // Mouse, OK, cancel and start all share one handler, so any of them advances or
            // confirms the screen.
            buttonPressed();
        }

        protected override void pressOK()
        {
            buttonPressed();
        }

        protected override void pressCancel()
        {
            buttonPressed();
        }

        protected override void pressStart()
        {
            buttonPressed();
        }

        float difficultyMultiplier_float
        {
            get
            {
                // Difficulty scaling: Easy 0.75, Normal 1.0, Hard 1.25, and anything else 1.5.
                float multiplier = 1.0f;
                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    multiplier = 0.75f;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    multiplier = 1.0f;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    multiplier = 1.25f;
                }
                else
                {
                    multiplier = 1.50f;
                }

                return multiplier;
            }
        }
        /// <summary>
        /// Text twin of difficultyMultiplier_float; the two branch lists must be changed together
        /// or the shown factor will differ from the one applied.
        /// </summary>
        string difficultyMultiplier_string
        {
            get
            {
                string multiplier = "";
                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    multiplier = "0.75";
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    multiplier = "1.00";
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    multiplier = "1.25";
                }
                else
                {
                    multiplier = "1.50";
                }

                return multiplier;
            }
        }
        float styleRankMultiplier_float
        {
            get
            {
                float multiplier = 1.0f;
                // Average style ranks 1 to 5 map to 1.0 through 2.0 in steps of 0.25; any other
                // rank counts as 1.0.
                switch (Game1.Player.AverageStyleRank)
                {
                    case 1:
                        multiplier = 1.0f;
                        break;
                    case 2:
                        multiplier = 1.25f;
                        break;
                    case 3:
                        multiplier = 1.5f;
                        break;
                    case 4:
                        multiplier = 1.75f;
                        break;
                    case 5:
                        multiplier = 2.0f;
                        break;
                    default:
                        multiplier = 1.0f;
                        break;
                }
                return multiplier;
            }
        }
        /// <summary>
        /// Text twin of styleRankMultiplier_float, with the same fallback of 1.00 for ranks outside
        /// 1 to 5.
        /// </summary>
        string styleRankMultiplier_string
        {
            get
            {
                string multiplier = "";
                switch (Game1.Player.AverageStyleRank)
                {
                    case 1:
                        multiplier = "1.00";
                        break;
                    case 2:
                        multiplier = "1.25";
                        break;
                    case 3:
                        multiplier = "1.50";
                        break;
                    case 4:
                        multiplier = "1.75";
                        break;
                    case 5:
                        multiplier = "2.00";
                        break;
                    default:
                        multiplier = "1.00";
                        break;
                }
                return multiplier;
            }
        }
        float deathsMultiplier_float
        {
            get
            {
                float multiplier = 1.0f;
                // No deaths earns a 1.25 bonus. Each death from 1 to 4 lowers the factor by 0.05
                // from 0.95, and five or more deaths give 0.75.
                if (Game1.Player.DeathsThisLevel == 0)
                {
                    multiplier = 1.25f;
                }
                else if (Game1.Player.DeathsThisLevel == 1)
                {
                    multiplier = 0.95f;
                }
                else if (Game1.Player.DeathsThisLevel == 2)
                {
                    multiplier = 0.90f;
                }
                else if (Game1.Player.DeathsThisLevel == 3)
                {
                    multiplier = 0.85f;
                }
                else if (Game1.Player.DeathsThisLevel == 4)
                {
                    multiplier = 0.80f;
                }
                else
                {
                    multiplier = 0.75f;
                }

                return multiplier;
            }
        }
        /// <summary>
        /// Text twin of deathsMultiplier_float.
        /// </summary>
        string deathsMultiplier_string
        {
            get
            {
                string multiplier = "";
                if (Game1.Player.DeathsThisLevel == 0)
                {
                    multiplier = "1.25";
                }
                else if (Game1.Player.DeathsThisLevel == 1)
                {
                    multiplier = "0.95";
                }
                else if (Game1.Player.DeathsThisLevel == 2)
                {
                    multiplier = "0.90";
                }
                else if (Game1.Player.DeathsThisLevel == 3)
                {
                    multiplier = "0.85";
                }
                else if (Game1.Player.DeathsThisLevel == 4)
                {
                    multiplier = "0.80";
                }
                else
                {
                    multiplier = "0.75";
                }

                return multiplier;
            }
        }
        int finalTotalPoints
        {
            get
            {
                // Multiplied left to right in float and truncated toward zero. Example: 1000 money
                // on Hard, rank 3 and no deaths gives 1000 × 1.25 × 1.5 × 1.25 = 2343.75, which
                // becomes 2343.
                return (int)(Game1.Player.TotalMoneyGainedThisLevel * difficultyMultiplier_float * styleRankMultiplier_float * deathsMultiplier_float);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The cast through byte is harmless because bgAlpha stays within 0 to 120.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Color(0, 0, 0, (int)(byte)bgAlpha));

            // The portrait, score rows and flash only appear once the words have landed; the slide
            // shows just the dimmed backdrop, confetti and words.
            if (wordOffsetX <= 0f)
            {
                // The two black bars cover the screen beside the portrait. The portrait is 110
                // texture pixels wide at scale 4, so it spans 440 pixels from x 192, and the right
                // bar starts at 632.
                spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 192, Game1.SCREEN_HEIGHT), new Color(0, 0, 0, 255));
                spriteBatch.Draw(game.Empty, new Rectangle(192 + 440, 0, Game1.SCREEN_WIDTH - (192 + 440), Game1.SCREEN_HEIGHT), new Color(0, 0, 0, 255));

                // The source column is chosen by getPlayerNumber, so each character's 110×180
                // frame sits side by side in the sheet.
                spriteBatch.Draw(levelClearTexture, new Vector2(192f, 00f), new Rectangle(110 * getPlayerNumber, 214, 110, 180), Game1.Player.DrawColour, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

                if (polishTimer > 0+400)
                {
                    // Row positions are in unscaled units multiplied by 4. Rows are 10 units
                    // apart, which matches the 10-unit label height, so the labels stack without
                    // gaps.
                    spriteBatch.Draw(levelClearTexture, new Vector2(148, 84) * 4, new Rectangle(288, 0, 70, 10), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(levelClearFont_Small, VISUAL_MONEY_BASE, new Vector2(221f, 84f) * 4f, new Color(239, 24, 222));
                }
                if (polishTimer > 0 + 800)
                {
                    spriteBatch.Draw(levelClearTexture, new Vector2(148, 94) * 4, new Rectangle(288, 10, 70, 10), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(levelClearFont_Small, "x " + VISUAL_DIFFICULTY_MULTIPLIER, new Vector2(221f, 94f) * 4f, new Color(239, 24, 222));
                }
                if (polishTimer > 0 + 1200)
                {
                    spriteBatch.Draw(levelClearTexture, new Vector2(148, 104) * 4, new Rectangle(358, 0, 70, 10), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(levelClearFont_Small, "x " + VISUAL_STYLE_MULTIPLIER, new Vector2(221f, 104f) * 4f, new Color(239, 24, 222));
                }
                if (polishTimer > 0 + 1600)
                {
                    spriteBatch.Draw(levelClearTexture, new Vector2(148, 114) * 4, new Rectangle(358, 10, 70, 10), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(levelClearFont_Small, "x " + VISUAL_DEATHS_MULTIPLIER, new Vector2(221f, 114f) * 4f, new Color(239, 24, 222));
                }
                // Uses >= because the clamp stops polishTimer at exactly 2500.
                if (polishTimer >= 2500)
                {
                    spriteBatch.Draw(levelClearTexture, new Vector2(150f, 142f) * 4, new Rectangle(358, 20, 70, 13), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
                    // Drawn first, one unit down and right in a dark colour, so it shows as a
                    // shadow under the bright copy.
                    spriteBatch.DrawString(levelClearFont_Big, VISUAL_MONEY_TOTAL, new Vector2(226f, 141.5f) * 4f, new Color(61, 6, 56));
                    spriteBatch.DrawString(levelClearFont_Big, VISUAL_MONEY_TOTAL, new Vector2(225f, 140.5f) * 4f, new Color(239, 24, 222));
                }

                // Drawn after the rows but before the confetti and title words, so the flash
                // covers the portrait and scores while the confetti and words stay fully visible.
                spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Color(210, 210, 210, (int)(byte)whiteFlashAlpha));
            }

            foreach (ConfettiDecoration confetti in confettiList)
            {
                // Each piece is the shared game.Empty texture, tinted, rotated about origin (1,1)
                // and scaled by 8.
                spriteBatch.Draw(game.Empty, confetti.Center, null, confetti.ConfettiColour, confetti.Rotation, new Vector2(1.0f), 8f, SpriteEffects.None, 0f);
            }

            // The two words slide in from opposite sides. At the start offset of 200, the top word
            // is at x = (122 − 200) × 4 = −312 and the bottom one at (155 + 200) × 4 = 1420; they
            // end at 488 and 620. The offset is truncated to whole units.
            spriteBatch.Draw(levelClearTexture, new Vector2((122 - (int)wordOffsetX) * 4, 16 * 4), new Rectangle(0, 0, 36 * 4, 7 * 4), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);
            spriteBatch.Draw(levelClearTexture, new Vector2((155 + (int)wordOffsetX) * 4, 40 * 4), new Rectangle(144, 0, 36 * 4, 7 * 4), Color.White, 0f, Vector2.Zero, 4f, SpriteEffects.None, 0f);

            // Drawn last so any dialogue sits above the whole screen.
            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);
        }

        int getPlayerNumber
        {
            get
            {
                // Column 3 is used for any player that is not one of the three types below. The
                // checks run in sequence, so the last matching type wins.
                int character = 3;

                if (Game1.Player is Player_White)
                {
                    character = 1;
                }

                if (Game1.Player is Player_Rival)
                {
                    character = 2;
                }

                if (Game1.Player is Player_RoboWryn)
                {
                    character = 0;
                }

                return character;
            }
        }
    }
}
