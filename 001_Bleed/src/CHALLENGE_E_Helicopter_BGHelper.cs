/*
 * Draws a background helicopter that tilts with its direction of travel and drops bombs at a
 * difficulty-set rate while its center is inside the arena span. It never collides, cannot be hurt
 * and updates even off screen. customUpdate sets the tilt, fires, runs the base update, then steps
 * the body flash and rotor animations. customDraw reads the same tilt to place the rotor on the
 * body.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CHALLENGE_E_Helicopter_BGHelper : Enemy
    {
        Texture2D texture;
        private int topRotorFrame;
        private int topRotorTimer;

        public CHALLENGE_E_Helicopter_BGHelper()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 256;
            height = 256;
            Weight = 0;
            Knockback = 0;
            Invincible = true;
            Unflinching = true;
            alwaysUpdate = true;
            ignoreAllCollisions = true;

            Health = 9999;
            MAX_HEALTH = 9999;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
        }

        public override void Reset()
        {
            topRotorFrame = 0;
            topRotorTimer = 0;
            bodyFrame = 0;
            animTimer = 0;

            base.Reset();
        }

        /// <summary>
        /// Bombs are fired only while Center.X lies strictly between these two x values.
        /// </summary>
        private const int ARENA_LEFT = 384;
        private const int ARENA_RIGHT = 2496;

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Zero horizontal velocity counts as moving left and gets the -20 degree tilt.
            if (Velocity.X > 0)
            {
                rotation = MathHelper.ToRadians(20);
            }
            else
            {
                rotation = MathHelper.ToRadians(-20);
            }

            if (Center.X > ARENA_LEFT)
            {
                if (Center.X < ARENA_RIGHT)
                {
                    shotTimer += elapsedTimeMilliseconds;
                    // The interval in milliseconds is 1000 divided by the barrage rate, so a rate
                    // of 4 drops a bomb about every 250 ms. Resetting the timer to zero drops any
                    // overshoot, so the real gap runs slightly longer.
                    if (shotTimer > 1000 / MIRIZODifficultyEngine.GetInstance().Heli_BarragePerSecond)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("heli_bombShoot");
                        EntityFactory.getInstance().makeE_HeliBomb(this.Center);
                        // Frame 2 is the firing pose. The countdown below steps it back through 1
                        // to 0, one frame each time more than 50 ms pass.
                        bodyFrame = 2;

                        shotTimer = 0;
                    }
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);

            if (bodyFrame > 0)
            {
                animTimer += elapsedTimeMilliseconds;
                if (animTimer > 50)
                {
                    animTimer = 0;
                    bodyFrame--;
                }
            }

            topRotorTimer += elapsedTimeMilliseconds;
            if (topRotorTimer > 12)
            {
                topRotorFrame++;

                if (topRotorFrame > 3)
                {
                    topRotorFrame = 0;
                }

                topRotorTimer = 0;
            }
        }

        float rotation = 0;
        int shotTimer = 0;
        int bodyFrame;
        int animTimer;

        private Vector2 topRotorPos
        {
            get
            {
                // The rotor mount sits at (-24, -144) from the center and is rotated by the same
                // tilt as the body, so the rotor stays attached as the body leans.
                return Center + Vector2.Transform(new Vector2(-6, -36f) * 4, Matrix.CreateRotationZ(rotation));
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(236, bodyFrame * 120, 120, 120), new Color(180, 180, 200), rotation, new Vector2(60), 3f, SpriteEffects.None, 0);
            // The 16 by 204 rotor strip is turned an extra 90 degrees to lie across the body and
            // pivots on its own center (8, 102).
            spriteBatch.Draw(texture, topRotorPos, new Rectangle(162 + topRotorFrame * 16, 0, 16, 204), new Color(180, 180, 200), rotation + MathHelper.ToRadians(90), new Vector2(8, 102), 2.5f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
