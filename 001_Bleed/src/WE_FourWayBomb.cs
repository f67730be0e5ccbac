/*
 * A timed bomb entity that counts down from 4, then fires beams in the four cardinal directions.
 * customUpdate moves it through three phases (countdown, fading warning, then laser until it
 * dies), and customDraw picks the sprites from the same shared state. trigger casts the four rays
 * once, and both drawWarning and drawLaser reuse those stored rays. fxScale and fxRotation drive a
 * flare that pulses at the beam ends.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace RenneVel {
    public class WE_FourWayBomb : WorldEntity {
        private Texture2D texture;

        /// <summary>
        /// Digit shown on the bomb; it also picks the sprite row in customDraw, so count 3 reads
        /// source y 42.
        /// </summary>
        int count = 4;
        /// <summary>
        /// Counts down from COUNT_TIME per digit, then is set to -EXPLODE_TIME by trigger and
        /// counts back up to zero while the laser is active.
        /// </summary>
        int countTimer;
        private bool triggered = false;
        private int warningTimer = 0;
        private int WARNING_TIME = 600;
        private float warningScaleX = 4f;
        private int warningAlpha = 0;

        private const int COUNT_TIME = 350;
        private const int EXPLODE_TIME = 1400;

        private Ray rayUp = new Ray();
        private Ray rayDown = new Ray();
        private Ray rayLeft = new Ray();
        private Ray rayRight = new Ray();

        int animFrame = 0;
        int animTimer;

        /// <summary>
        /// Starts at 0 and stays 0, since 0 * 1.075 is 0, until the first 62 ms reset sets it to 3.
        /// Reset does not restore it.
        /// </summary>
        private float fxScale = 0f;
        private int fxTimer;
        private float fxRotation;

        public WE_FourWayBomb() {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 160;
            height = 160;
            Weight = 0;

            ignoreAllCollisions = true;
            alwaysUpdate = true;

            // Runs before the texture load; Reset only touches timers and counters.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        public override void Reset() {
            triggered = false;
            warningTimer = 0;
            warningScaleX = 4f;
            warningAlpha = 0;
            countTimer = COUNT_TIME;
            count = 4;

            animFrame = 0;
            animTimer = 0;
            fxTimer = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds) {
            if (!triggered) {   // count down to explode
                countTimer -= elapsedTimeMilliseconds;
                if (countTimer <= 0) {
                    count--;
                    countTimer = COUNT_TIME;

                    // Five 350 ms steps take count from 4 to -1, so the bomb triggers about 1750
                    // ms after Reset.
                    if (count < 0) trigger();
                }
            } else {
                if (warningTimer < WARNING_TIME) {
                    warningTimer += elapsedTimeMilliseconds;
                    // Each update moves the beam width 20% of the way toward a random target
                    // between 6.4 and 12.8, which makes it flicker.
                    warningScaleX = MathHelper.Lerp(warningScaleX, Game1.RandomNumber.Next(64, 128) * 0.1f, 0.2f);
                    // Alpha ramps linearly across the warning; at 300 ms of 600 it is 125.
                    warningAlpha = (int)((float)warningTimer / (float)WARNING_TIME * 250f);
                } else {
                    // countTimer starts this phase at -1400, so the laser stays up for about
                    // EXPLODE_TIME before the entity is marked dead.
                    countTimer += elapsedTimeMilliseconds;

                    if (countTimer >= 0) die();
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            animTimer += elapsedTimeMilliseconds;
            // Steps through frames 0 to 4, which index 26-pixel-wide beam columns in drawLaser.
            if (animTimer >= 5) {
                animTimer = 0; animFrame++;

                if (animFrame > 4)
                    animFrame = 0;
            }

            // Grows fxScale by 7.5% per update, scaled by Game1.TimeSpeed.
            float goal = fxScale * 1.075f;
            float speed = (goal - fxScale) * Game1.TimeSpeed;
            fxScale += speed;

            fxTimer += elapsedTimeMilliseconds;
            // Every 62 ms the flare snaps back to scale 3 with a new random angle, giving a
            // pulsing burst.
            if (fxTimer >= 62) {
                fxRotation = Vector2ToRadians(GetRandom360Vector2());
                fxScale = 3f;
                fxTimer = 0;
            }
        }

        private void trigger() {
            count = 0;
            triggered = true;
            // The negative value keeps countTimer below 200 after triggering, so the digit row for
            // count 0 stays drawn without blinking.
            countTimer = 0 - EXPLODE_TIME;

            bool hitPlayerTwo;
            // Rays are cast once, from Center at trigger time; the beams do not follow later
            // movement and the player-two result is discarded.
            rayUp.FindPlayerCollision(Center, new Vector2(0, -1), true, true, out hitPlayerTwo);
            rayDown.FindPlayerCollision(Center, new Vector2(0, 1), true, true, out hitPlayerTwo);
            rayLeft.FindPlayerCollision(Center, new Vector2(-1, 0), true, true, out hitPlayerTwo);
            rayRight.FindPlayerCollision(Center, new Vector2(1, 0), true, true, out hitPlayerTwo);
        }

        void die() {
            Alive = false;
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            spriteBatch.Draw(texture, Center, new Rectangle(168, 72, 48, 48), Color.White, 0f, new Vector2(24, 24), 4f, SpriteEffects.None, 0);

            // Before triggering, countTimer runs from 350 down to 0, so the digit shows only in
            // the last 200 ms of each step and blinks.
            if (countTimer < 200) {
                spriteBatch.Draw(texture, Center, new Rectangle(248, (count * 14), 14, 14),
                    Color.White, 0f, new Vector2(7, 7), 4f, SpriteEffects.None, 0);
            }

            if (triggered) {
                if (warningTimer < WARNING_TIME) {
                    drawWarning(spriteBatch, rayUp);
                    drawWarning(spriteBatch, rayDown);
                    drawWarning(spriteBatch, rayLeft);
                    drawWarning(spriteBatch, rayRight);
                } else {
                    drawLaser(spriteBatch, rayUp);
                    drawLaser(spriteBatch, rayDown);
                    drawLaser(spriteBatch, rayLeft);
                    drawLaser(spriteBatch, rayRight);
                }
            }

            base.customDraw(spriteBatch);
        }

        void drawWarning(SpriteBatch spriteBatch, Ray ray) {
            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(146, 156, 80, 80),
                new Color(255, 255, 255, (int)(byte)warningAlpha), Vector2ToRadians(-ray.Direction), new Vector2(40, 40), fxScale,
                SpriteEffects.None, 0);

            // The 150-pixel-tall strip is stretched by Length / 150 so it spans the whole ray; the
            // origin sits at its top middle.
            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(138, 157, 8, 150),
                new Color(255, 255, 255, (int)(byte)warningAlpha), Vector2ToRadians(ray.Direction * new Vector2(-1, 1)),
                new Vector2(4, 1), new Vector2(warningScaleX, ray.Length / 150f),
                SpriteEffects.None, 0);

            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(146, 156, 80, 80),
                new Color(255, 255, 255, (int)(byte)warningAlpha), Vector2ToRadians(-ray.Direction), new Vector2(40, 40), fxScale * 0.8f,
                SpriteEffects.None, 0);
        }

        void drawLaser(SpriteBatch spriteBatch, Ray ray) {
            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(146, 156, 80, 80),
                new Color(255, 255, 255, 224), Vector2ToRadians(ray.Direction), new Vector2(40, 40), fxScale,
                SpriteEffects.None, 0);

            spriteBatch.Draw(texture, ray.EndPoint, new Rectangle(146, 236, 80, 80),
                new Color(255, 255, 255, 224), fxRotation, new Vector2(40, 40), fxScale,
                SpriteEffects.None, 0);

            // The animated core beam uses a fixed width scale of 6 instead of the warning jitter.
            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(animFrame * 26, 157, 26, 150),
                new Color(255, 255, 255, 255), Vector2ToRadians(ray.Direction * new Vector2(-1, 1)),
                new Vector2(13, 1), new Vector2(6, ray.Length / 150f),
                SpriteEffects.None, 0);

            // With equal layer depth, these later full-opacity, smaller flares sit over the
            // translucent ones drawn first.
            spriteBatch.Draw(texture, ray.StartPoint, new Rectangle(146, 156, 80, 80),
                new Color(255, 255, 255, 255), Vector2ToRadians(ray.Direction), new Vector2(40, 40), fxScale * 0.8f,
                SpriteEffects.None, 0);

            spriteBatch.Draw(texture, ray.EndPoint, new Rectangle(146, 236, 80, 80),
                new Color(255, 255, 255, 255), fxRotation, new Vector2(40, 40), fxScale,
                SpriteEffects.None, 0);
        }
    }
}
