/*
 * Shows one full-screen cutscene image that fades in, waits for a fresh button, click or key
 * press, then fades out and switches to the main menu. GetInstance creates one shared instance on
 * first use. Reset must clear the fade state before the scene is shown again, because mainUpdate
 * moves alpha in only one direction in each phase. The fade moves a fixed step per update call, so
 * how long it takes depends on the update rate, not on elapsed time.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_FinalShot : GameState
    {
        private static GameState_FinalShot instance;
        private Texture2D cutsceneTexture;

        /// <summary>
        /// Alpha change per update. Fading in from 0 takes 128 updates: 0, 2, ... 254, then 256,
        /// which is clamped to 255.
        /// </summary>
        const int FADE_SPEED = 2;

        /// <summary>
        /// Set when a press is seen at full opacity. It switches mainUpdate from fading in to
        /// fading out.
        /// </summary>
        bool allDone = false;
        int alpha = 0;

        private GameState_FinalShot(Game1 game) : base(game)
        {
            menuMusic = "m_silence";

        }

        public static GameState_FinalShot GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_FinalShot(Game1.GetInstance());
            }

            return instance;
        }

        protected override void customLoadContent()
        {            
            cutsceneTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/cutscene_level7end");


            base.customLoadContent();
        }

        public override void Reset()
        {
            alpha = 0;
            allDone = false;
            base.Reset();
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            if (allDone)
            {
                // Fading out from 255 also takes 128 updates: ... 3, 1, then -1, which is clamped
                // to 0 and triggers the switch to the main menu.
                alpha -= FADE_SPEED;
                if (alpha <= 0)
                {
                    alpha = 0;
                    game.ChangeGameState(GameState_MainMenu.GetInstance());
                }
            }
            else
            {
                if (alpha < 255)
                {
                    alpha += FADE_SPEED;
                    if (alpha >= 255)
                    {
                        alpha = 255;
                    }
                }
                else
                {
                    // Input is accepted only after the image is fully opaque. Each test compares
                    // this frame's state with the previous frame's, so a button held from earlier
                    // does not count; only a new press ends the scene.
                    if ((Game1.gps.Buttons.A == ButtonState.Pressed && (Game1.pgps.Buttons.A != ButtonState.Pressed)) ||
                    (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
                    (Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed) ||
                    (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed) ||
                    (Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||
                    (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed) ||
                    (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) ||                                       
                    (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||
                    (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
                    (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)))
                    {
                        allDone = true;
                    }
                }
            }

            base.mainUpdate(gameTime);
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {                        
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
            // The source rectangle takes the 320x180 cell at (320, 180) on the sheet and stretches
            // it to fill the screen. With non-premultiplied blending, the alpha in the tint sets
            // the image's opacity.
            spriteBatch.Draw(cutsceneTexture, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Rectangle(320, 180, 320, 180), new Color(255, 255, 255, alpha));
            spriteBatch.End();


            base.mainDraw(spriteBatch);
        }
    }
}
