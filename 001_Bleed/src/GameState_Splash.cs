using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    /// <summary>
    /// A timed logo screen shown as a singleton state. Updates add up elapsed milliseconds and,
    /// once the total passes 2000, switch to the intro state. Reset sets the timer back to zero so
    /// the full delay runs again on each visit.
    /// </summary>
    public class GameState_Splash : GameState
    {
        private static GameState_Splash instance;

        private Texture2D splashTexture;

        /// <summary>
        /// Milliseconds shown so far; Reset must zero it before each showing.
        /// </summary>
        int splashTimer = 0;

        private GameState_Splash(Game1 game) : base(game)
        {
        }

        public static GameState_Splash GetInstance()
        {
            if (instance == null)
                instance = new GameState_Splash(Game1.GetInstance());
            return instance;
        }

        protected override void customLoadContent()
        {
            splashTexture = game.Content.Load<Texture2D>("Sprites/Menus/rendalixLogo");

            base.customLoadContent();
        }

        public override void Reset()
        {
            splashTimer = 0;

            base.Reset();
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Milliseconds is only the millisecond part of the frame's TimeSpan (0-999). At about
            // 16 ms per frame the 2000 ms limit is passed after roughly 126 frames.
            splashTimer += gameTime.ElapsedGameTime.Milliseconds;

            // The test is strict, so exactly 2000 ms does not yet switch.
            if (splashTimer > 2000)
                game.ChangeGameState(GameState_Intro.GetInstance());
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            // Uses the same scaled, point-sampled batch setup as the other full-screen menus, so
            // the logo fills the screen at any window size.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(splashTexture, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.White);

            spriteBatch.End();
        }
    }
}
