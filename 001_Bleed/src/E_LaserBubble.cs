/*
 * Bubble enemy that drifts inside a rectangular arena, losing speed each update and bouncing off
 * the arena edges. Activate arms it: a countdown starts, a glow layer fades in and the animation
 * speeds up. When the countdown runs out, it plays a shot sound, launches a laser projectile
 * toward the player and dies. Any death plays a pop sound and spawns burst particles. The bounds
 * start at zero until SetParameters supplies them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    public class E_LaserBubble : Enemy {

        private Texture2D texture;
        private int frameX, frameTimer;

        private const int SHOT_SPEED = 16;

        private int ARENA_MIN_X = 0;
        private int ARENA_MIN_Y = 0;

        private int ARENA_MAX_X = 0;
        private int ARENA_MAX_Y = 0;

        public E_LaserBubble() {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;

            this.Health = 8;
            MAX_HEALTH = 8;

            alwaysUpdate = true;

            DAMAGE = (int)(10f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        public override void Reset() {
            // A random starting frame from 0 to 3 keeps several bubbles from animating in step.
            frameX = Game1.RandomNumber.Next(0, 4);
            frameTimer = 0;

            // Clearing the countdown and glow returns a reused bubble to idle, so Activate can arm
            // it again.
            countdownTimer = 0;
            alpha = 0;
            base.Reset();
        }

        public void SetParameters(int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y) {
            this.ARENA_MIN_X = ARENA_MIN_X;
            this.ARENA_MIN_Y = ARENA_MIN_Y;
            this.ARENA_MAX_X = ARENA_MAX_X;
            this.ARENA_MAX_Y = ARENA_MAX_Y;
        }

        private float alpha = 0;

        private int countdownTimer = 0;
        public override void customUpdate(int elapsedTimeMilliseconds) {
            // The step is (0.95v - v) * TimeSpeed, that is -0.05v * TimeSpeed; at TimeSpeed 1 a
            // velocity of 10 drops to 9.5 in one update.
            Vector2 dumpCenterVelocity = ((Velocity * 0.95f) - Velocity) * Game1.TimeSpeed;
            Velocity += dumpCenterVelocity;

            // Leaving the arena on an axis snaps Center back onto that edge and flips that
            // velocity component, so the bubble bounces instead of escaping. Until SetParameters
            // runs, all four bounds are 0 and the clamp pins Center to the origin.
            if (Center.X < ARENA_MIN_X || Center.X > ARENA_MAX_X) {
                Center = new Vector2(MathHelper.Clamp(Center.X, ARENA_MIN_X, ARENA_MAX_X), Center.Y);
                Velocity.X *= -1;
            }

            if (Center.Y < ARENA_MIN_Y || Center.Y > ARENA_MAX_Y) {
                Center = new Vector2(Center.X, MathHelper.Clamp(Center.Y, ARENA_MIN_Y, ARENA_MAX_Y));
                Velocity.Y *= -1;
            }

            if (countdownTimer > 0) {
                countdownTimer -= elapsedTimeMilliseconds;

                // Firing happens in the same update that the timer crosses zero. The timer is then
                // at or below zero, so this branch is not entered again until Activate re-arms it.
                if (countdownTimer <= 0) {
                    fire();
                }

                // The glow rises by 20 per TimeSpeed unit and is held within 0 to 255; at
                // TimeSpeed 1 it reaches 240 after 12 updates and is clamped to 255 on the 13th.
                alpha += 20 * Game1.TimeSpeed;
                if (alpha < 0) {
                    alpha = 0;
                }
                if (alpha > 255) {
                    alpha = 255;
                }

                // While charging, the timer gains four extra times the elapsed time, so frames
                // advance five times as fast.
                frameTimer += elapsedTimeMilliseconds * 4;
            }

            frameTimer += elapsedTimeMilliseconds;
            // The threshold is redrawn every update as 1000 / Next(1, 10): 1000 ms for a roll of
            // 1, down to 111 ms for a roll of 9, which gives an irregular flicker.
            if (frameTimer >= 1000 / Game1.RandomNumber.Next(1, 10)) {
                frameX++;
                if (frameX > 3) {
                    frameX = 0;
                }
                frameTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public void Activate(int countdownTimer) {
            // An armed bubble ignores further calls, so its countdown is never restarted; a dead
            // bubble is never armed.
            if (this.countdownTimer > 0) {
                return;
            }

            if (!Alive)
                return;

            // A warning particle marks the bubble. A random 0 to 191 ms is added to the delay,
            // which spreads out the shots of bubbles armed in the same update.
            ParticleFactory.getInstance().MakeP_3_DroneSpawnWarning(Center); this.countdownTimer = countdownTimer + Game1.RandomNumber.Next(0, 192);
        }

        private void fire() {
            MIRIZOAudioEngine.GetInstance().PlaySound("robot_shoot5");
            // The shot travels along the normalized direction to the player at SHOT_SPEED.
            EntityFactory.getInstance().makeEB_LaserBubble_Laser(Center, NormalizedVectorFacingPlayer, SHOT_SPEED);
            Die();
        }

        protected override void Die() {
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hop");
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(216, 64, 32, 32), 4f, 1.05f, 255, 1, Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(16, 16), 12, 0, true, 0f, Color.White);
            Vector2 rand = Vector2.Zero;
            for (int times = 0; times < 3; times++) {
                rand = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (rand * 16), rand * 32, texture, new Rectangle(128, 8, 4, 4), 8f, 0.75f, 224, 12, 0, 0, new Vector2(2, 2), 1, 1, false, 1f, Color.White);
            }
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            spriteBatch.Draw(texture, Center, new Rectangle(120 + frameX * 24, 0, 24, 24), Color.White, 0, new Vector2(12, 12), 5f, SpriteEffects.None, 0);
            // The second layer draws the same frame from the row at y 48, tinted with the charge
            // alpha, so it shows over the base sprite as the countdown runs.
            spriteBatch.Draw(texture, Center, new Rectangle(120 + frameX * 24, 48, 24, 24), new Color(255, 255, 255, (int)alpha), 0, new Vector2(12, 12), 5f, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
