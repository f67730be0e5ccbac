/*
 * Pins down the shot variance for each difficulty, hitbox placement relative to a parent with and
 * without flipping, and the defaults of a story battalion projectile. Tests that build game
 * objects run on the game thread through GameHost.Invoke.
 */
using Microsoft.Xna.Framework;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class FaultsTests
    {
        [Theory]
        [InlineData(DifficultyLevel.Easy, 40)]
        [InlineData(DifficultyLevel.Normal, 80)]
        [InlineData(DifficultyLevel.Hard, 120)]
        [InlineData(DifficultyLevel.VeryHard, 160)]
        public void ShotVarianceFollowsEachDifficulty(DifficultyLevel level, int variance)
        {
            // Game1.DifficultyLevel is static and shared by every test, so it is restored in
            // finally even when the assert fails.
            DifficultyLevel before = Game1.DifficultyLevel;
            Game1.DifficultyLevel = level;
            try
            {
                // The variance rises by 40 per difficulty step: 40, 80, 120 and 160.
                Assert.Equal(variance, MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE);
            }
            finally
            {
                Game1.DifficultyLevel = before;
            }
        }

        [Fact]
        public void HitboxCallsWithoutFlipFlagsAreUnflipped()
        {
            GameHost.Invoke(g =>
            {
                E_HitBox parent = new E_HitBox();
                parent.Center = new Vector2(100, 100);
                E_HitBox hitBox = new E_HitBox();
                hitBox.SetParameters(parent, 10, 10);

                hitBox.PositionHitbox_RelativeToParentCenter(new Vector2(20, 8), 0);
                // An offset of (20, 8) from the parent centre (100, 100) gives (120, 108).
                Assert.Equal(new Vector2(120, 108), hitBox.Center);

                hitBox.PositionHitbox_RelativeToParentCenter(new Vector2(20, 8), 0, true);
                // With the flip flag, the x offset is mirrored to 100 - 20 = 80 while y stays at
                // 108.
                Assert.Equal(new Vector2(80, 108), hitBox.Center);
            });
        }

        [Fact]
        public void StoryBattalionProjectileMatchesChallengeDefaults()
        {
            GameHost.Invoke(g =>
            {
                E_BattalionProjectile projectile = EntityFactory.getInstance().makeE_BattalionProjectile(new Vector2(100, 100), Vector2.Zero, Color.Red);
                Assert.Equal(0f, projectile.Weight);
                // The expected lifetime is 50 * 100 = 5000.
                Assert.Equal(50 * 100, projectile.LifeTimer);
                projectile.Alive = false;
            });
        }
    }
}
