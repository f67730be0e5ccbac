/*
 * Enemy projectile that flickers between two animation frames while it flies and removes itself
 * after about two seconds of updates. customUpdate drives both the animation timer and the
 * lifetime timer, then hands off to the base bullet update. Reset zeroes those timers so a reused
 * instance starts over. Die spawns a burst particle before it checks Alive, so the particle
 * appears even when the bullet is already marked dead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace RenneVel
{
    public class EB_RoboEnergyBall : EnemyBullet
    {
        const int LIFE_TIME = 2000;
        int frameX;
        int animTimer;
        public bool Yellow = false;
        int lifeTimer = 0;
        public EB_RoboEnergyBall() : base()
        {
            width = 32;
            height = 32;
            Weight = 0f;
            drawOnTop = true;
            DAMAGE = 10;
        }

        public override void Reset()
        {
            lifeTimer = 0;
            animTimer = 0;
            frameX = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            animTimer += elapsedTimeMilliseconds;
            // Each time 41 ms or more has built up, the frame toggles 0 → 1 → 0, which picks
            // source x 130 or 146 in customDraw.
            if (animTimer >= 41) { animTimer = 0; frameX++; if (frameX > 1) { frameX = 0; } }

            lifeTimer += elapsedTimeMilliseconds;
            // Alive is cleared before Die is called, so Die returns early after the particle: on
            // expiry the sound and base.Die do not run.
            if(lifeTimer > LIFE_TIME)
            {
                Alive = false;
                Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(130 + (frameX * 16), 324, 16, 16), Color.White, 0, new Vector2(8), 4.25f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            //spawn particle
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(130, 340, 16, 16), 5.5f, 1f, 255, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(8), 24, 2, true, 0f, Color.White);
            //die
            if (!Alive) { return; }
            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");
            base.Die();
        }
    }

}
