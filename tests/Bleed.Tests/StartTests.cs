/*
 * Starts the game at the splash screen, steps up to 4000 frames until the main menu is current,
 * and checks that the intro state was current on some frame along the way.
 */
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class StartTests
    {
        [Fact]
        public void GameRunsFromSplashThroughIntroToMainMenu()
        {
            GameHost.Invoke(g => g.ChangeGameState(GameState_Splash.GetInstance()));
            bool sawIntro = false;
            for (int frame = 0; frame < 4000 && !(GameHost.Game.CurrentState is GameState_MainMenu); frame++)
            {
                GameHost.Step(1);
                sawIntro |= GameHost.Game.CurrentState is GameState_Intro;
            }
            Assert.True(sawIntro);
            Assert.IsType<GameState_MainMenu>(GameHost.Game.CurrentState);
        }
    }
}
