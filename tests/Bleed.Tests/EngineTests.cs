/*
 * Exercises the game's engine singletons: the save engine's round trip, its corrupt-file fallback
 * and default folder, the achievement and leaderboard rules, the camera override, the boss bar,
 * rumble timing and sound counting. These engines are reached through GetInstance and share
 * Game1.CurrentData, so every test starts from a fresh temporary save folder and a new
 * SaveGameData. Private state with no public reader is read by reflection in the helpers at the
 * end. Work that needs the graphics or audio device goes through GameHost.Invoke.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class EngineTests
    {
        private readonly string saveFile;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; the new GUID
        /// folder keeps one test's save file hidden from the others.
        /// </summary>
        public EngineTests()
        {
            MIRIZOSaveGameEngine.SaveFolder = Path.Combine(Path.GetTempPath(), "bleed-tests-" + Guid.NewGuid().ToString("N"));
            saveFile = Path.Combine(MIRIZOSaveGameEngine.SaveFolder, "savegame.sav");
            Game1.CurrentData = new SaveGameData();
        }

        [Fact]
        public void SavedValuesAreReadBackByLoad()
        {
            Game1.CurrentData.Money = 1234;
            Game1.CurrentData.LevelsCleared[3] = (int)DifficultyLevel.Hard;
            Game1.CurrentData.WeaponsOwned[(int)WeaponType.Katana] = true;
            Game1.CurrentData.Keys_Win_Jump = Keys.K;
            MIRIZOSaveGameEngine.GetInstance().Save();

            // Replacing the data before Load proves that the values come from the file and not
            // from the object still in memory.
            Game1.CurrentData = new SaveGameData();
            MIRIZOSaveGameEngine.GetInstance().Load();

            Assert.Equal(1234, Game1.CurrentData.Money);
            Assert.Equal((int)DifficultyLevel.Hard, Game1.CurrentData.LevelsCleared[3]);
            // An untouched entry keeps its -1 default through the round trip.
            Assert.Equal(-1, Game1.CurrentData.LevelsCleared[4]);
            Assert.True(Game1.CurrentData.WeaponsOwned[(int)WeaponType.Katana]);
            Assert.Equal(Keys.K, Game1.CurrentData.Keys_Win_Jump);
        }

        [Fact]
        public void CorruptSaveFileGivesNewGameData()
        {
            Directory.CreateDirectory(MIRIZOSaveGameEngine.SaveFolder);
            // This is a truncated document; the asserts below expect Load to fall back to fresh
            // defaults, dropping both the partly written Money value and the 99 set in memory.
            File.WriteAllText(saveFile, "<SaveGameData><Money>12");
            Game1.CurrentData.Money = 99;

            MIRIZOSaveGameEngine.GetInstance().Load();

            Assert.Equal(0, Game1.CurrentData.Money);
            Assert.Equal(-1, Game1.CurrentData.LevelsCleared[0]);
            Assert.True(Game1.CurrentData.WeaponsOwned[(int)WeaponType.Pistols]);
        }

        [Fact]
        public void ANewUsersSaveFolderIsMadeInItsConfigFolder()
        {
            string home = Path.Combine(Path.GetTempPath(), "bleed-home-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            string oldHome = Environment.GetEnvironmentVariable("HOME");
            string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            try
            {
                Environment.SetEnvironmentVariable("HOME", home);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
                // A fresh load of the game's assembly works its save folder out anew, as a first start does.
                Assembly fresh = new AssemblyLoadContext("first-start", true).LoadFromAssemblyPath(typeof(MIRIZOSaveGameEngine).Assembly.Location);
                // SaveFolder is read by reflection from the fresh copy, because its type is
                // distinct from the copy already loaded.
                object folder = fresh.GetType(typeof(MIRIZOSaveGameEngine).FullName).GetField("SaveFolder").GetValue(null);
                Assert.Equal(Path.Combine(home, ".config", "Bleed", "AllPlayers"), folder);
            }
            finally
            {
                // The variables are restored in finally because environment variables are
                // process-wide, and later tests would otherwise see the temporary home.
                Environment.SetEnvironmentVariable("HOME", oldHome);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
            }
        }

        [Fact]
        public void AchievementIsRecordedAndSavedOnlyOnce()
        {
            MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Mantis);
            Assert.True(File.Exists(saveFile));

            // Deleting the file shows whether a second unlock of the same achievement writes the
            // save again; the assert expects that it does not.
            File.Delete(saveFile);
            MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Mantis);
            Assert.False(File.Exists(saveFile));

            // The save written by the Bunny unlock comes from this fresh data, so Mantis is absent
            // once that save is loaded back.
            Game1.CurrentData = new SaveGameData();
            MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Bunny);
            MIRIZOSaveGameEngine.GetInstance().Load();
            Assert.True(Game1.CurrentData.AchievementsUnlocked[(int)EAchievements.SRank_Bunny]);
            Assert.False(Game1.CurrentData.AchievementsUnlocked[(int)EAchievements.SRank_Mantis]);
        }

        [Fact]
        public void UploadScoreKeepsOnlyTheBestScoreOfEachDifficulty()
        {
            MIRIZOAchievementEngine.GetInstance().UploadScore(500, 60000, (int)DifficultyLevel.Hard);
            // A lower score on the same difficulty is expected to leave the first score and its
            // time in place.
            MIRIZOAchievementEngine.GetInstance().UploadScore(300, 30000, (int)DifficultyLevel.Hard);

            Assert.Equal(500, Game1.CurrentData.LeaderboardScores[(int)DifficultyLevel.Hard]);
            Assert.Equal(60000, Game1.CurrentData.LeaderboardTimes[(int)DifficultyLevel.Hard]);
            Assert.Equal(0, Game1.CurrentData.LeaderboardScores[(int)DifficultyLevel.Easy]);
        }

        [Fact]
        public void CameraOverrideHoldsOnlyForTheFrameItIsSetIn()
        {
            Cameras.Camera2D camera = new Cameras.Camera2D(1280, 720, null);
            // The override places the camera at x 1000 for the next update only; the second
            // update, made without an override, returns it to the followed point.
            camera.Override(new Vector2(1000, 0), null, 0f, 0f);
            camera.customUpdate(Vector2.Zero);
            Assert.Equal(new Vector2(1000, 0), camera.FinalPosition);

            camera.customUpdate(Vector2.Zero);
            Assert.Equal(Vector2.Zero, camera.FinalPosition);
        }

        [Fact]
        public void BossBarGoesAwayOnceEveryBossIsDead()
        {
            GameHost.Invoke(g =>
            {
                MIRIZOBossEngine bosses = MIRIZOBossEngine.GetInstance();
                bosses.Reset();
                E_HitBox boss = new E_HitBox();
                bosses.AddBoss(boss);
                // One update with a live boss shows the bar, and the first update after that boss
                // dies hides it.
                bosses.customUpdate(new GameTime());
                Assert.True(bossBarShown());

                boss.Alive = false;
                bosses.customUpdate(new GameTime());
                Assert.False(bossBarShown());
            });
        }

        [Fact]
        public void RumbleDegradesEachUpdateAndStopsWhenItsTimeRunsOut()
        {
            MIRIZORumbleEngine rumble = MIRIZORumbleEngine.GetInstance();
            // With 100, 0.5 and an amount of (1, 0.5), each 40 ms update is expected to halve the
            // amount and subtract 40 from the timer. After one update the amount is (0.5, 0.25),
            // after two the timer is 20, and the third takes the timer below zero, which zeroes
            // the amount.
            rumble.RumbleController(PlayerIndex.Two, 100f, 0.5f, new Vector2(1f, 0.5f));

            rumble.customUpdate(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(40)));
            Assert.Equal(new Vector2(0.5f, 0.25f), rumbleOf(PlayerIndex.Two).RumbleAmount);
            rumble.customUpdate(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(40)));
            Assert.Equal(20f, rumbleOf(PlayerIndex.Two).RumbleTimer);
            rumble.customUpdate(new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(40)));
            Assert.Equal(Vector2.Zero, rumbleOf(PlayerIndex.Two).RumbleAmount);

            Game1.CurrentData.RumbleEnabled = false;
            // With rumble turned off in the options, the three-argument overload is expected to
            // leave the timer at 0, so nothing starts.
            rumble.RumbleController(PlayerIndex.Two, 100f, new Vector2(1f, 1f));
            Assert.Equal(0f, rumbleOf(PlayerIndex.Two).RumbleTimer);
        }

        [Fact]
        public void HowManyActiveCountsPlayingSoundsOfOneName()
        {
            // The engine is fetched on the game thread, which owns the audio device.
            MIRIZOAudioEngine audio = GameHost.Invoke(g => MIRIZOAudioEngine.GetInstance());
            int playing = GameHost.Invoke(g =>
            {
                audio.SetSFXVolume(1f);
                audio.PlaySound("menuOK");
                audio.PlaySound("menuOK");
                audio.PlaySound("menuNO");
                return audio.HowManyActive("menuOK");
            });
            Assert.Equal(2, playing);

            // After 1.5 seconds both menuOK instances are expected to have finished, so neither
            // counts as active.
            Thread.Sleep(1500);
            Assert.Equal(0, GameHost.Invoke(g => audio.HowManyActive("menuOK")));
        }

        /// <summary>
        /// Reads the private active flag, which the test treats as the boss bar being shown.
        /// </summary>
        private static bool bossBarShown()
        {
            FieldInfo field = typeof(MIRIZOBossEngine).GetField("active", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)field.GetValue(MIRIZOBossEngine.GetInstance());
        }

        /// <summary>
        /// Reads the private per-player rumble array, which is indexed by PlayerIndex cast to int.
        /// </summary>
        private static RumbleInfo rumbleOf(PlayerIndex index)
        {
            FieldInfo field = typeof(MIRIZORumbleEngine).GetField("rumbles", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((RumbleInfo[])field.GetValue(MIRIZORumbleEngine.GetInstance()))[(int)index];
        }
    }
}
