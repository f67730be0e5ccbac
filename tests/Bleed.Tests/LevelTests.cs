/*
 * Drives real levels through the running game to check map loading, exits and level-clear rules.
 * Game-side work runs inside GameHost.Invoke, reads static singletons such as Game1.Player and
 * EntityFactory.AllEntities, and advances a level by calling customUpdate directly with a 16 ms
 * step. MapLevel loads a named map and records the exit instead of moving on, so exits can be
 * checked without a level change.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class LevelTests
    {
        /// <summary>
        /// Loads the given map at construction and replaces the move to the next level with a flag
        /// the test can read.
        /// </summary>
        private class MapLevel : Level
        {
            public bool ExitTaken;

            public MapLevel(string mapName)
            {
                loadMap(mapName);
            }

            protected override void goToNextLevel()
            {
                ExitTaken = true;
            }
        }

        private static LevelExit findExit()
        {
            return (LevelExit)EntityFactory.AllEntities.Find(e => e is LevelExit);
        }

        [Fact]
        public void MapFileFillsGridsStartAndExit()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "Content", "Levels", "test_rules.txt");
            // The leading '# rules' line is not counted, since the collision grid is expected to
            // have 4 rows of 6. In BG the test expects 'a' to read as 10 and 'z' as 35. The file
            // is written into the build output so loadMap can find it by name.
            File.WriteAllText(path, "# rules\n[collision]\n#.....\n#...EE\n#S4.EE\n######\n[bg]\n1.....\n......\n..a...\n9....z\n[fg]\n......\n.2....\n......\n......\n");
            try
            {
                GameHost.Invoke(g =>
                {
                    MapLevel level = new MapLevel("test_rules");
                    g.CurrentLevel = level;
                    level.Reset();

                    Assert.Equal(4, level.Grid_Collision.GetLength(0));
                    Assert.Equal(6, level.Grid_Collision.GetLength(1));
                    // '#' at [3,5] is stored as 1, while 'S' at [2,1] and 'E' at [1,4] both leave
                    // 0 in the collision grid.
                    Assert.Equal(1, level.Grid_Collision[3, 5]);
                    Assert.Equal(4, level.Grid_Collision[2, 2]);
                    Assert.Equal(0, level.Grid_Collision[2, 1]);
                    Assert.Equal(0, level.Grid_Collision[1, 4]);
                    Assert.Equal(10, level.Grid_BG[2, 2]);
                    Assert.Equal(35, level.Grid_BG[3, 5]);
                    Assert.Equal(2, level.Grid_FG[1, 1]);

                    Assert.Equal(new Vector2(64, 64), level.startVector);
                    Assert.Equal(level.startVector, Game1.Player.Position);

                    LevelExit exit = findExit();
                    // The 2×2 block of 'E' at rows 1–2, columns 4–5 must become one exit at (256,
                    // 64) sized 128×128, which fits 64-pixel tiles: 4 × 64 = 256 and 1 × 64 = 64.
                    Assert.Equal(new Vector2(256, 64), exit.Position);
                    Assert.Equal(128, exit.Width);
                    Assert.Equal(128, exit.Height);

                    // One update from the start must not trigger the exit; after a move to 16 px
                    // inside it, the next update must call goToNextLevel.
                    level.customUpdate(16);
                    Assert.False(level.ExitTaken);
                    Game1.Player.Teleport(exit.Position + new Vector2(16, 0));
                    level.customUpdate(16);
                    Assert.True(level.ExitTaken);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void WorldOneRoomsLeadOnInOrder()
        {
            GameHost.Invoke(g =>
            {
                // Each pass puts the player on the current room's exit, and one update must switch
                // CurrentLevel to the next listed room, with house 5 following house 3.
                g.PlayLevel<Level_1_house_1>(false);
                foreach (Type next in new[] { typeof(Level_1_house_2), typeof(Level_1_house_3), typeof(Level_1_house_5) })
                {
                    Game1.Player.Teleport(findExit().Position);
                    g.CurrentLevel.customUpdate(16);
                    Assert.IsType(next, g.CurrentLevel);
                }
            });
        }

        [Fact]
        public void GuppyRoomClearsWorldOneOnlyOnceItsBossIsGone()
        {
            GameHost.Invoke(g =>
            {
                g.PlayLevel<Level_1_house_6>(false);
                Game1.Player.Teleport(new Vector2(60, 19) * Game1.TileSize);
                g.CurrentLevel.customUpdate(16);
                Assert.Contains(EntityFactory.AllEntities, e => e is E_Guppy_PreBoss && e.Alive);
                Assert.DoesNotContain(EntityFactory.AllEntities, e => e is B_SplitterL);

                g.CurrentLevel.customUpdate(16);
                Assert.Null(g.CurrentState.CurrentMiniState);

                // SpecialAction is expected to bring in the splitter boss, and while it lives the
                // room still does not clear.
                g.CurrentLevel.SpecialAction();
                Assert.Contains(EntityFactory.AllEntities, e => e is B_SplitterL && e.Alive);

                g.CurrentLevel.customUpdate(16);
                Assert.Null(g.CurrentState.CurrentMiniState);

                // With every entity dead, the next update must open level clear and unlock level
                // 1.
                EntityFactory.AllEntities.ForEach(e => e.Alive = false);
                g.CurrentLevel.customUpdate(16);
                Assert.IsType<MiniGameState_LevelClear>(g.CurrentState.CurrentMiniState);
                Assert.Equal(1, MiniGameState_LevelClear.GetInstance().LevelToUnlock);
            });
        }

        [Fact]
        public void ChallengeEndsOnlyWhenEveryBossIsDead()
        {
            GameHost.Invoke(g => g.PlayChallenge(5, 9, 8, 1));
            // Starting a challenge passes through other states first, so the host steps up to 200
            // frames until playing is current.
            for (int i = 0; i < 200 && !(GameHost.Game.CurrentState is GameState_Playing); i++)
                GameHost.Step(1);

            GameHost.Invoke(g =>
            {
                Level_Challenge level = Assert.IsType<Level_Challenge_Rooftop>(g.CurrentLevel);
                Boss[] bosses = EntityFactory.AllEntities.FindAll(e => e is Boss).ConvertAll(e => (Boss)e).ToArray();
                Assert.Equal(3, bosses.Length);

                // Two of the three bosses dead must not end the challenge; only the last death
                // opens level clear.
                bosses[0].Alive = false;
                bosses[1].Alive = false;
                level.customUpdate(16);
                Assert.Null(g.CurrentState.CurrentMiniState);

                bosses[2].Alive = false;
                level.customUpdate(16);
                Assert.IsType<MiniGameState_LevelClear>(g.CurrentState.CurrentMiniState);
            });
        }
    }
}
