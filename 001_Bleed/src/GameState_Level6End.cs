/*
 * Plays the end-of-level slideshow, a series of 320x180 cells cut from one cutscene sheet, each
 * with narration passed to the dialogue engine. It then unlocks the next level, records the clear
 * and saves. dialogueDelayTimer sets the pace: it counts down to start the slide's lines, then,
 * once the engine is no longer active, counts below zero until the post-dialogue pause ends. Input
 * can finish the current line, skip one slide or end the whole scene. Every route to the end
 * passes through goToNextSlide. Reset must run first, because it sets slideNumber to -1 and arms
 * the first delay.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_Level6End : GameState
    {
        private static GameState_Level6End instance;
        private Texture2D cutsceneTexture;

        const int DIALOGUE_APPEARANCE_DELAY = 500;
        /// <summary>
        /// After the narration ends, dialogueDelayTimer must fall this far below zero before the
        /// next slide. At 16 ms per update it goes 0, -16, ... -416, so the slide changes on the
        /// 26th update.
        /// </summary>
        const int SLIDE_POST_DIALOGUE_DELAY = 400;
        const int SLIDE_FADE_IN_SPEED = 5;

        /// <summary>
        /// Positive while waiting to start the narration, zero when it starts, negative while
        /// counting the pause after it.
        /// </summary>
        int dialogueDelayTimer;

        /// <summary>
        /// -1 means no slide yet. playDialogue adds nothing for it and mainDraw draws nothing, so
        /// the first slide appears only after both the first delay and the pause have run out.
        /// Values of 8 or more mean the scene is over.
        /// </summary>
        int slideNumber;
        int slideX;
        int slideY;
        int slideAlpha;


        private GameState_Level6End(Game1 game) : base(game)
        {
            menuMusic = "m_intro";

        }

        public static GameState_Level6End GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_Level6End(Game1.GetInstance());
            }

            return instance;
        }

        protected override void customLoadContent()
        {            
            cutsceneTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/cutscene_level6end");


            base.customLoadContent();
        }

        public override void Reset()
        {
            dialogueDelayTimer = DIALOGUE_APPEARANCE_DELAY;

            slideNumber = -1;
            slideX = 0;
            slideY = 0;
            slideAlpha = 0;

            base.Reset();
        }


        protected override void mainUpdate(GameTime gameTime)
        {            
            // The fade-in rises 5 per update, so a slide that starts at 0 is fully opaque after 51
            // updates. Slides that start at 160 or 255 need fewer updates or none.
            if (slideAlpha < 255)
            {
                slideAlpha += SLIDE_FADE_IN_SPEED;
                if (slideAlpha >= 255)
                {
                    slideAlpha = 255;
                }
            }

            if (dialogueDelayTimer > 0)
            {
                // This counts elapsed milliseconds, so unlike the fade it is time-based. Clamping
                // to 0 starts the pause countdown from exactly zero.
                dialogueDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (dialogueDelayTimer <= 0)
                {
                    dialogueDelayTimer = 0;
                    playDialogue();
                }
            }
            else if (!MIRIZODialogueEngine.GetInstance().IsActive)
            {
                dialogueDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (dialogueDelayTimer < -SLIDE_POST_DIALOGUE_DELAY)
                {
                    goToNextSlide();
                }
            }

            // A new press (down now, up on the previous frame) of these inputs advances one step;
            // the next group ends the whole scene. Both groups are tested on every update, so if
            // both fire, skipSingle runs first.
            if ((Game1.gps.Buttons.A == ButtonState.Pressed && (Game1.pgps.Buttons.A != ButtonState.Pressed)) ||                
                (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
                (Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed) ||
                (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed) ||
                (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) ||
                (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)))
            {
                skipSingle();
            }

            if ((Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||                
                (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) ||                
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||                                
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
            {
                skipAll();
            }

            // The engine is updated every frame, after any skip has already completed or reset its
            // lines.
            MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);

            base.mainUpdate(gameTime);
        }

        void goToNextSlide()
        {
            // Each new slide restarts the narration delay and clears the dialogue engine, so no
            // lines carry over from the previous slide.
            slideNumber++;
            dialogueDelayTimer = DIALOGUE_APPEARANCE_DELAY;
            MIRIZODialogueEngine.GetInstance().Reset();
            // Chooses the sheet cell (column slideX, row slideY) and the starting opacity. Slides
            // 2 and 7 start at 160 for a shorter fade. Slide 5 reuses slide 4's cell at full
            // opacity with a 100 ms delay, so it reads as a continuation with no new fade.
            switch (slideNumber)
            {
                case 0:
                    slideX = 0;
                    slideY = 0;
                    slideAlpha = 0;
                    break;

                case 1:
                    slideX = 1;
                    slideY = 0;
                    slideAlpha = 0;
                    break;

                case 2:
                    slideX = 0;
                    slideY = 1;
                    slideAlpha = 160;
                    break;

                case 3:
                    slideX = 1;
                    slideY = 1;
                    slideAlpha = 0;
                    break;
                case 4:
                    slideX = 2;
                    slideY = 1;
                    slideAlpha = 0;                    
                    break;
                case 5:
                    slideX = 2;
                    slideY = 1;
                    slideAlpha = 255;
                    dialogueDelayTimer = 100;
                    break;
                case 6:
                    slideX = 0;
                    slideY = 2;
                    slideAlpha = 0;
                    break;
                case 7:
                    slideX = 1;
                    slideY = 2;
                    slideAlpha = 160;
                    break;
            }


            // Any value past the last slide ends the scene, including 100 from skipAll. Level
            // select becomes the active state, level 6 is unlocked, LevelsCleared[5] keeps the
            // highest difficulty cleared (a lower one never overwrites it), and the save is
            // written.
            if (slideNumber >= 8)
            {
                game.ChangeGameState(GameState_LevelSelect.GetInstance());
                GameState_LevelSelect.GetInstance().UnlockLevel(6);
                if ((int)Game1.DifficultyLevel > Game1.CurrentData.LevelsCleared[5])
                {
                    Game1.CurrentData.LevelsCleared[5] = (int)Game1.DifficultyLevel;
                }
                MIRIZOSaveGameEngine.GetInstance().Save();
            }
        }

        void playDialogue()
        {
            // Queues the narration for the current slide. Slide 7 queues two lines. Any other
            // value, such as -1 or 8 and above, adds nothing.
            switch (slideNumber)
            {
                case 0:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("...and so, as the beast tumbles \nthrough the sky, the last of \nyour heroes is no more.", 16));
                    break;
                case 1:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("The wheat has been cut from \nthe chaff. The world has a \nnew hero; a true hero --", 16));
                    break;
                case 2:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("-- me!!                ", 12));
                    break;
                case 3:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Wait! Hey!!                \nI'm the one who killed \nthe dragon!! It was me!!", 6));
                    break;
                case 4:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("The Bubble Core and I \nhave defeated your best!", 12));
                    break;
                case 5:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("I will broadcast my induction \ninto the Hall of Heroes \ntonight...", 12));
                    break;
                case 6:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("...so the world can properly \ncelebrate its true hero!", 12));
                    break;
                case 7:
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("Who was that?? And how \ncould everyone believe him!?", 10));
                    MIRIZODialogueEngine.GetInstance().AddLine(new DialogueLine("I'm the hero!                \nMe!!                ", 10));   
                    break;
            }            
        }

        void skipSingle()
        {
            // Once the scene has ended, further presses are ignored instead of advancing past the
            // end again.
            if (slideNumber >= 8)
            {
                return;
            }

            // The first press finishes the line that is being shown; a press after the line is
            // complete moves to the next slide.
            if (!MIRIZODialogueEngine.GetInstance().IsCurrentLineFinished)
            {
                MIRIZODialogueEngine.GetInstance().CompleteLine();
                
            }
            else
            {
                goToNextSlide();
            }
        }

        void skipAll()
        {
            if (slideNumber >= 8)
            {
                return;
            }

            // Setting 99 makes goToNextSlide raise it to 100. No slide case matches 100, so the
            // scene goes straight to its end.
            slideNumber = 99;
            goToNextSlide();
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Nothing is drawn, not even the base draw, until the first slide is reached.
            if (slideNumber < 0)
            {
                return;
            }

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // Cells are 320x180, so slide 4 (column 2, row 1) reads the rectangle at (640, 180).
            // The dialogue is drawn after it in the same batch, so the text appears on top.
            spriteBatch.Draw(cutsceneTexture, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT),
            new Rectangle(slideX * 320, slideY * 180, 320, 180), new Color(255, 255, 255, slideAlpha));


            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);
            spriteBatch.End();


            base.mainDraw(spriteBatch);
        }
    }
}
