/*
 * Shows a game-over screen after a death and returns the player to play. Reset starts a 250 ms
 * delay; when it runs out the dialogue engine is asked for a death message. After that, a fresh
 * press of any listed button, Space or the left mouse restarts. Otherwise the same timer keeps
 * counting below zero while no dialogue is active and restarts on its own 750 ms later. Restarting
 * either saves the arcade score and returns to arcade mode, or goes back to the playing state and
 * resets the HUD, the dialogue and the playing state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class GameState_GameOver : GameState
    {
        private static GameState_GameOver instance;

        private Texture2D t_bg;

        /// <summary>
        /// Counts down in milliseconds to the death message, then, once the message is done, keeps
        /// counting into negative values for the automatic restart.
        /// </summary>
        private int deathMessageDelayTimer = 0;
        private int DEATH_MESSAGE_DELAY = 250;
        private int DEATH_MESSAGE_POST_DELAY = 750;

        private GameState_GameOver(Game1 game)
            : base(game)
        {
            menuMusic = "m_death";
        }

        public static GameState_GameOver GetInstance()
        {
            if (instance == null)
            {
                instance = new GameState_GameOver(Game1.GetInstance());
            }
            return instance;
        }

        protected override void customLoadContent()
        {
            t_bg = game.Content.Load<Texture2D>("Sprites/Menus/gameOver");
        }

        public override void Reset()
        {
            deathMessageDelayTimer = DEATH_MESSAGE_DELAY;
            base.Reset();
        }

        protected override void mainUpdate(GameTime gameTime)
        {
            // Before the message is chosen, restart input is ignored.
            if (deathMessageDelayTimer > 0)
            {
                deathMessageDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;

                if (deathMessageDelayTimer <= 0)
                {
                    MIRIZODialogueEngine.GetInstance().SelectMessage_Death();
                    // Clamped to 0 so the post-message countdown starts from a known point.
                    deathMessageDelayTimer = 0;
                }
            }
            else
            {
                if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
                    Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
                    Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed ||
                    Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed ||
                    Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
                    Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed || (Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) || (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed))
                {
                    restartLevel();
                }

                // The automatic restart waits until the dialogue engine is no longer active; while
                // it is, the timer holds.
                if (!MIRIZODialogueEngine.GetInstance().IsActive)
                {
                    deathMessageDelayTimer -= gameTime.ElapsedGameTime.Milliseconds;

                    // With DEATH_MESSAGE_POST_DELAY at 750 this fires once the timer reaches -750,
                    // i.e. 750 ms of inactive dialogue after the message.
                    if (deathMessageDelayTimer <= -DEATH_MESSAGE_POST_DELAY)
                        restartLevel();
                }
            }
            // Runs every update, including during the initial delay, so the dialogue keeps
            // animating on this screen.
            MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);
        }

        private void restartLevel()
        {
            if (Game1.GameType == GameType.Arcade)
            {
                // The arcade score is saved, then the arcade state is entered, then the save
                // engine writes.
                Game1.Player.SaveArcadeModeScore(true);
                game.ChangeGameState(GameState_Arcade.GetInstance());
                MIRIZOSaveGameEngine.GetInstance().Save();
            }
            else
            {
                // Story play switches state first and then resets the HUD, the dialogue and the
                // playing state.
                game.ChangeGameState(GameState_Playing.GetInstance());
                IJCHUDEngine.GetInstance().Reset();
                MIRIZODialogueEngine.GetInstance().Reset();
                GameState_Playing.GetInstance().Reset();
            }
        }

        protected override void mainDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), Color.Black);

            // Stretches one 320 by 180 frame to the full screen; gameOver_Version picks which
            // 180-pixel row of the sheet is used.
            spriteBatch.Draw(t_bg, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Rectangle(0, 180 * gameOver_Version, 320, 180), Color.White);

            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);

            spriteBatch.End();
        }

        private int gameOver_Version
        {
            get
            {
                // Row 1 is used for the two listed player types and row 0 for every other player.
                if (Game1.Player is Player_RoboWryn || Game1.Player is Player_White)
                {
                    return 1;
                }
                return 0;
            }
        }
    }
}
