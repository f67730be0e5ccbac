/*
 * Plays a timed title-card intro as a singleton game state that ends by switching to the main
 * menu. Each update, mainUpdate either fades the current slide's text lines in or, once introTimer
 * passes TIME_PER_SLIDE, fades them out; only after every line reaches zero alpha does it advance
 * introPhase and call showNextSlide, which loads the next slide's lines and timing. Alongside
 * this, the update drives a sliding overlay picture and a randomly flickering background frame.
 * mainDraw renders these from the same shared fields. Any of several inputs jumps the sequence to
 * its end through skipIntro.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_Intro : GameState
    {
        //Singleton instance
        private static GameState_Intro instance;

        /// <summary>
        /// One caption line. Alpha climbs toward 255 only after AppearanceDelay, in milliseconds,
        /// has counted down to zero.
        /// </summary>
        public class introLine
        {
            public string Line = "";
            public int Alpha = 0;
            public int AppearanceDelay = 0;
            public introLine(string line, int appearanceDelay)
            {
                Line = line; AppearanceDelay = appearanceDelay;
            }
        }

        //current phase of the title card sequence
        private int introPhase = 0;
        /// <summary>
        /// Starts equal to TIME_PER_SLIDE, so the first update with any elapsed time finds an empty
        /// line list, counts as finished and moves straight to phase 1.
        /// </summary>
        private int introTimer = 1 * 1000 * 6;
        private const int TIME_PER_SLIDE = 1 * 1000 * 6;

        List<introLine> introLines = new List<introLine>();
        SpriteFont introFont;

        Texture2D introTexture;

        int rivalX = 0;
        int rivalY = 0;
        /// <summary>
        /// Positive values are a rest period in milliseconds, during which background column 0 is
        /// shown. Negative values are a flicker interval that counts up toward zero.
        /// </summary>
        int rivalTimer = 1 * 500;

        int skipAlpha = 200;
        /// <summary>
        /// overlayNumber picks the column of the overlay frame in the sheet's third row.
        /// overlayAlpha rises while overlayTimer is positive and decays after it runs out.
        /// </summary>
        int overlayNumber = 0;
        float overlayX = 0; float overlayMoveSpeed = 0;
        int overlayAlpha = 0; int overlayTimer = 0;

        //Constructor
        private GameState_Intro(Game1 game) : base(game)
        {
            this.menuMusic = "m_intro";
        }

        //return the singleton
        public static GameState_Intro GetInstance()
        {
            // Lazily creates the single instance from the game's own singleton on first request.
            if (instance == null)
            {
                instance = new GameState_Intro(Game1.GetInstance());
            }
            return instance;
        }

        //Load GameState Content
        protected override void customLoadContent()
        {
            introTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/intro");
            introFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            base.customLoadContent();
        }

        //reset
        public override void Reset()
        {
            introPhase = 0;
            // Unlike the field initializer's 6000, this leaves about a second of black before
            // phase 1 appears.
            introTimer = 1 * 1000 * 5;
            introLines.Clear();

            rivalX = 0;
            rivalY = 0;
            rivalTimer = 1 * 500;
            overlayNumber = 0;
            skipAlpha = 200;
            overlayX = 0; overlayMoveSpeed = 0f;
            overlayAlpha = 0; overlayTimer = 0;
            base.Reset();
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            introTimer += gameTime.ElapsedGameTime.Milliseconds;
            // Fade-out phase: each visible line loses 6 alpha per update, so a full-opacity line
            // takes about 43 updates to vanish.
            if (introTimer > TIME_PER_SLIDE)
            {
                bool textDone = true;
                foreach (introLine line in introLines)
                {
                    if (line.Alpha > 0)
                    {
                        textDone = false;
                        line.Alpha -= 6;
                        if (line.Alpha <= 0)
                        {
                            line.Alpha = 0;
                        }
                    }
                }
                // Advances only once every line is fully transparent, so slide length is the timer
                // span plus the fade-out time. introTimer is reset to 0 here, and showNextSlide
                // may override it to shorten the slide.
                if (textDone)
                {
                    introTimer = 0;
                    introPhase++;
                    showNextSlide();
                }
            }
            else
            {
                foreach (introLine line in introLines)
                {
                    if (line.AppearanceDelay > 0)
                    {
                        // The delay is time-based, but the fade-in below adds 1 alpha per update,
                        // so reaching 255 depends on the frame rate.
                        line.AppearanceDelay -= gameTime.ElapsedGameTime.Milliseconds;
                    }
                    else
                    {
                        if (line.Alpha < 255)
                        {
                            line.Alpha += 1;
                            if (line.Alpha >= 255) { line.Alpha = 255; }
                        }
                    }
                }
            }

            // Counts down from 200 by one per update and stops at zero.
            if (skipAlpha > 0) { skipAlpha--; if (skipAlpha <= 0) { skipAlpha = 0; } }

            // While the timer runs, alpha rises by 2 per update up to a cap of 200. After that, it
            // falls by 1 per update. The overlay keeps drifting until it is fully transparent.
            if (overlayTimer > 0)
            {
                overlayTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (overlayAlpha < 200) { overlayAlpha += 2; if (overlayAlpha > 200) { overlayAlpha = 200; } }
                overlayX += overlayMoveSpeed;
            }
            else
            {
                if (overlayAlpha > 0)
                {
                    overlayAlpha--; if (overlayAlpha <= 0) { overlayAlpha = 0; }
                    overlayX += overlayMoveSpeed;
                }
            }

            // Rest period. If it expires, there is a 1-in-7 chance of resting another 500 ms.
            // Otherwise, a flicker starts on column 1 or 2 and row 0 or 1.
            if (rivalTimer > 0)
            {
                rivalX = 0;
                rivalTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (rivalTimer <= 0)
                {
                    if (Game1.RandomNumber.Next(0, 7) == 0)
                    {
                        rivalTimer = 1 * 500;
                    }
                    else
                    {
                        rivalX = Game1.RandomNumber.Next(1, 3);
                        rivalY = Game1.RandomNumber.Next(0, 2);
                        // Next's upper bound is exclusive, so this gives a flicker lasting 51 to
                        // 200 ms.
                        rivalTimer = Game1.RandomNumber.Next(-1 * 200, -1 * 50);
                    }
                }
            }
            else
            {
                // Flicker period. When it ends, there is a 1-in-7 chance of returning to a 1500 ms
                // rest on column 0. Otherwise, the column toggles between 1 and 2 for another
                // short flicker on the same row.
                if (rivalTimer < 0)
                {
                    rivalTimer += gameTime.ElapsedGameTime.Milliseconds;
                    if (rivalTimer >= 0)
                    {
                        if (Game1.RandomNumber.Next(0, 7) == 0)
                        {
                            rivalTimer = 1 * 1500;
                        }
                        else
                        {
                            rivalTimer = Game1.RandomNumber.Next(-1 * 200, -1 * 50);
                            if (rivalX == 1) { rivalX = 2; }
                            else { rivalX = 1; }
                        }
                    }
                }
            }

            // Checks all four controller slots. These buttons are tested as held rather than newly
            // pressed, which is harmless because skipIntro ignores repeat calls once the phase
            // reaches 9.
            for (PlayerIndex pi = 0; pi <= PlayerIndex.Three; pi++)
            {
                if (GamePad.GetState(pi).Buttons.Start == ButtonState.Pressed || GamePad.GetState(pi).Buttons.A == ButtonState.Pressed ||
                    GamePad.GetState(pi).Buttons.B == ButtonState.Pressed || GamePad.GetState(pi).Buttons.X == ButtonState.Pressed ||
                    GamePad.GetState(pi).Buttons.Y == ButtonState.Pressed || GamePad.GetState(pi).Buttons.Back == ButtonState.Pressed)
                {
                    skipIntro();
                    break;
                }
            }

            // Keyboard keys and the mouse button trigger only on the update they go down, by
            // comparing against the previous frame's state.
            if ((Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
                (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||
                (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)) ||
                Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed
                )
            {
                skipIntro();
            }

            base.mainUpdate(gameTime);
        }

        private void skipIntro()
        {
            // Jumping to phase 9 with the timer at TIME_PER_SLIDE makes the next update fade out
            // the current text. It then increments to phase 10, which goes straight to the main
            // menu without showing the blank phase 9 slide.
            if (introPhase >= 9)
            {
                return;
            }
            else
            {
                introTimer = TIME_PER_SLIDE;
                introPhase = 9;
            }
        }

        private void showNextSlide()
        {
            introLines.Clear();
            // Slides that set introTimer here run for TIME_PER_SLIDE minus that value. For
            // example, case 1 starts at 1500 and lasts 4500 ms, and case 4 starts at 3000 and
            // lasts 3000 ms. The other cases run the full 6000 ms.
            switch (introPhase)
            {
                case 1:
                    introTimer = 1 * 1500;
                    introLines.Add(new introLine("20XX: THE AGE OF HEROES", 500));
                    break;

                case 2:
                    introLines.Add(new introLine("A TIME WHERE WORM AND DRAGON", 0 * 1000));
                    introLines.Add(new introLine("WERE CHERISHED ALIKE FOR", 1 * 1000));
                    introLines.Add(new introLine("ACTS OF VALOUR AND CHARM.", 2 * 1000));
                    overlayNumber= 1;
                    overlayTimer = 1 * 1000 * 3 + 500;
                    // The overlay starts 160 pixels left of the screen and moves 0.36 pixels per
                    // update. It is visible for 3500 ms before fading.
                    overlayX = -1 * 40 * 4; overlayMoveSpeed = 6f * 60 / 1000;
                    overlayAlpha = 0; 
                    break;

                case 3:
                    introLines.Add(new introLine("THOSE MOST BELOVED WERE IMMORTALIZED", 0 * 1000));
                    introLines.Add(new introLine("IN A SHRINE DUBBED THE HALL OF HEROES.", 1 * 1000));
                    introLines.Add(new introLine("IT WAS A TIME OF GREAT DEEDS.", 2 * 1000));
                    overlayNumber = 2;
                    overlayTimer = 1 * 1000 * 3 + 500;
                    // This is the mirror of slide 2: the overlay starts 160 pixels to the right
                    // and drifts left.
                    overlayX = 40 * 4; overlayMoveSpeed = -6f * 60 / 1000;
                    overlayAlpha = 0;
                    break;

                case 4:
                    introTimer = 1 * 1000 * 3;
                    introLines.Add(new introLine("BUT...", 1 * 1000));
                    break;

                case 5:
                    introLines.Add(new introLine("THE YEAR IS NOW 21XX.", 1 * 500));
                    introLines.Add(new introLine("THE HALL OF HEROES ECHOES WITH AGE. NO ONE", 1 * 1500));
                    introLines.Add(new introLine("HAS BEEN INDUCTED FOR A HUNDRED YEARS.", 1 * 2500));
                    break;

                case 6:
                    introLines.Add(new introLine("THE OLD HEROES ARE BECOMING MYTH,", 0 * 1000));
                    introLines.Add(new introLine("CONTENT TO LIVE OFF THE", 1 * 1000));
                    introLines.Add(new introLine("FAME OF THEIR PAST GLORIES.", 2 * 1000));
                    overlayNumber = 0;
                    overlayTimer = 1 * 1000 * 3 + 500;
                    overlayX = -1 * 40 * 4; overlayMoveSpeed = 6f * 60 / 1000;
                    overlayAlpha = 0;
                    break;

                case 7:
                    introLines.Add(new introLine("IT IS TIME THEY WERE EXPOSED FOR", 0 * 1000));
                    introLines.Add(new introLine("WHAT THEY HAVE BECOME. TIME THE WORLD", 1 * 1000));
                    introLines.Add(new introLine("REMEMBERED WHAT A TRUE HERO LOOKS LIKE.", 2 * 1000));
                    overlayNumber = 2;
                    overlayTimer = 1 * 1000 * 3 + 500;
                    overlayX = 40 * 4; overlayMoveSpeed = -6f * 60 / 1000;
                    overlayAlpha = 0;
                    break;                    

                case 8:
                    introTimer = 1 * 1500;
                    introLines.Add(new introLine("IT IS TIME FOR SOMEONE", 1 * 500));
                    introLines.Add(new introLine("TO WIPE THE SLATE CLEAN...", 1 * 1000));
                    break;

                case 9:
                    // A single empty line gives one second of silence. It also keeps the fade
                    // check meaningful before phase 10.
                    introTimer = 1 * 1000 * 5;
                    introLines.Add(new introLine("", 0));
                    break;

                case 10:
                    // Phase 10 adds no lines, so the state change happens on the same update that
                    // finished fading phase 9.
                    this.game.ChangeGameState(GameState_MainMenu.GetInstance());
                    break;
            }
        }

        //Game-specific draw code
        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            game.GraphicsDevice.Clear(Color.Black);
            // Non-premultiplied blending lets the plain alpha values on each Color act as
            // transparency. Point sampling keeps the 4x-scaled 320x180 frames sharp.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied,
            SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // The background is picked from the sheet as a 320x180 cell at column rivalX and row
            // rivalY, then scaled by 4 to 1280x720.
            spriteBatch.Draw(introTexture, Vector2.Zero,
                    new Rectangle(320 * rivalX, 180 * rivalY, 320, 180), Color.White, 0,
                    Vector2.Zero, 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(introTexture, new Vector2(overlayX, 0),
                    new Rectangle(320 * overlayNumber, 180 * 2, 320, 180), new Color(255, 255, 255, (int)(byte)overlayAlpha), 0,
                    Vector2.Zero, 4, SpriteEffects.None, 0f);

            // Black bars cover screen rows 0–128 and 512–768 over the scaled image, leaving a
            // letterboxed band for the picture.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 320 * 4, 32 * 4), new Color(0, 0, 0, 255));
            spriteBatch.Draw(game.Empty, new Rectangle(0, 128 * 4, 320 * 4, 64 * 4), new Color(0, 0, 0, 255));

            for (int i = 0; i < introLines.Count; i++)
            {
                // Each line is drawn first in black, offset by one unscaled pixel, as a shadow. It
                // is then drawn in white at x 640 and y (70 + 10·index)·4, so the second line sits
                // 40 screen pixels below the first.
                game.DrawStringCentered(introFont, introLines[i].Line, new Vector2(320 / 2 + 1, 71 + i * 10) * 4, new Color(0, 0, 0, (int)(byte)introLines[i].Alpha));
                game.DrawStringCentered(introFont, introLines[i].Line, new Vector2(320 / 2, 70 + i * 10) * 4, new Color(255, 255, 255, (int)(byte)introLines[i].Alpha));
            }

            spriteBatch.End();
        }
    }
}
