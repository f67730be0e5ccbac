/*
 * A base screen state that can hold an optional MiniGameState overlay and runs update and draw
 * through virtual hooks. CustomUpdate always runs backgroundUpdate first, then gives the frame to
 * the overlay if one is set, otherwise to mainUpdate. CustomDraw draws the main layer first, then
 * the overlay on top in its own sprite batch. Reset clears the overlay and starts menuMusic.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class GameState
    {
        protected Game1         game;
        private MiniGameState currentMiniState;
        protected string        menuMusic = null;

        public GameState(Game1 game)
        {
            // This is assigned before customLoadContent because overrides load through
            // game.Content and run before the subclass constructor body.
            this.game = game;
            customLoadContent();
        }

        public MiniGameState CurrentMiniState
        {
            get { return currentMiniState; }
        }

        // overridable load content
        protected virtual void customLoadContent()
        {
        }

        public void SetMiniState(MiniGameState newMiniState)
        {
            // Casting to object forces a reference comparison, so setting the current overlay
            // again does not call its Reset.
            if ((object)newMiniState == (object)currentMiniState) return; // skip if the state is the same
            if (newMiniState != null) newMiniState.Reset(this);  // reset the new state
            currentMiniState = newMiniState; // set the state variable
        }

        public void CustomUpdate(GameTime gameTime)
        {
            backgroundUpdate(gameTime);
            if (CurrentMiniState != null) CurrentMiniState.customUpdate(gameTime);
            else mainUpdate(gameTime);
        }

        protected virtual void backgroundUpdate(GameTime gameTime)
        {
        }
        protected virtual void mainUpdate(GameTime gameTime)
        {
        }
        public virtual void minimalUpdate(GameTime gameTime)
        {
        }

        public void CustomDraw(SpriteBatch spriteBatch)
        {
            mainDraw(spriteBatch);
            if (CurrentMiniState != null) // don't draw with a new spritebatch if there's a mini game drawing
            {
                // mainDraw must have ended its own Begin by this point, because SpriteBatch
                // rejects a nested Begin.
                spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
                CurrentMiniState.customDraw(spriteBatch);
                spriteBatch.End();
            }
        }

        protected virtual void mainDraw(SpriteBatch spriteBatch)
        {
        }

        public virtual void Reset()
        {
            SetMiniState(null);
            MIRIZOAudioEngine.GetInstance().PlayMusic(menuMusic);
        }
    }
}
