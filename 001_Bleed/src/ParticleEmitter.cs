/*
 * A base entity that emits particles at a fixed rate for a set time. It is updated even when off
 * screen, ignores collisions and draws nothing itself. SetParameters arms it, and subclasses
 * override spawnParticle to make the actual particles.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class ParticleEmitter : Entity
    {
        protected Texture2D particleTexture;
        protected int particlesPerSec;
        private int lifeTime;
        private int spawnTimer;

        public ParticleEmitter()
        {
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            collidesWithTiles = false;
        }

        public void SetParameters(int particlesPerSec, int lifeTime)
        {
            this.particlesPerSec = particlesPerSec;
            this.lifeTime = lifeTime;
            spawnTimer = 0;
            Alive = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!Alive)
            {
                return;
            }

            // Accumulates elapsed milliseconds times the rate, and each 1000 collected means one
            // particle. At 30 per second, a 16 ms update adds 480, so a particle comes roughly
            // every second or third update.
            spawnTimer += elapsedTimeMilliseconds * particlesPerSec;
            // The rate check keeps a zero or negative rate from spawning anything.
            while (particlesPerSec > 0 && spawnTimer >= 1000)
            {
                spawnTimer -= 1000;
                spawnParticle();
            }

            // The emitter stops after lifeTime milliseconds, and any particles it already made
            // live on.
            lifeTime -= elapsedTimeMilliseconds;
            if (lifeTime <= 0)
            {
                Alive = false;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
        }

        protected virtual void spawnParticle()
        {
        }
    }
}
