/*
 * A full-screen credits screen that the game reaches as a singleton state. Its content load pulls
 * in one credits image. Each update it watches for a newly pressed mouse button, key or gamepad
 * button and then switches to the main menu state. Drawing stretches that image over the whole
 * screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_Credits : GameState
    {
        /// <summary>
        /// Shared single instance, created lazily by GetInstance so every caller gets the same
        /// state object.
        /// </summary>
        private static GameState_Credits instance;

        private Texture2D creditsSprites;

        private GameState_Credits(Game1 game) : base(game)
        {
            // Sets the base class's music key to the same "m_menu" track name, before any content
            // load or update runs.
            menuMusic = "m_menu";
        }

        public static GameState_Credits GetInstance()
        {
            if (instance == null)
                instance = new GameState_Credits(Game1.GetInstance());
            return instance;
        }

        protected override void customLoadContent()
        {
            creditsSprites = game.Content.Load<Texture2D>("Sprites/Menus/credits");

            base.customLoadContent();
        }

        public override void Reset()
        {
            base.Reset();
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Each test is an edge check, down this frame and up last frame, so holding a button
            // from the previous screen does not skip the credits at once. Any one of the mouse
            // button, Enter, Space, Escape or the A, X, Y, B, Back and Start gamepad buttons
            // returns to the main menu.
            if ((Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) ||
    (Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)) ||
    (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
    (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||
    (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed) ||
    (Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed) ||
    (Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed) ||
    (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed) ||
    (Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed) ||
    (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed))
                game.ChangeGameState(GameState_MainMenu.GetInstance());

            // The base update still runs after a state change has been requested in this frame.
            base.mainUpdate(gameTime);
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // The resolution helper's matrix maps the fixed screen size onto the real window.
            // Point sampling keeps the scaled image free of smoothing.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(creditsSprites, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.White);

            spriteBatch.End();
        }


    }
}
