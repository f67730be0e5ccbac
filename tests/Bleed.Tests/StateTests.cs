/*
 * Checks menu and input handling by writing keyboard state directly, calling a state's own update,
 * then stepping the host so transitions finish. Tests that change static data such as
 * Game1.GameType, key bindings or Game1.CurrentData put it back in a finally block, so later tests
 * start from the same settings.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class StateTests
    {
        // One frame of input as the states read it: the keys held now, none held the frame before.
        private static void press(params Keys[] keys)
        {
            Game1.kbs = new KeyboardState(keys);
            Game1.pkbs = new KeyboardState();
        }

        [Fact]
        public void ResumeFromPauseReturnsToTheLevelWhereItWas()
        {
            GameHost.Invoke(g => g.PlayLevel<Level_2_lava_1>(false));
            GameHost.Step(90);
            Level level = GameHost.Game.CurrentLevel;
            GameHost.Invoke(g => g.CurrentState.SetMiniState(MiniGameState_Pause.GetInstance()));
            Vector2 pausedAt = Game1.Player.Center;

            // While paused, 30 stepped frames must leave the player where it stood.
            GameHost.Step(30);
            Assert.Equal(pausedAt, Game1.Player.Center);

            GameHost.Invoke(g =>
            {
                // Space in the pause menu must close it and return to the same level object with
                // the player unmoved.
                press(Keys.Space);
                MiniGameState_Pause.GetInstance().customUpdate(new GameTime());
            });
            Assert.Null(GameHost.Game.CurrentState.CurrentMiniState);
            Assert.IsType<GameState_Playing>(GameHost.Game.CurrentState);
            Assert.Same(level, GameHost.Game.CurrentLevel);
            Assert.Equal(pausedAt, Game1.Player.Center);
        }

        [Fact]
        public void EnterInThePauseMenuTakesTheHighlightedItem()
        {
            GameType before = Game1.GameType;
            try
            {
                GameHost.Invoke(g => g.PlayLevel<Level_2_lava_1>(false));
                GameHost.Step(90);
                GameHost.Invoke(g =>
                {
                    // The pause menu is opened in story mode; two Downs then Enter pick the third
                    // item, which is expected to reach level select once 60 frames have run.
                    Game1.GameType = GameType.Story;
                    g.CurrentState.SetMiniState(MiniGameState_Pause.GetInstance());
                    foreach (Keys key in new[] { Keys.Down, Keys.Down, Keys.Enter })
                    {
                        press(key);
                        MiniGameState_Pause.GetInstance().customUpdate(new GameTime());
                    }
                });
                GameHost.Step(60);
                Assert.IsType<GameState_LevelSelect>(GameHost.Game.CurrentState);
            }
            finally
            {
                // GameType is static, so it is restored even when an assertion fails.
                Game1.GameType = before;
            }
        }

        [Fact]
        public void ArrowKeysMoveTheMainMenuWhileTheMouseRestsOnIt()
        {
            GameHost.Invoke(g => g.ChangeGameState(GameState_MainMenu.GetInstance()));
            GameHost.Step(60);
            GameHost.Invoke(g =>
            {
                PresentationParameters screen = g.GraphicsDevice.PresentationParameters;
                // (900, 400) in 1280×720 terms, scaled to the real back buffer, puts the mouse
                // over the menu; two frames are stepped so the menu sees it before the keys
                // arrive.
                Mouse.SetPosition(900 * screen.BackBufferWidth / 1280, 400 * screen.BackBufferHeight / 720);
            });
            GameHost.Step(2);
            GameHost.Invoke(g =>
            {
                // Down then Enter must choose by keyboard despite the resting mouse, landing on
                // the credits.
                foreach (Keys key in new[] { Keys.Down, Keys.Enter })
                {
                    press(key);
                    GameState_MainMenu.GetInstance().CustomUpdate(new GameTime());
                }
            });
            GameHost.Step(60);
            Assert.IsType<GameState_Credits>(GameHost.Game.CurrentState);
        }

        [Fact]
        public void AKeyReboundInKeyConfigDrivesThePlayer()
        {
            Keys oldRight = GameHost.Invoke(g => Game1.CurrentData.Keys_Win_Right);
            try
            {
                GameHost.Invoke(g =>
                {
                    GameState_KeyConfig keyConfig = GameState_KeyConfig.GetInstance();
                    // After Reset, three Downs and Enter pick the fourth entry, expected to be the
                    // Windows right binding, and the next key pressed, L, is stored for it.
                    keyConfig.Reset();
                    for (int i = 0; i < 3; i++)
                    {
                        press(Keys.Down);
                        keyConfig.CustomUpdate(new GameTime());
                    }
                    press(Keys.Enter);
                    keyConfig.CustomUpdate(new GameTime());
                    press(Keys.L);
                    keyConfig.CustomUpdate(new GameTime());
                });
                Assert.Equal(Keys.L, Game1.CurrentData.Keys_Win_Right);

                GameHost.Invoke(g => g.PlayLevel<Level_2_lava_1>(false));
                GameHost.Step(90);
                float pushed = GameHost.Invoke(g =>
                {
                    // Velocity is zeroed before each single update so its X shows only that
                    // frame's input: L must push right, and the old right key must no longer do
                    // so.
                    Game1.Player.Velocity = Vector2.Zero;
                    press(Keys.L);
                    Game1.Player.customUpdate(16);
                    return Game1.Player.Velocity.X;
                });
                float oldKey = GameHost.Invoke(g =>
                {
                    Game1.Player.Velocity = Vector2.Zero;
                    press(oldRight);
                    Game1.Player.customUpdate(16);
                    return Game1.Player.Velocity.X;
                });
                Assert.True(pushed > 0);
                Assert.True(oldKey <= 0);
            }
            finally
            {
                Game1.CurrentData.Keys_Win_Right = oldRight;
            }
        }

        [Fact]
        public void WeaponSelectOffersOnlyOwnedWeaponsNotInTheOtherSlotAndCancelRestores()
        {
            SaveGameData saved = GameHost.Invoke(g => Game1.CurrentData);
            try
            {
                WeaponType picked = GameHost.Invoke(g =>
                {
                    // A fresh save owns only the pistols, shotgun and katana, with pistols in slot
                    // 1 and the shotgun in slot 2.
                    Game1.CurrentData = new SaveGameData();
                    for (int i = 0; i < Game1.CurrentData.WeaponsOwned.Length; i++)
                        Game1.CurrentData.WeaponsOwned[i] = i == (int)WeaponType.Pistols || i == (int)WeaponType.Shotgun || i == (int)WeaponType.Katana;
                    Game1.CurrentData.Weapon1 = WeaponType.Pistols;
                    Game1.CurrentData.Weapon2 = WeaponType.Shotgun;

                    MiniGameState_WeaponSelect select = MiniGameState_WeaponSelect.GetInstance();
                    // Clears any mini-state first so the weapon select is set on an empty slot.
                    GameState_Playing.GetInstance().SetMiniState(null);
                    GameState_Playing.GetInstance().SetMiniState(select);
                    // Right from the pistols must skip the shotgun, held in the other slot, and
                    // land on the katana.
                    press(Keys.Right);
                    select.customUpdate(new GameTime());
                    return Game1.CurrentData.Weapon1;
                });
                Assert.Equal(WeaponType.Katana, picked);

                GameHost.Invoke(g =>
                {
                    // Escape must undo the choice back to pistols and close the weapon select.
                    press(Keys.Escape);
                    MiniGameState_WeaponSelect.GetInstance().customUpdate(new GameTime());
                });
                Assert.Equal(WeaponType.Pistols, Game1.CurrentData.Weapon1);
                Assert.Null(GameState_Playing.GetInstance().CurrentMiniState);
            }
            finally
            {
                // Restores the save object captured before the test replaced it.
                Game1.CurrentData = saved;
            }
        }
    }
}
