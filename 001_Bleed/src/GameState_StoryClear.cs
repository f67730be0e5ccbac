/*
 * Plays the story-ending cutscene as a sequence of slides cut from one sprite sheet, most of them
 * paired with one dialogue line. Reset rewinds to slide -1, and mainUpdate then runs a per-slide
 * timer. The timer counts down to queue the slide's line, then, once the dialogue engine reports
 * inactive, counts below zero until the post-dialogue delay passes and goToNextSlide advances.
 * Confirm inputs finish the current line or advance; back-style inputs jump to the end. Moving
 * past slide 10 switches to the cast roll, raises the clear record, unlocks achievements and
 * saves.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_StoryClear : GameState
    {
        /// <summary>
        /// GetInstance builds this single shared instance lazily, on its first call.
        /// </summary>
        private static GameState_StoryClear instance;
        private Texture2D cutsceneTexture;

        /// <summary>
        /// Default milliseconds between a slide change and queuing its line; goToNextSlide replaces
        /// it for some slides (100, 1600, 4000).
        /// </summary>
        private const int DIALOGUE_APPEARANCE_DELAY = 500;
        /// <summary>
        /// How far below zero, in milliseconds, dialogueDelayTimer must fall after the dialogue
        /// ends before the next slide starts.
        /// </summary>
        private const int SLIDE_POST_DIALOGUE_DELAY = 400;
        /// <summary>
        /// Alpha added per update, so a slide that starts at 0 reaches 255 after 51 updates.
        /// </summary>
        private const int SLIDE_FADE_IN_SPEED       = 5;

        /// <summary>
        /// Positive while waiting to queue the line, zero when it is queued, and negative while
        /// counting the post-dialogue delay.
        /// </summary>
        private int dialogueDelayTimer;
        /// <summary>
        /// -1 before the first slide, 0 to 10 while slides are shown, and 11 or more when finished
        /// (skipAll pushes it to 100).
        /// </summary>
        private int slideNumber;
        /// <summary>
        /// slideX and slideY select the column and row of a 320 by 180 cell in the sprite sheet.
        /// </summary>
        private int slideX;
        private int slideY;
        private int slideAlpha;

        private GameState_StoryClear(Game1 game)
            : base(game)
        {
            // Base Reset plays this track through the audio engine.
            menuMusic = "m_respite";
        }

        public static GameState_StoryClear GetInstance()
        {
            if (instance == null) instance = new GameState_StoryClear(Game1.GetInstance());
            return instance;
        }

        protected override void customLoadContent()
        {
            // This runs from the base constructor before this constructor's body, so it can rely
            // only on fields the base has already set, such as game.
            cutsceneTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/cutscene_level7end");

            base.customLoadContent();
        }

        public override void Reset()
        {
            // With slideNumber at -1, the first countdown calls playDialogue, which has no case
            // for -1; the post-dialogue delay then follows, so slide 0 appears after about 500 +
            // 400 = 900 ms if the dialogue engine reports inactive.
            dialogueDelayTimer                 = DIALOGUE_APPEARANCE_DELAY;
            slideNumber                        = -1;
            slideX                             = 0;
            slideY                             = 0;
            slideAlpha                         = 0;
            base.Reset();
        }

        /// <summary>
        /// CustomUpdate calls this only while no mini state is set. Each frame it fades, runs the
        /// timer, checks input, and then updates the dialogue engine.
        /// </summary>
        protected override void mainUpdate(GameTime gameTime)
        {
            // update the alpha of the slides
            if (slideAlpha < 255)
            {
                // The alpha is clamped to 255, the top of the Color byte range.
                slideAlpha += SLIDE_FADE_IN_SPEED;
                if (slideAlpha >= 255) slideAlpha = 255;
            }

            // update the dialogue timer
            if (dialogueDelayTimer > 0)
            {
                // Example: at 16 ms per frame, a 500 ms delay drops from 4 to -12 on the 32nd
                // frame and is then clamped to 0 before the line is queued.
                dialogueDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (dialogueDelayTimer <= 0)
                {
                    // The timer is zeroed so the post-dialogue countdown starts from 0 rather than
                    // from the overshoot.
                    dialogueDelayTimer = 0;
                    playDialogue();
                }
            }
            // if not waiting on dialogue timer, start counting down after-dialogue timer
            else if (!MIRIZODialogueEngine.GetInstance().IsActive)
            {
                dialogueDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;
                // The test is strictly below -400, so at 16 ms per inactive frame the next slide
                // comes on the 26th frame, when the timer reaches -416.
                if (dialogueDelayTimer < -SLIDE_POST_DIALOGUE_DELAY) goToNextSlide();
            }

            // if a button is pressed, skip to the next part of the level
            if ((Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed) ||
                (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
                (Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed) ||
                (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space))) skipSingle();

            // if back button is pressed, skip the cutscene
            if ((Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))) skipAll();

            // update dialogue engine
            MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);

            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// Advances one slide and resets the dialogue engine before that slide's line is queued. It
        /// then sets the cell, the alpha and, where needed, a delay other than the default.
        /// </summary>
        private void goToNextSlide()
        {
            slideNumber++;
            dialogueDelayTimer = DIALOGUE_APPEARANCE_DELAY;
            MIRIZODialogueEngine.GetInstance().Reset();

            switch (slideNumber)
            {
                case 0:
                    // Slide 0 starts at alpha 0 and fades in; slides 1 and 4 to 10 appear at full
                    // alpha immediately.
                    slideX     = 0;
                    slideY     = 0;
                    slideAlpha = 0;
                    break;
                case 1:
                    // This is the same cell at full alpha with a 100 ms delay, so the second line
                    // follows quickly over an unchanged picture.
                    slideX               = 0;
                    slideY               = 0;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 2:
                    slideX               = 1;
                    slideY               = 0;
                    slideAlpha           = 0;
                    // No line is queued for slide 2, so this delay only holds the picture: 4000
                    // ms, then the 400 ms post-delay.
                    dialogueDelayTimer = 4000;
                    break;
                case 3:
                    // The row 1 cell fades in here; slides 4 to 10 keep this cell and change only
                    // the line.
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 0;
                    break;
                case 4:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 5:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 6:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 7:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 8:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 9:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 10:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    // playDialogue has no line for slide 10, so these 1600 ms are a closing pause
                    // on the last picture.
                    dialogueDelayTimer = 1600;
                    break;
            }

            // This is reached after slide 10 or from skipAll (100); after that, skipSingle and
            // skipAll return early.
            if (slideNumber >= 11)
            {
                game.ChangeGameState(GameState_CastRoll.GetInstance());

                // Keeps the highest difficulty cleared in slot 6. For example, a stored 1 with a
                // clear at 2 becomes 2, and a clear at 0 leaves it at 1.
                if ((int)Game1.DifficultyLevel > Game1.CurrentData.LevelsCleared[6]) Game1.CurrentData.LevelsCleared[6] = (int)Game1.DifficultyLevel;

                // Each difficulty is checked on its own, so one clear can unlock several
                // achievements; the record above is raised before these checks.
                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Easy))     MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Easy);
                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Normal))   MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Normal);
                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.Hard))     MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_Hard);
                if (Game1.GetInstance().IsStoryModeClearOn(DifficultyLevel.VeryHard)) MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.StoryClear_VeryHard);

                // Save runs after the record update and all of the unlock calls.
                MIRIZOSaveGameEngine.GetInstance().Save();
            }
        }

        /// <summary>
        /// Queues the line for the current slide. Slides 2 and 10, and slide -1 before the first
        /// slide, get none, so their timers act as pure pauses.
        /// </summary>
        private void playDialogue()
        {
            switch (slideNumber)
            {
                case 0:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("She did it!        \nShe beat him!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 1:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Hurray for Wryn!        \nWe love you!!        \nWe love you!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 2:
                    break;
                case 3:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Gosh... I did it!                \n \n...I don't know what to say!", (int)ECharacter.SentientInk2Happy));
                    break;
                case 4:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("...except, you know...        \n...I guess...        \n...well, thank you.", (int)ECharacter.PinkGuyJoyful));
                    break;
                case 5:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("I always wanted to be a hero...        \n...but I never really had a \nchance, until you came along.", (int)ECharacter.PinkGuySad));
                    break;
                case 6:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("I'm sorry...   ...I don't think \nI'll ever be able to do \nsomething like that for you.", (int)ECharacter.PinkguyHappyQuietCry));
                    break;
                case 7:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Just promise me!        \n \nWhatever dreams you have!", (int)ECharacter.PinkGuyJoyful));
                    break;
                case 8:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("You'll do your best to make \nthem come true, too!        \nJust like you did for me!", (int)ECharacter.PinkGuyJoyful));
                    break;
                case 9:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Thank you!!        \nI hope we meet again, \nsomeday soon!", (int)ECharacter.GreenGuyHappySerious));
                    break;
                case 10:
                    break;
            }
        }

        /// <summary>
        /// A press while the engine reports the current line unfinished calls CompleteLine; a press
        /// on a finished line advances to the next slide.
        /// </summary>
        private void skipSingle()
        {
            // Once the sequence has ended, presses do nothing, which keeps the end block from
            // running again.
            if (slideNumber >= 11) return;

            // if dialogue isn't complete, complete it
            if (!MIRIZODialogueEngine.GetInstance().IsCurrentLineFinished)
            {
                MIRIZODialogueEngine.GetInstance().CompleteLine();
            }
            // otherwise, advance to the next slide
            else goToNextSlide();
        }

        private void skipAll()
        {
            if (slideNumber >= 11) return;

            // advance to the end of the level
            slideNumber = 99;
            // slideNumber was set to 99, so the increment inside makes it 100, which matches no
            // case and falls into the end block with its state change, record and save.
            goToNextSlide();
        }


        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Nothing is drawn before slide 0, during the opening delay.
            if (slideNumber < 0) return;

            // This batch is opened here and closed below because CustomDraw begins a separate
            // batch for any mini state afterwards.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone,                                null, ResolutionHelper.getTransformationMatrix());

            // The source cell is (slideX × 320, slideY × 180), sized 320 × 180 and stretched to
            // the full screen; slide 2, for example, reads from x 320, y 0. slideAlpha is the
            // colour's alpha, which NonPremultiplied blending uses as opacity.
            spriteBatch.Draw(cutsceneTexture, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Rectangle(slideX * 320, slideY * 180, 320, 180), new Color(255, 255, 255, slideAlpha));

            // draw dialogue
            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);

            spriteBatch.End();

            base.mainDraw(spriteBatch);
        }
    }
}
