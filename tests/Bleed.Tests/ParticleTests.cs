/*
 * Checks particle lifetime and pooling: fading, one-shot versus looping animation, reuse of dead
 * particles by ParticleFactory, and that a revolver shot and a ray reach the particle and
 * collision code. Single particles are driven by direct customUpdate calls; factory and ray tests
 * run inside the game host.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class ParticleTests
    {
        /// <summary>
        /// Builds a bare particle in which only alpha, fade speed, frame rate, last frame and the
        /// one-shot flag vary.
        /// </summary>
        private static Particle make(byte initAlpha, byte fadeSpeed, int fps, int maxFrame, bool oneShot)
        {
            Particle p = new Particle(null);
            p.setParameters(new Rectangle(0, 0, 16, 16), 1f, 1f, initAlpha, fadeSpeed, 0f, 0f, null, fps, maxFrame, oneShot, 0f, Vector2.Zero, Color.White, null);
            return p;
        }

        [Fact]
        public void ParticleDiesOnceFadedOut()
        {
            // Alpha 40 falling 10 per update gives 30, 20, 10 after three updates, still alive;
            // the fourth reaches 0 and must kill it.
            Particle p = make(40, 10, 1, 0, false);
            for (int i = 0; i < 3; i++)
                p.customUpdate(16);
            Assert.True(p.Alive);
            p.customUpdate(16);
            Assert.False(p.Alive);
        }

        [Fact]
        public void OneShotAnimationEndsParticleButLoopDoesNot()
        {
            // At 10 fps each 50 ms update is half a frame, so five updates reach frame 2, the
            // last; the sixth steps past it, ending the one-shot while the loop stays alive.
            Particle oneShot = make(255, 0, 10, 2, true);
            Particle loop = make(255, 0, 10, 2, false);
            for (int i = 0; i < 5; i++)
            {
                oneShot.customUpdate(50);
                loop.customUpdate(50);
            }
            Assert.True(oneShot.Alive);
            oneShot.customUpdate(50);
            loop.customUpdate(50);
            Assert.False(oneShot.Alive);
            Assert.True(loop.Alive);
        }

        [Fact]
        public void FactoryReusesDeadParticle()
        {
            GameHost.Invoke(g =>
            {
                ParticleFactory.ClearParticles();
                ParticleFactory.getInstance().MakeGenericParticle(Vector2.Zero, Vector2.Zero, ParticleFactory.particleLibrary, new Rectangle(0, 0, 16, 16), 1f, 1f, 255, 255, 0f);
                Particle first = Assert.Single(ParticleFactory.GetActiveParticles());
                first.customUpdate(16);
                Assert.Empty(ParticleFactory.GetActiveParticles());

                ParticleFactory.getInstance().MakeGenericParticle(Vector2.One, Vector2.Zero, ParticleFactory.particleLibrary, new Rectangle(0, 0, 16, 16), 1f, 1f, 255, 1, 0f);
                // The new particle must be the very object that died, so the factory reuses it
                // instead of allocating.
                Assert.Same(first, Assert.Single(ParticleFactory.GetActiveParticles()));
            });
        }

        [Fact]
        public void FiringRevolverMakesParticles()
        {
            GameHost.Invoke(g =>
            {
                ParticleFactory.ClearParticles();
                new Weapon_Revolver().Fire(new Vector2(640, 360), Vector2.UnitX, Game1.Player);
                Assert.NotEmpty(ParticleFactory.GetActiveParticles());
            });
        }

        [Fact]
        public void LaserRayListsAnEnemyItPassesThroughOnce()
        {
            GameHost.Invoke(g => g.PlayLevel<Level_2_lava_1>(false));
            GameHost.Step(30);
            E_GuppyFlier enemy = GameHost.Invoke(g => EntityFactory.getInstance().makeE_GuppyFlier(Game1.Player.Center + new Vector2(160, 0)));
            GameHost.Step(1);
            GameHost.Invoke(g =>
            {
                // The ray starts 160 px left of the enemy and runs along +X, crossing its whole
                // body, yet the enemy must appear only once in the hit list.
                List<Entity> hits = new RenneVel.Ray().FindAllCollisions(enemy.Center - new Vector2(160, 0), Vector2.UnitX);
                Assert.Equal(1, hits.Count(e => e == enemy));
            });
        }
    }
}
