/*
 * Runs a mid-level cutscene as an overlay mini state: a sequence of 320 by 180 cells from one
 * sprite sheet, most of them paired with one dialogue line. Reset rewinds to slide -1 and lowers
 * the music volume. updateBackground fades the slide, runs the per-slide dialogue timer, handles
 * confirm and skip inputs, and updates the dialogue engine. goToNextSlide sets up each slide and,
 * past slide 15, restores the volume and calls closeMiniGameSate. customDraw blacks out the screen
 * and draws the slide and dialogue into a batch the caller has already begun.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class MiniGameState_Level7Midpoint : MiniGameState
    {
        /// <summary>
        /// GetInstance builds this single shared instance lazily, on its first call.
        /// </summary>
        private static MiniGameState_Level7Midpoint instance;
        private Texture2D cutsceneTexture;

        /// <summary>
        /// Default milliseconds between a slide change and queuing its line; most slides replace it
        /// with 100.
        /// </summary>
        private const int DIALOGUE_APPEARANCE_DELAY = 500;
        /// <summary>
        /// Post-dialogue pause in milliseconds, so a line that has ended gives way to the next
        /// slide quickly.
        /// </summary>
        private const int SLIDE_POST_DIALOGUE_DELAY = 100;
        /// <summary>
        /// Alpha added per update, so a slide that starts at 0 becomes opaque after 51 updates.
        /// </summary>
        private const int SLIDE_FADE_IN_SPEED       = 5;

        /// <summary>
        /// Positive while waiting to queue the line, zero when it is queued, and negative while
        /// counting the post-dialogue pause.
        /// </summary>
        private int dialogueDelayTimer;
        /// <summary>
        /// -1 before the first slide, 0 to 15 while slides are shown, and 16 or more when finished
        /// (skipAll sets 100 here).
        /// </summary>
        private int slideNumber;
        private int slideX;
        private int slideY;
        private int slideAlpha;

        private MiniGameState_Level7Midpoint(Game1 game)
            : base(game)
        {
            // no music
        }

        public static MiniGameState_Level7Midpoint GetInstance()
        {
            if (instance == null) instance = new MiniGameState_Level7Midpoint(Game1.GetInstance());
            return instance;
        }

        public override void customLoadContent()
        {
            // The code below reads rows 0 to 3 and columns 0 to 2 of this sheet, so it is used as
            // a grid of 320 by 180 cells.
            cutsceneTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/cutscene_level7midpoint");

            base.customLoadContent();
        }

        public override void Reset(GameState parent)
        {
            // Starting well below -100 skips the opening delay, so the first update with the
            // dialogue engine inactive goes straight to slide 0.
            dialogueDelayTimer                 = -999;
            slideNumber                        = -1;
            slideX                             = 0;
            slideY                             = 0;
            slideAlpha                         = 0;

            // Sets the volume lower than the one goToNextSlide sets at the end. For example,
            // MusicVolume 9 gives 0.6 here and 0.9 on exit.
            MIRIZOAudioEngine.GetInstance().SetMusicVolume(Game1.CurrentData.MusicVolume / 15f);

            base.Reset(parent);
        }

        /// <summary>
        /// The cutscene's per-frame logic lives here: fade, timer, input checks, then the dialogue
        /// engine update.
        /// </summary>
        public override void updateBackground(GameTime gameTime)
        {
            // update the alpha of the slides
            if (slideAlpha < 255)
            {
                slideAlpha += SLIDE_FADE_IN_SPEED;
                // The alpha is clamped to 255, the top of the Color byte range.
                if (slideAlpha >= 255) slideAlpha = 255;
            }

            // update the dialogue timer
            if (dialogueDelayTimer > 0)
            {
                // Example: at 16 ms per frame, a 100 ms delay reaches -12 on the 7th frame and is
                // then clamped to 0 before the line is queued.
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
                // The test is strictly below -100, so at 16 ms per inactive frame the 7th frame
                // after the line ends (-112) advances the slide.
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

            base.updateBackground(gameTime);
        }

        /// <summary>
        /// Advances one slide and resets the dialogue engine before that slide's line is queued. It
        /// then sets the cell, the alpha and, for most slides, a 100 ms delay instead of 500.
        /// </summary>
        private void goToNextSlide()
        {
            slideNumber++;
            dialogueDelayTimer = DIALOGUE_APPEARANCE_DELAY;
            MIRIZODialogueEngine.GetInstance().Reset();

            switch (slideNumber)
            {
                // Slides 0, 8, 10 and 14 start at alpha 0 and fade in; the rest appear at full
                // alpha immediately.
                case 0:
                    slideX     = 0;
                    slideY     = 0;
                    slideAlpha = 0;
                    break;
                case 1:
                    slideX               = 0;
                    slideY               = 0;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 2:
                    // No line is queued for slides 2 and 5, so their 500 ms default delay plus the
                    // 100 ms post-delay only holds the picture.
                    slideX     = 1;
                    slideY     = 0;
                    slideAlpha = 255;
                    break;
                case 3:
                    // Across rows 0 to 2 the column steps 0, 1, 2 before moving to the next row at
                    // column 0.
                    slideX               = 2;
                    slideY               = 0;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 4:
                    slideX               = 0;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 5:
                    slideX     = 1;
                    slideY     = 1;
                    slideAlpha = 255;
                    break;
                case 6:
                    slideX               = 2;
                    slideY               = 1;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 7:
                    slideX               = 0;
                    slideY               = 2;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 8:
                    slideX     = 1;
                    slideY     = 2;
                    slideAlpha = 0;
                    break;
                case 9:
                    slideX               = 2;
                    slideY               = 2;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 10:
                    slideX     = 0;
                    slideY     = 3;
                    slideAlpha = 0;
                    break;
                case 11:
                    // Slides 11 to 13 keep the same cell and change only the line.
                    slideX               = 0;
                    slideY               = 3;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 12:
                    slideX               = 0;
                    slideY               = 3;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 13:
                    slideX               = 0;
                    slideY               = 3;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 14:
                    slideX     = 1;
                    slideY     = 3;
                    slideAlpha = 0;
                    break;
                case 15:
                    slideX               = 1;
                    slideY               = 3;
                    slideAlpha           = 255;
                    dialogueDelayTimer = 100;
                    break;
            }

            // This is reached past slide 15 or from skipAll (100). The music volume is restored
            // from MusicVolume / 10 before closeMiniGameSate is called.
            if (slideNumber >= 16)
            {
                MIRIZOAudioEngine.GetInstance().SetMusicVolume(Game1.CurrentData.MusicVolume / 10f);
                closeMiniGameSate();
            }
        }

        /// <summary>
        /// Queues the line for the current slide; slides 2 and 5 get none.
        /// </summary>
        private void playDialogue()
        {
            switch (slideNumber)
            {
                case 0:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("...and now, ladies and gents, \nwe take you live to the \nHall of Heroes...", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 1:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("...which is seeing its \nfirst inductee in over \none hundred years!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 2:
                    break;
                case 3:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("That's him! He killed them all! \n        \nBoo! Booooooo!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 4:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("We don't want a new hero!        \nWe hate you!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 5:
                    break;
                case 6:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Hey, who is that?", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 7:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Is she going to stop him...?", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 8:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Kick his butt!! \nWe hate him!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 9:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Go! Go! Go!        \nYou can do it!!", (int)ECharacter.PinkguyHappyQuiet));
                    break;
                case 10:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("You jerk! How dare you \ntake credit for my kills!", (int)ECharacter.FancyGuyNormal2));
                    break;
                case 11:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("You aren't even a \ncharacter in this game!", (int)ECharacter.FancyGuyNormal2));
                    break;
                case 12:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("What!? I'm in the entire \nopening cutscene!", (int)ECharacter.FancyGuySharp));
                    break;
                case 13:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Nobody looks at those! Now \ngimme my title!", (int)ECharacter.FancyGuyNormal2));
                    break;
                case 14:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Pah! Only I am fit to be the \nhero of this world!", (int)ECharacter.HeroWryn_Hilt_Sheathed));
                    break;
                case 15:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Now die!!!", (int)ECharacter.HeroWryn_Hilt_Sheathed));
                    break;
            }
        }

        /// <summary>
        /// A press while the engine reports the current line unfinished calls CompleteLine; a press
        /// on a finished line advances to the next slide.
        /// </summary>
        private void skipSingle()
        {
            // Once the sequence has ended, presses do nothing, so the end block is not run again
            // through this path.
            if (slideNumber >= 16) return;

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
            if (slideNumber >= 16) return;

            // advance to the end of the level
            slideNumber = 99;
            // slideNumber was set to 99, so the increment inside makes it 100, which matches no
            // case and reaches the volume restore and closeMiniGameSate.
            goToNextSlide();
        }

        /// <summary>
        /// Draws into the batch that GameState.CustomDraw begins and ends around the mini state, so
        /// there is no Begin or End here. The slide cell is read from (slideX × 320, slideY × 180);
        /// slide 14, for example, reads from x 320, y 540.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Before slide 0 nothing is drawn, so the parent state's picture stays visible. After
            // that, the black fill hides it, and slides at alpha 0 fade in from black.
            if (slideNumber < 0) return;

            // fill the whole screen so that we don't get letterboxed
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.Black);

            // draw cutscene slide
            spriteBatch.Draw(cutsceneTexture, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Rectangle(slideX * 320, slideY * 180, 320, 180), new Color(255, 255, 255, slideAlpha));

            // draw dialogue
            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);

            base.customDraw(spriteBatch);
        }
    }
}
