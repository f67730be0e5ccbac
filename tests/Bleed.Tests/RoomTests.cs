/*
 * Runs integration tests against a running game through GameHost: each test loads a room with the
 * play helper, changes game state inside GameHost.Invoke, advances frames with GameHost.Step, then
 * checks the current level, mini-state or entities. All tests share one game and its static state
 * (Game1.Player, EntityFactory.AllEntities, the GameState_Playing instance). Anything a test adds
 * to that state, such as a second player, has to be removed again so later tests start from a
 * normal one-player game.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class RoomTests
    {
        /// <summary>
        /// Loads room T and then runs 90 frames, so the room has settled before a test acts on it
        /// or checks it.
        /// </summary>
        private static void play<T>() where T : Level, new()
        {
            GameHost.Invoke(g => g.PlayLevel<T>(false));
            GameHost.Step(90);
        }

        [Theory]
        [InlineData(typeof(Level_2_lava_1))]
        [InlineData(typeof(Level_2_lava_2))]
        [InlineData(typeof(Level_2_lava_3))]
        [InlineData(typeof(Level_2_lava_4))]
        [InlineData(typeof(Level_3_security_1))]
        [InlineData(typeof(Level_3_security_2))]
        [InlineData(typeof(Level_3_security_3))]
        [InlineData(typeof(Level_3_security_4))]
        [InlineData(typeof(Level_4_train_1))]
        [InlineData(typeof(Level_4_train_2))]
        [InlineData(typeof(Level_4_train_3))]
        [InlineData(typeof(Level_4_train_4))]
        [InlineData(typeof(Level_5_lab_1))]
        [InlineData(typeof(Level_5_lab_2))]
        [InlineData(typeof(Level_5_lab_3))]
        [InlineData(typeof(Level_5_lab_4))]
        [InlineData(typeof(Level_5_lab_5))]
        [InlineData(typeof(Level_6_organic_1))]
        [InlineData(typeof(Level_6_organic_4))]
        [InlineData(typeof(Level_6_organic_5))]
        [InlineData(typeof(Level_7_final_1))]
        [InlineData(typeof(Level_7_final_2))]
        [InlineData(typeof(Level_7_final_3))]
        [InlineData(typeof(Level_7_final_4))]
        [InlineData(typeof(Level_7_final_5))]
        [InlineData(typeof(Level_7_final_6))]
        [InlineData(typeof(Level_7_final_7))]
        [InlineData(typeof(Level_7_final_8))]
        public void RoomLoadsItsMapAndRunsWithThePlayerInside(Type room)
        {
            // The theory receives a Type, but play is generic, so reflection finds the private
            // static helper and closes it over room. MakeGenericMethod throws ArgumentException if
            // room does not meet the Level, new() constraint.
            typeof(RoomTests).GetMethod("play", BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(room).Invoke(null, null);
            Level level = GameHost.Game.CurrentLevel;
            Assert.IsType(room, level);
            // Grid_Collision is indexed [row, column], so dimension 1 is the width in tiles and
            // dimension 0 is the height. For a map 100 columns wide, X must lie between 0 and 100
            // * TileSize pixels.
            Assert.InRange(Game1.Player.Center.X, 0, level.Grid_Collision.GetLength(1) * Game1.TileSize);
            Assert.InRange(Game1.Player.Center.Y, 0, level.Grid_Collision.GetLength(0) * Game1.TileSize);
        }

        [Fact]
        public void DefeatingTheLastBossOfAWorldOpensTheLevelClear()
        {
            play<Level_3_security_4>();
            // Single throws unless the room holds exactly one core, and the two steps give the
            // game time to react to the boss's death.
            GameHost.Invoke(g => EntityFactory.AllEntities.OfType<B_ShieldBotCore>().Single().Alive = false);
            GameHost.Step(2);
            Assert.IsType<MiniGameState_LevelClear>(GameHost.Game.CurrentState.CurrentMiniState);
            Assert.Equal(3, MiniGameState_LevelClear.GetInstance().LevelToUnlock);
        }

        [Fact]
        public void DragonHeartOutroEndsWorldSixInTheLevelClear()
        {
            play<Level_6_organic_5>();
            GameHost.Invoke(g =>
            {
                // SpecialAction runs before the heart is looked up, and Single requires exactly
                // one heart after it. Damage of Health + 1 is always more than the heart has left.
                g.CurrentLevel.SpecialAction();
                B_DragonHeart heart = EntityFactory.AllEntities.OfType<B_DragonHeart>().Single();
                heart.TakeDamage(heart.Health + 1, false);
            });
            GameHost.Step(60);
            // After 60 frames the outro entity is playing and no mini-state has opened yet. The
            // level clear only appears after the next 300 frames.
            Assert.Single(EntityFactory.AllEntities.OfType<WE_DragonHeart_Outro>());
            Assert.Null(GameHost.Game.CurrentState.CurrentMiniState);
            GameHost.Step(300);
            Assert.IsType<MiniGameState_LevelClear>(GameHost.Game.CurrentState.CurrentMiniState);
            Assert.Equal(6, MiniGameState_LevelClear.GetInstance().LevelToUnlock);
        }

        [Fact]
        public void WorldOneArrowsFadeWithinAByte()
        {
            play<Level_1_house_1>();
            // Tile (20, 12) is converted to pixels, and 120 frames later the arrow has faded to
            // alpha 0.
            GameHost.Invoke(g => Game1.Player.Teleport(new Vector2(20, 12) * Game1.TileSize));
            GameHost.Step(120);
            Assert.Equal(0, EntityFactory.AllEntities.OfType<WE_HelpfulArrow>().Single().Alpha);

            play<Level_1_house_2>();
            // ToList turns the query into a list so that ForEach can set every enemy's Alive flag.
            // With no enemies left, the arrow is expected at full alpha, 255.
            GameHost.Invoke(g => EntityFactory.AllEntities.OfType<Enemy>().ToList().ForEach(e => e.Alive = false));
            GameHost.Step(120);
            Assert.Equal(255, EntityFactory.AllEntities.OfType<WE_HelpfulArrow>().Single().Alpha);
        }

        [Fact]
        public void RetryAfterPlayerTwoDiedPlaysOnWithBothPlayers()
        {
            play<Level_2_lava_1>();
            try
            {
                GameHost.Invoke(g =>
                {
                    GameState_Playing.GetInstance().PLAYER_TWO = new Player();
                    // Teleporting player two 1000 pixels left of the origin puts it off the map.
                    // The loop below then waits for the resulting game over.
                    GameState_Playing.GetInstance().PLAYER_TWO.Teleport(new Vector2(-1000, 0));
                });
                // The 1200-frame cap keeps the test from hanging. If game over never comes, the
                // assert after the loop fails instead.
                for (int i = 0; i < 1200 && !(GameHost.Game.CurrentState is GameState_GameOver); i++)
                    GameHost.Step(1);
                Assert.IsType<GameState_GameOver>(GameHost.Game.CurrentState);
                for (int i = 0; i < 1200 && !(GameHost.Game.CurrentState is GameState_Playing); i++)
                    GameHost.Step(1);
                // The extra 300 frames check that play stays running after the retry and that
                // player two is not dying again.
                GameHost.Step(300);
                Assert.IsType<GameState_Playing>(GameHost.Game.CurrentState);
                Assert.False(GameState_Playing.GetInstance().PLAYER_TWO.Dying);
            }
            finally
            {
                // Clears player two even when an assert fails, so other tests on the shared game
                // run with one player.
                GameHost.Invoke(g => GameState_Playing.GetInstance().PLAYER_TWO = null);
            }
        }

        [Fact]
        public void MirrorCoreTimerLeadsToTheLastLabRoom()
        {
            play<Level_5_lab_4>();
            // After 30 frames the room is still lab 4; within 150 more it must have moved on to
            // lab 5.
            GameHost.Invoke(g => ((Level_5_lab_4)g.CurrentLevel).SetTimer(1250));
            GameHost.Step(30);
            Assert.IsType<Level_5_lab_4>(GameHost.Game.CurrentLevel);
            GameHost.Step(150);
            Assert.IsType<Level_5_lab_5>(GameHost.Game.CurrentLevel);
        }

        [Fact]
        public void TunnelRoofHangsOverTheMantisArenaOnlyInsideTheTunnel()
        {
            play<Level_4_train_2>();
            // A lambda rather than a stored reference, so each call looks up the roof entity
            // again.
            Func<E_TunnelRoof> roof = () => EntityFactory.AllEntities.OfType<E_TunnelRoof>().Single();
            GameHost.Invoke(g => ((Level_4_train_2)g.CurrentLevel).EnterTunnel());
            // The last argument is a precision of 1 decimal place. The roof's bottom edge should
            // sit at row 22 in pixels and cover columns 257 to 266.
            Assert.Equal(22 * Game1.TileSize, roof().MaxY, 1);
            Assert.True(roof().MinX < 257 * Game1.TileSize && roof().MaxX > 266 * Game1.TileSize);
            GameHost.Invoke(g => ((Level_4_train_2)g.CurrentLevel).ExitTunnel());
            // Leaving the tunnel moves the roof entirely above the map, so its MaxY is negative.
            Assert.True(roof().MaxY < 0);
        }

        [Fact]
        public void FourWayBombAimsItsLasersFromItselfToTheWalls()
        {
            play<Level_6_organic_4>();
            // Invoke returns the lambda's result, here a bomb spawned one tile above the player's
            // center.
            WE_FourWayBomb bomb = GameHost.Invoke(g => EntityFactory.getInstance().makeWE_FourWayBomb(Game1.Player.Center - new Vector2(0, Game1.TileSize)));
            GameHost.Step(120);
            // The rays are private fields, so they are read by reflection from the bomb instance.
            Func<string, RenneVel.Ray> ray = name => (RenneVel.Ray)typeof(WE_FourWayBomb).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bomb);
            Assert.True(bomb.Alive);
            // A ray keeps its direction with Y pointing up.
            Assert.Equal(new Vector2(0, 1), ray("rayUp").Direction);
            Assert.Equal(new Vector2(0, -1), ray("rayDown").Direction);
            Assert.Equal(new Vector2(-1, 0), ray("rayLeft").Direction);
            Assert.Equal(new Vector2(1, 0), ray("rayRight").Direction);
            foreach (string name in new[] { "rayUp", "rayDown", "rayLeft", "rayRight" })
                Assert.Equal(bomb.Center, ray(name).StartPoint);
            // Although rayDown's direction is (0, -1), its end point adds Length to Y, because
            // screen Y grows downward.
            Assert.Equal(new Vector2(bomb.Center.X, bomb.Center.Y + ray("rayDown").Length), ray("rayDown").EndPoint);
        }

        [Fact]
        public void ReachingTheExitOfARoomPlaysTheNextRoom()
        {
            play<Level_2_lava_1>();
            // The half tile in 62.5 puts the player in the middle of column 62, and 30 frames
            // later the next room must be playing.
            GameHost.Invoke(g => Game1.Player.Teleport(new Vector2(62.5f, 10) * Game1.TileSize));
            GameHost.Step(30);
            Assert.IsType<Level_2_lava_2>(GameHost.Game.CurrentLevel);
        }
    }
}
