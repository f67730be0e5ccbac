/*
 * A lava geyser that, once triggered, runs a fixed 4.75-second cycle. It spends two seconds
 * building camera shake and rumble, then 1.75 seconds firing lava balls every 100 to 250 ms under
 * full shake, then one second cooling down. Steam puffs come out through the whole cycle, and the
 * animation uses one frame set while idle and another while active. MakeActive starts a cycle only
 * when none is running, and Reset leaves the cycle timers untouched.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_LavaGeyser : WorldEntity
    {

        #region Constructor

        public WE_LavaGeyser()
            : base()
        {
            width = 64;
            height = 64;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
        }
        #endregion
        int rotation_Deg = 0;
        const int ROT_VARIANCE_DEG = 25, LAUNCH_SPEED_MIN = 10, LAUNCH_SPEED_MAX = 18;
        const int WARNING_TIME = 2000, ACTIVE_TIME = 1750, COOLDOWN_TIME = 1000, SPAWN_TIME_MIN = 100, SPAWN_TIME_MAX = 250;
        /// <summary>
        /// activeTimer starts at 5000, which is past the 4750 ms cycle length, so a new geyser sits
        /// idle until MakeActive is called.
        /// </summary>
        int activeTimer = 5000, spawnTimer = 0, animTimer = 0, animFrameY;
        const int FX_PER_SEC = 10;
        int fxTimer = 0;
        #region Public
        public void SetParameters(int rotation_Deg)
        {
            this.rotation_Deg = rotation_Deg;
        }

        private void fireLavaBall()
        {
            // The spit sound plays only within 1200 pixels of the player and while three or fewer
            // copies are playing; the lava ball is fired either way.
            Vector2 dist = (this.Center) - (Game1.Player.Center);
            if (dist.Length() <= 1200 && MIRIZOAudioEngine.GetInstance().HowManyActive("geyser_spit") <= 3)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("geyser_spit");
            }
            // Straight up is rotated by rotation_Deg plus or minus up to 25 degrees; with
            // rotation_Deg 0, a ball leaves anywhere from -25 to +25 degrees around vertical, at a
            // speed of 10 to 18.
            Vector2 launchVector = Vector2.Transform(new Vector2(0,-1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(rotation_Deg- ROT_VARIANCE_DEG, rotation_Deg+ ROT_VARIANCE_DEG))));
            launchVector.Normalize();
            launchVector = (launchVector * (float)Game1.RandomNumber.Next(LAUNCH_SPEED_MIN, LAUNCH_SPEED_MAX));
            EntityFactory.getInstance().makeE_LavaBall(this.Center, launchVector);
        }

        public void MakeActive()
        {
            // Calls made during a running cycle are ignored, so repeated triggers cannot restart
            // or extend it.
            if (activeTimer < WARNING_TIME + ACTIVE_TIME + COOLDOWN_TIME)
                return;

            activeTimer = 0;
            spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);
        }
        public override void Reset()
        {

            base.Reset();
        }
        #endregion

        #region Private
        private void spawnSteam()
        {
            Vector2 launchVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation_Deg+Game1.RandomNumber.Next(-25, 25))));
            launchVector.Normalize();
            ParticleFactory.getInstance().MakeGenericParticle(this.Center + launchVector * 80, launchVector * (float)Game1.RandomNumber.Next(6, 12),
                game.CurrentLevel.EntityTexture, new Rectangle(72, 332, 34, 34), 4f, 1.05f, 128, 5, MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)), 1.5f, new Vector2(17, 17), 1, 0, false, -1f, Color.White);
        }
        #endregion

        #region Interface
        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            #region Spawn particles during active
            // activeTimer stops advancing once it reaches 4750, because it is only increased
            // inside this block.
            if (activeTimer < WARNING_TIME + ACTIVE_TIME + COOLDOWN_TIME)
            {
                fxTimer += elapsedTimeMilliseconds;
                // Steam reuses the 100 ms spawn minimum as its interval, so a puff comes out
                // slightly more often than every 100 ms.
                if (fxTimer > SPAWN_TIME_MIN)
                {
                    spawnSteam();
                    fxTimer = 0;
                }

                activeTimer += elapsedTimeMilliseconds;
                #region Spawn lavaballs
                if (activeTimer < WARNING_TIME)
                {
                    // The shake grows linearly with warning progress: at 1000 ms it is 10, and the
                    // rumble strengths are 0.3 and 0.1.
                    Game1.Camera.Shake(Vector2.Zero, (float)((float)activeTimer / (float)WARNING_TIME) * 20);
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, 250f,
                            0.9f, new Vector2(((float)activeTimer / WARNING_TIME) * .6f, ((float)activeTimer / WARNING_TIME) * .2f));
                }
                else if (activeTimer < WARNING_TIME + ACTIVE_TIME)
                {
                    Game1.Camera.Shake(Vector2.Zero,20, 0.9f);
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, 250f,
                          0.9f, new Vector2(.6f, .2f));

                    spawnTimer -= elapsedTimeMilliseconds;
                    if (spawnTimer <= 0)
                    {
                        fireLavaBall();
                        spawnTimer = Game1.RandomNumber.Next(SPAWN_TIME_MIN, SPAWN_TIME_MAX);
                    }

                }
                else
                    spawnTimer = 0;
                #endregion
            }
            #endregion

            #region Animate
            animTimer += elapsedTimeMilliseconds;
            // activeTimer is above zero both mid-cycle and while idle, so the animation gets
            // triple time on nearly every update. At 16 ms per update a frame lasts six updates
            // (48 × 6 = 288, the first total of at least 250).
            if (activeTimer > 0)
                animTimer += elapsedTimeMilliseconds * 2;
            if (animTimer >= 250)
            {
                animTimer = 0;
                animFrameY++;
                // While idle, frames 0 and 1 alternate; during a cycle the frame wraps from 2 back
                // to 1, so frames 1 and 2 alternate.
                if (activeTimer >= WARNING_TIME + ACTIVE_TIME + COOLDOWN_TIME)
                {
                    if (animFrameY > 1)
                        animFrameY = 0;
                }
                else
                {
                    if (animFrameY > 2)
                        animFrameY = 1;
                }
            }
            #endregion
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Each 48 by 32 frame sits 32 pixels below the previous one, starting at y 108, and
            // the sprite is rotated to the geyser's direction.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(150, 108 + animFrameY * 32, 48, 32), Color.White,
                MathHelper.ToRadians(rotation_Deg), new Vector2(24, 24), 4f, SpriteEffects.None, 0);
        }

        #endregion
    }
}
