/*
 * Builds the game's particle effects and keeps the pool of Particle objects they run on.
 * getInstance(Game1) must be called once first: it stores the game and loads the two shared
 * textures. Each effect method calls MakeGenericParticle one or more times with fixed art regions,
 * scales, fades and random spreads. That method takes a dead particle from the pool, or adds a new
 * one, and arms it. Other code reads the live particles back through GetActiveParticles or
 * GetActiveParticlesInView to update and draw them. All pool state is static, so it is shared
 * across the program.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class ParticleFactory
    {
        private static ParticleFactory instance;
        private static Game1 game;

        /// <summary>
        /// Shared sprite sheets loaded once, on the first call that passes the game.
        /// </summary>
        public static Texture2D particleLibrary;
        public static Texture2D weaponParticleTexture;

        /// <summary>
        /// Every particle ever made. It grows as needed and shrinks only through ClearParticles.
        /// </summary>
        private static List<Particle> particles = new List<Particle>();
        /// <summary>
        /// Result lists are reused on every query, so the list a caller gets is overwritten by its
        /// next call.
        /// </summary>
        private static List<Particle> activeParticles = new List<Particle>();
        private static List<Particle> particlesInView = new List<Particle>();

        private ParticleFactory() { }
        /// <summary>
        /// Only the first call uses z_game; later calls ignore their argument and return the
        /// existing instance.
        /// </summary>
        public static ParticleFactory getInstance(Game1 z_game)
        {
            if (instance == null)
            {
                game = z_game;
                particleLibrary = game.Content.Load<Texture2D>("Particles/particleLibrary");
                weaponParticleTexture = game.Content.Load<Texture2D>("Particles/weaponParticles");
                instance = new ParticleFactory();
            }

            return instance;
        }
        /// <summary>
        /// Returns null until the overload that takes the game has run.
        /// </summary>
        public static ParticleFactory getInstance()
        {
            return instance;
        }

        #region Pool
        /// <summary>
        /// Empties the pool entirely, so particles still on screen vanish and new objects are made
        /// afterwards.
        /// </summary>
        public static void ClearParticles()
        {
            particles.Clear();
            activeParticles.Clear();
            particlesInView.Clear();
        }

        public static List<Particle> GetActiveParticles()
        {
            activeParticles.Clear();
            foreach (Particle p in particles)
            {
                if (p.Alive)
                {
                    activeParticles.Add(p);
                }
            }
            return activeParticles;
        }

        /// <summary>
        /// Grows the camera view by two tiles on each side, so particles just off screen are still
        /// returned. Only the particle's position is tested, not its drawn size.
        /// </summary>
        public static List<Particle> GetActiveParticlesInView()
        {
            Rectangle view = Game1.Camera.ViewArea;
            view.Inflate(Game1.TileSize * 2, Game1.TileSize * 2);

            particlesInView.Clear();
            foreach (Particle p in particles)
            {
                if (p.Alive && view.Contains((int)p.Position.X, (int)p.Position.Y))
                {
                    particlesInView.Add(p);
                }
            }
            return particlesInView;
        }

        /// <summary>
        /// Linear scan for the first dead particle. The pool gets a new one only when every
        /// existing particle is alive.
        /// </summary>
        private Particle getOrMakeParticle()
        {
            foreach (Particle p in particles)
            {
                if (!p.Alive)
                {
                    return p;
                }
            }

            Particle particle = new Particle(game);
            particles.Add(particle);
            return particle;
        }
        #endregion

        /// <summary>
        /// Defaults give a still image: FPS 1 with maxFrame 0 keeps wrapping to frame 0. They also
        /// give no gravity and a white tint.
        /// </summary>
        public void MakeGenericParticle(Vector2 position, Vector2 velocity, Texture2D texture, Rectangle sourceRectangle, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed = 0f, Vector2 origin = default(Vector2), int FPS = 1, int maxFrame = 0, bool oneShot = false, float weight = 0f, Color color = default(Color))
        {
            Particle p = getOrMakeParticle();
            // A zero origin means "use the frame centre", so an exact top-left origin can't be
            // asked for. A default (transparent black) colour becomes white.
            p.setParameters(sourceRectangle, initScale, scaleFactor, initAlpha, fadeSpeed, initRot, rotationSpeed,
                origin == Vector2.Zero ? (Vector2?)null : origin,
                FPS, maxFrame, oneShot, weight, velocity,
                color == default(Color) ? Color.White : color,
                texture);
            // Position is set after arming because setParameters does not touch it.
            p.Teleport(position);
        }

        private static float randomRotation()
        {
            // Converts a random direction vector to an angle, giving a random starting rotation.
            return Entity.Vector2ToRadians(Entity.GetRandom360Vector2());
        }

        #region Explosions
        /// <summary>
        /// Layers a quick-fading smoke puff, an animated fireball and a growing ring, then adds
        /// five falling debris chunks.
        /// </summary>
        public void MakeP_BasicExplosion(Vector2 position)
        {
            // Alpha 224 at fade 32 lasts 7 updates, so the puff is short.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(0, 32, 68, 68), 4.5f, 1.025f, 224, 32, randomRotation(), 0, new Vector2(34, 34), 7, 0, true);
            // Fade 1 is too slow to matter, so this one-shot fireball lasts four frames at 47 ms
            // each, about 190 ms.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(0, 0, 32, 32), 5f, 1.025f, 224, 1, randomRotation(), 0, new Vector2(16, 16), 21, 3, true);
            // Ring growing 7.5% per update; from alpha 160 at fade 12 it lasts about 14 updates.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(68, 32, 37, 37), 5f, 1.075f, 160, 12, 0, 0, new Vector2(18.5f), 1, 0, false);
            for (int i = 0; i < 5; i++)
            {
                Vector2 direction = Entity.GetRandom360Vector2();
                // Debris starts 32 pixels out along its direction, flies outward and falls with
                // weight 1. Its image is picked from three 14-pixel rows.
                MakeGenericParticle(position + direction * 32f, direction * Game1.RandomNumber.Next(4, 16), particleLibrary,
                    new Rectangle(105, 32 + Game1.RandomNumber.Next(0, 3) * 14, 14, 14), 3f, 0.975f, 255, 20, 0, 0, new Vector2(7), 5, 0, true, 1f);
            }
        }

        /// <summary>
        /// A larger blast: a weapon-sheet flash, the basic explosion, and three extra fireballs
        /// placed 32 to 96 pixels out that drift outward.
        /// </summary>
        public void MakeP_Explosion(Vector2 position)
        {
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(96, 0, 48, 48), 4f, 1.1f, 80, 6, 0, 0, new Vector2(24, 24), 8, 1, true);
            MakeP_BasicExplosion(position);
            for (int i = 0; i < 3; i++)
            {
                Vector2 direction = Entity.GetRandom360Vector2();
                MakeGenericParticle(position + direction * Game1.RandomNumber.Next(32, 96), direction * 2, particleLibrary, new Rectangle(0, 0, 32, 32),
                    Game1.RandomNumber.Next(30, 50) / 10f, 1.025f, 224, 1, randomRotation(), 0, new Vector2(16, 16), 21, 3, true);
            }
        }

        public void MakeP_3_DroneSpawn(Vector2 position)
        {
            // Six frames at 16 fps, played once.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(0, 134, 32, 32), 5f, 1f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(68, 32, 37, 37), 2f, 1.075f, 192, 12, 0, 0, new Vector2(18.5f));
        }

        public void MakeP_3_DroneSpawnWarning(Vector2 position)
        {
            // Red ring that starts large and shrinks 5% per update, closing in on the spawn point.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(68, 32, 37, 37), 10f, 0.95f, 255, 6, 0, 0, new Vector2(18.5f), 1, 0, false, 0f, Color.Red);
        }

        /// <summary>
        /// Same red ring, with scale and shrink rate chosen by the caller.
        /// </summary>
        public void MakeP_6_DroneSpawnWarning(Vector2 position, float initScale, float scaleFactor)
        {
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(68, 32, 37, 37), initScale, scaleFactor, 255, 8, 0, 0, new Vector2(18.5f), 1, 0, false, 0f, Color.Red);
        }
        #endregion

        #region Blood, smoke, steam
        /// <summary>
        /// One large splat plus four droplets that fly out and fall with weight 1. The texture is
        /// supplied by the caller, but the region inside it is fixed.
        /// </summary>
        public void MakeP_BloodSplat(Vector2 position, Texture2D texture)
        {
            MakeP_BloodSplatMain(position, Game1.RandomNumber.Next(60, 90) / 10f, texture);
            for (int i = 0; i < 4; i++)
            {
                Vector2 direction = Entity.GetRandomVector2(-60, 60);
                MakeGenericParticle(position, direction * Game1.RandomNumber.Next(4, 10), texture, new Rectangle(208, 219, 20, 20),
                    Game1.RandomNumber.Next(30, 50) / 10f, 0.975f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1f);
            }
        }

        public void MakeP_BloodSplatMain(Vector2 position, float initScale, Texture2D texture)
        {
            MakeGenericParticle(position, Vector2.Zero, texture, new Rectangle(208, 219, 20, 20), initScale, 1.02f, 255, 12, randomRotation(), 0, new Vector2(10, 10));
        }

        public void makeP_SplitterBlood(Vector2 position, Vector2 velocity, Texture2D texture, bool forceSmall)
        {
            // forceSmall or a random coin flip picks the smaller scale range, otherwise the larger
            // one. Three 20-pixel images are picked at random.
            float initScale = (forceSmall || Game1.GetRandomBool()) ? Game1.RandomNumber.Next(30, 50) / 10f : Game1.RandomNumber.Next(60, 90) / 10f;
            MakeGenericParticle(position, velocity, texture, new Rectangle(Game1.RandomNumber.Next(0, 3) * 20, 160, 20, 20),
                initScale, 0.985f, 255, 4, randomRotation(), Game1.RandomNumber.Next(-10, 10) / 100f, new Vector2(10, 10), 1, 0, false, 1f);
        }

        public void MakeP_ChainsawSmoke(Vector2 position)
        {
            // Grey smoke that rises, drifts a little sideways, grows and spins slowly.
            MakeGenericParticle(position, new Vector2(Game1.RandomNumber.Next(-10, 10) / 10f, -1f), weaponParticleTexture, new Rectangle(96, 0, 48, 48),
                1.5f, 1.05f, 128, 8, randomRotation(), 0.05f, new Vector2(24, 24), 1, 0, false, 0f, new Color(128, 128, 128));
        }

        public void MakeP_FlameImpact(Vector2 position, Vector2? velocity)
        {
            // With no velocity given, the fire flies in a random direction.
            Vector2 v = velocity ?? Entity.GetRandom360Vector2();
            MakeGenericParticle(position, v * Game1.RandomNumber.Next(2, 5), particleLibrary, new Rectangle(0, 0, 32, 32),
                Game1.RandomNumber.Next(30, 45) / 10f, 1.02f, 224, 4, randomRotation(), 0, new Vector2(16, 16), 21, 3, true);
        }

        public void MakeP_FlameSmoke(Vector2 position, Vector2 velocity)
        {
            // Its weight of -0.05 makes gravity push this smoke the opposite way, slightly.
            MakeGenericParticle(position, velocity, weaponParticleTexture, new Rectangle(96, 0, 48, 48),
                2f, 1.04f, 128, 6, randomRotation(), 0, new Vector2(24, 24), 1, 0, false, -0.05f, new Color(96, 96, 96));
        }

        public void makeP_steamCloud(Vector2 position, Color color)
        {
            // Picks a random drift with a negative Y component.
            makeP_steamCloud(position, color, new Vector2(Game1.RandomNumber.Next(-10, 10) / 10f, -Game1.RandomNumber.Next(5, 20) / 10f));
        }

        public void makeP_steamCloud(Vector2 position, Color color, Vector2 velocity)
        {
            MakeGenericParticle(position, velocity, particleLibrary, new Rectangle(0, 32, 68, 68),
                Game1.RandomNumber.Next(30, 50) / 10f, 1.02f, 160, 4, randomRotation(), Game1.RandomNumber.Next(-5, 5) / 100f, new Vector2(34, 34), 1, 0, false, 0f, color);
        }

        public void MakeP_JumpEffect(Vector2 position)
        {
            // Two puffs moving left and right from the jump point.
            MakeGenericParticle(position, new Vector2(-3, 0), weaponParticleTexture, new Rectangle(200, 464, 30, 30), 3f, 1.03f, 160, 10, 0, 0, new Vector2(15, 15));
            MakeGenericParticle(position, new Vector2(3, 0), weaponParticleTexture, new Rectangle(200, 464, 30, 30), 3f, 1.03f, 160, 10, 0, 0, new Vector2(15, 15));
        }
        #endregion

        #region Weapons
        private void makeSparks(Vector2 position, Vector2 direction, int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Each spark turns the direction by a random angle of about ±45° and gets a random
                // speed. It is drawn along its own velocity, flickers between two frames and falls
                // with half weight.
                Vector2 v = Vector2.Transform(direction, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-45, 46))));
                v *= Game1.RandomNumber.Next(4, 10);
                MakeGenericParticle(position, v, weaponParticleTexture, new Rectangle(140, 488, 12, 12), 3f, 0.95f, 255, 16,
                    Entity.Vector2ToRadians(v), 0, new Vector2(6, 6), 24, 1, false, 0.5f);
            }
        }

        private void makeFlare(Vector2 position, Vector2 velocity, float initScale, byte fadeSpeed)
        {
            // The flare does not move: velocity only sets its angle, and it sits on an off-centre
            // origin.
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(0, 514, 66, 80), initScale, 1.035f, 192, fadeSpeed,
                Entity.Vector2ToRadians(velocity), 0, new Vector2(33, 48));
        }

        private void makeMuzzleSmoke(Vector2 position, Vector2 velocity, float initScale)
        {
            // Muzzle smoke drifts with the given velocity and starts at low alpha 80.
            MakeGenericParticle(position, velocity, weaponParticleTexture, new Rectangle(118, 514, 80, 80), initScale, 1.04f, 80, 8,
                randomRotation(), 0, new Vector2(40, 40));
        }

        public void MakeP_RevolverFlare(Vector2 position, Vector2 velocity)
        {
            makeFlare(position, velocity, 2.5f, 48);
            makeMuzzleSmoke(position, velocity, 1.5f);
        }

        public void MakeP_ShotgunFlare(Vector2 position, Vector2 velocity)
        {
            makeFlare(position, velocity, 4f, 32);
            makeMuzzleSmoke(position, velocity * 2, 2f);
            makeMuzzleSmoke(position, velocity, 2.5f);
        }

        public void MakeP_MinigunFlare(Vector2 position, Vector2 velocity)
        {
            makeFlare(position, velocity, 1.5f, 96);
        }

        public void MakeP_RevolverTrail(Vector2 position, Vector2 velocity)
        {
            // Static streak segment aligned to velocity that shrinks 10% per update and fades
            // quickly.
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(140, 488, 12, 12), 3f, 0.9f, 192, 24,
                Entity.Vector2ToRadians(velocity), 0, new Vector2(6, 6));
        }

        public void MakeP_MinigunStreak(Vector2 position, Vector2 velocity, float length)
        {
            Vector2 direction = velocity;
            direction.Normalize();
            // Places a segment every 48 pixels along the shot. A length of 100 gives segments at
            // 0, 48 and 96.
            for (float d = 0; d < length; d += 48)
            {
                MakeP_RevolverTrail(position + direction * d, direction);
            }
        }

        public void MakeP_MinigunShellCase(Vector2 position, float direction)
        {
            // Ejects the case up and to the side opposite the sign of direction. A direction of 0
            // gives no sideways motion. Spin follows the sideways speed.
            Vector2 v = new Vector2(-Math.Sign(direction) * Game1.RandomNumber.Next(2, 6), -Game1.RandomNumber.Next(5, 9));
            MakeGenericParticle(position, v, weaponParticleTexture, new Rectangle(152, 488, 6, 12), 4f, 1f, 255, 4,
                randomRotation(), v.X * 0.1f, new Vector2(3, 6), 1, 0, false, 1f);
        }

        public void MakeP_MinigunHit(Vector2 position)
        {
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(96, 0, 48, 48), 1f, 1.1f, 192, 48, randomRotation(), 0, new Vector2(24, 24));
            makeSparks(position, Entity.GetRandom360Vector2(), 2);
        }

        public void MakeP_ShotgunHit(Vector2 position)
        {
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(66, 514, 52, 52), 1.5f, 1.05f, 224, 40, randomRotation(), 0, new Vector2(26, 26));
        }

        public void MakeP_RevolverBounce(Vector2 position, Vector2 velocity, int bounces)
        {
            Vector2 direction = velocity;
            direction.Normalize();
            // Flash size and spark count grow with the bounce count: 2 bounces gives scale 2.0 and
            // 4 sparks.
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(66, 514, 52, 52), 1f + bounces * 0.5f, 1.05f, 224, 40, randomRotation(), 0, new Vector2(26, 26));
            makeSparks(position, direction, 2 + bounces);
        }

        public void MakeP_GrappleImpact(Vector2 position, Vector2 velocity)
        {
            Vector2 direction = velocity;
            direction.Normalize();
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(96, 0, 48, 48), 2f, 1.08f, 160, 16, randomRotation(), 0, new Vector2(24, 24));
            makeSparks(position, direction, 4);
        }

        public void MakeP_KatanaImpact(Entity other)
        {
            // Effect is centred on the struck entity rather than on a given point.
            MakeGenericParticle(other.Center, Vector2.Zero, weaponParticleTexture, new Rectangle(66, 514, 52, 52), 3f, 1.05f, 255, 24, randomRotation(), 0, new Vector2(26, 26));
            makeSparks(other.Center, Entity.GetRandom360Vector2(), 3);
        }

        public void MakeP_LaserBeginning(Vector2 position, float rotation)
        {
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(66, 514, 52, 52), 2.5f, 1f, 255, 32, rotation, 0, new Vector2(26, 26));
        }

        public void MakeP_LaserImpact(Vector2 position)
        {
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(96, 0, 48, 48), 2f, 1.1f, 224, 32, randomRotation(), 0, new Vector2(24, 24));
            makeSparks(position, Entity.GetRandom360Vector2(), 3);
        }

        public void MakeP_RocketTrail(Vector2 position, Vector2 velocity)
        {
            // The flame is angled along the reversed velocity so it points back from the rocket,
            // and the smoke layer is added on top.
            MakeGenericParticle(position, Vector2.Zero, weaponParticleTexture, new Rectangle(0, 514, 66, 80), 2f, 0.95f, 192, 48,
                Entity.Vector2ToRadians(-velocity), 0, new Vector2(33, 48));
            MakeP_RocketTrail_JustSmoke(position, velocity);
        }

        public void MakeP_RocketTrail_JustSmoke(Vector2 position, Vector2 velocity)
        {
            // Smoke drifts backwards at 10% of the rocket's velocity, plus a small random jitter.
            MakeGenericParticle(position, -velocity * 0.1f + Entity.GetRandom360Vector2() * 0.5f, weaponParticleTexture, new Rectangle(118, 514, 80, 80),
                1.5f, 1.03f, 128, 6, randomRotation(), 0, new Vector2(40, 40), 1, 0, false, 0f, new Color(160, 160, 160));
        }
        #endregion

        #region Bosses
        public void MakeP_sBotSmallFlash(Vector2 position, Texture2D bossTexture)
        {
            // The three flash sizes share one six-frame strip and differ in scale and frame rate;
            // larger flashes play more slowly.
            MakeGenericParticle(position, Vector2.Zero, bossTexture, new Rectangle(0, 148, 32, 32), 2f, 1f, 255, 1, randomRotation(), 0, new Vector2(16, 16), 24, 5, true);
        }

        public void MakeP_sBotBigFlash(Vector2 position, Texture2D bossTexture)
        {
            MakeGenericParticle(position, Vector2.Zero, bossTexture, new Rectangle(0, 148, 32, 32), 5f, 1f, 255, 1, randomRotation(), 0, new Vector2(16, 16), 16, 5, true);
        }

        public void MakeP_sBotReallyBigFlash(Vector2 position, Texture2D bossTexture)
        {
            MakeGenericParticle(position, Vector2.Zero, bossTexture, new Rectangle(0, 148, 32, 32), 10f, 1.01f, 255, 1, randomRotation(), 0, new Vector2(16, 16), 12, 5, true);
            // The biggest flash also adds the growing ring from the general sheet.
            MakeGenericParticle(position, Vector2.Zero, particleLibrary, new Rectangle(68, 32, 37, 37), 5f, 1.075f, 160, 12, 0, 0, new Vector2(18.5f));
        }

        public void MakeP_sBotMuzzleFlash(Vector2 position, Vector2 direction, Texture2D bossTexture)
        {
            MakeGenericParticle(position, direction * 2, bossTexture, new Rectangle(0, 148, 32, 32), 3f, 1.02f, 255, 1, Entity.Vector2ToRadians(direction), 0, new Vector2(16, 16), 24, 5, true);
        }

        public void MakeP_sBotMissileTrail(Vector2 position, Texture2D bossTexture)
        {
            // Picks one of four 20-pixel trail images at random.
            MakeGenericParticle(position, Vector2.Zero, bossTexture, new Rectangle(112 + 20 * Game1.RandomNumber.Next(0, 4), 128, 20, 20),
                3f, 1.03f, 160, 12, randomRotation(), 0, new Vector2(10, 10));
        }

        /// <summary>
        /// The lava rock sizes trade scale for speed: larger rocks get lower launch speeds.
        /// </summary>
        public void makeP_LavaRockLarge(Vector2 center, Vector2 direction, Texture2D bossTexture)
        {
            makeLavaRock(center, direction, bossTexture, 5f, Game1.RandomNumber.Next(12, 18));
        }

        public void makeP_LavaRockMedium(Vector2 center, Vector2 direction, Texture2D bossTexture)
        {
            makeLavaRock(center, direction, bossTexture, 4f, Game1.RandomNumber.Next(15, 21));
        }

        public void makeP_LavaRockSmall(Vector2 center, Vector2 direction, Texture2D bossTexture)
        {
            makeLavaRock(center, direction, bossTexture, 3f, Game1.RandomNumber.Next(18, 24));
        }

        private void makeLavaRock(Vector2 center, Vector2 direction, Texture2D bossTexture, float initScale, int speed)
        {
            // Rock falls with weight 1, spins at a random rate and fades only slowly (2 per
            // update).
            MakeGenericParticle(center, direction * speed, bossTexture, new Rectangle(194, 120, 26, 26), initScale, 1f, 255, 2, randomRotation(), Game1.RandomNumber.Next(-20, 20) / 100f,
                new Vector2(13, 13), 1, 0, false, 1f);
            // Each rock also throws a chunk along the same direction, 2 units slower.
            makeP_lavaChunk(center, direction * (speed - 2), bossTexture);
        }

        public void makeP_lavaChunk(Vector2 position, Vector2 velocity, Texture2D texture)
        {
            MakeGenericParticle(position, velocity, texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(40, 60) / 10f, 0.975f, 224, 2, 0, 0, new Vector2(6, 6), 1, 0, false, 1.5f);
        }

        public void makeP_bossLavaChunk(Vector2 position, Vector2 velocity, Texture2D texture)
        {
            // Scale comes from a whole-number random draw, so boss chunks are larger than the ones
            // from makeP_lavaChunk.
            MakeGenericParticle(position, velocity, texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 224, 1, 0, 0, new Vector2(6, 6), 1, 0, false, 1.5f);
        }

        public void makeP_bossLavaChunkBig(Vector2 position, Vector2 velocity, Texture2D texture)
        {
            MakeGenericParticle(position, velocity, texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(10, 14), 0.98f, 224, 1, 0, 0, new Vector2(6, 6), 1, 0, false, 1.5f);
            // The big variant adds a static splash that grows and fades at the launch point.
            MakeGenericParticle(position, Vector2.Zero, texture, new Rectangle(250, 0, 60, 60), 6f, 1.015f, 224, 12, 0, 0, new Vector2(30, 30));
        }

        public void makeP_eggShellPiece(Vector2 position, Vector2 velocity, Texture2D texture)
        {
            // One of five shell images, spinning in proportion to its sideways speed and falling
            // with weight 1.
            MakeGenericParticle(position, velocity, texture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                Game1.RandomNumber.Next(30, 50) / 10f, 1f, 255, 3, randomRotation(), velocity.X * 0.05f, new Vector2(10, 10), 1, 0, false, 1f);
        }
        #endregion
    }

}
