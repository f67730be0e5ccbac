/*
 * An invincible turret that sweeps its facing between MIN_ROT and MAX_ROT, easing toward the
 * current end each update and reversing near it. Each update casts a ray from a point 48 pixels
 * out along the facing, and a hit on the player runs the level's SpecialAction when the level's
 * SpecialTimer is not positive. SetParameters sets the sweep, and Reset picks the easing rate by
 * difficulty. The same ray object used in the update is read again in customDraw to size the beam.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace RenneVel
{
    //Has a rotational/moving laser pointed radial in the direction that it's facing.
    //When hit by the player, it activates the appropriate SpecialAction of the level

    public class E_LaserTrap : Enemy
    {
        //******************************************************************
        Vector2 rayDir = Vector2.Zero;
        /// <summary>
        /// Reused every update; ray.EndPoint and ray.Length are read after FindPlayerCollision,
        /// both for the beam-end particle and for stretching the beam in customDraw.
        /// </summary>
        Ray ray = new Ray();
        /// <summary>
        /// Sweep limits in degrees; only SetParameters assigns them, so before that they stay 0 and
        /// -1.
        /// </summary>
        int MIN_ROT;
        /// <summary>
        /// Facing in degrees, where 0 points the ray along (0,-1).
        /// </summary>
        float rotDeg = 0;
        int MAX_ROT = -1;
        /// <summary>
        /// Muzzle puffs per second: 1000 / 4 gives one every 250 ms.
        /// </summary>
        const int FX_PER_SEC = 4;
        /// <summary>
        /// Flipped at the end of each update. The beam-end particle spawns on updates where this
        /// starts true, while the beam is drawn after updates that leave it true, so the two
        /// alternate frame by frame.
        /// </summary>
        bool draw = true;
        bool moveTowardsMax = true;
        int fxTimer = 0;
        /// <summary>
        /// Fraction of the remaining angle covered per update; Reset overrides this default by
        /// difficulty.
        /// </summary>
        float LASER_LERP_SPEED = 0.05f;
        //******************************************************************

        //******************************************************************
        public E_LaserTrap()
        {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;

            Invincible = true;
        }
        
        public float RotDeg
        {
            get
            {
                return rotDeg;
            }

            // Accepts 0 to 720, so a sweep such as 300 to 420 stays continuous; a negative value
            // gains 360 and one above 720 loses 720, each only once.
            set
            {
                rotDeg = value;
                if (rotDeg < 0)
                {
                    rotDeg += 360f;
                }

                if (rotDeg > 720)
                {
                    rotDeg -= 720;
                }
            }
        }

        public void SetParameters(float startRotDeg, bool moveTowardsMax, int MIN_ROT, int MAX_ROT)
        {
            this.RotDeg = startRotDeg;    
            this.moveTowardsMax = moveTowardsMax;

            this.MIN_ROT = MIN_ROT;
            this.MAX_ROT = MAX_ROT;

            // Primes the puff timer so the first muzzle puff comes 250 ms after updates begin.
            this.fxTimer = 1000 / FX_PER_SEC;
        }

        public override void Reset()
        {
            base.Reset();

            // Rates are 0.025 on Easy, 0.035 on Normal, 0.045 on Hard and 0.055 on VeryHard; any
            // other level keeps the current value.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    LASER_LERP_SPEED = 25 * 0.001f;
                    break;
                case DifficultyLevel.Normal:
                    LASER_LERP_SPEED = 35 * 0.001f;
                    break;
                case DifficultyLevel.Hard:
                    LASER_LERP_SPEED = 45 * 0.001f;
                    break;
                case DifficultyLevel.VeryHard:
                    LASER_LERP_SPEED = 55 * 0.001f;
                    break;
            }

        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //******************************************************************
            float increment;
            if (moveTowardsMax)
            {
                // Moves a fixed fraction of the remaining distance, so the sweep slows near each
                // end. With MAX_ROT 90, RotDeg 0, rate 0.035 and TimeSpeed 1 the step is 3.15
                // degrees; at 80 it is 0.35.
                increment = (MathHelper.Lerp(RotDeg, MAX_ROT, LASER_LERP_SPEED) - RotDeg) * Game1.TimeSpeed;
                RotDeg += increment;
                // The easing never lands exactly on the limit, so the direction flips once the
                // facing is within 0.325 degrees of it.
                if (RotDeg > (MAX_ROT - 0.325f))
                {
                    moveTowardsMax = false;
                }
            }
            else
            {
                increment = (MathHelper.Lerp(RotDeg, MIN_ROT, LASER_LERP_SPEED) - RotDeg) * Game1.TimeSpeed;
                RotDeg += increment;
                // The same turn-around rule, mirrored for the lower limit.
                if (RotDeg < (MIN_ROT + 0.325f))
                {
                    moveTowardsMax = true;
                }
            }
            //******************************************************************

            //******************************************************************                         
            rayDir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(this.RotDeg)));
            rayDir.Normalize();
            bool triggeredByPlayer = false;
            // The ray starts 48 pixels out along rayDir, the same spot as the muzzle puff and the
            // beam's base.
            if (ray.FindPlayerCollision(Center + (rayDir * 48f), rayDir, false, false, out triggeredByPlayer) == true)
            {
                //******************************************************************
                if (game.CurrentLevel.SpecialTimer <= 0)
                {
                    // Runs only while SpecialTimer is zero or below; with the timer positive,
                    // further hits do nothing in this block.
                    game.CurrentLevel.SpecialAction();
                    
                    MIRIZOAudioEngine.GetInstance().PlaySound("robot_shoot4");
                    Game1.Camera.Shake(Vector2.Zero, 20f);

                    // The first triggering hit clears this flag, and nothing here sets it back.
                    if(MIRIZOAchievementEngine.GetInstance().IsSecretMission_3_EligibileForUnlock)
                    {
                        MIRIZOAchievementEngine.GetInstance().IsSecretMission_3_EligibileForUnlock = false;
                    }
                }
                //******************************************************************
            }
            //******************************************************************

            //******************************************************************
            fxTimer -= elapsedTimeMilliseconds;
            if(fxTimer <= 0)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center + rayDir * 48f,
                								                  Vector2.Zero,
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(410, 187, 10, 10),
                                                                  8f,
                                                                  1.02f,
                                                                  192,
                                                                  12,
                                                                  0,
                                                                  0,
                                                                  new Vector2(5),
                                                                  1,
                                                                  0,
                                                                  false);

                // Resets to the full interval and drops any overshoot, so there is at most one
                // puff per update.
                fxTimer = (1000 / FX_PER_SEC);
            }
            //******************************************************************
            
            //******************************************************************
            if (draw == true)
            {
                ParticleFactory.getInstance().MakeGenericParticle(ray.EndPoint,
                                                                  Vector2.Zero,
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(410, 187, 10, 10),
                                                                  6f,
                                                                  1.015f,
                                                                  255,
                                                                  128,
                                                                  0,
                                                                  0,
                                                                  new Vector2(5),
                                                                  1,
                                                                  0,
                                                                  false);
            }
            draw = !draw;
            //******************************************************************
        }
        
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 34-pixel turret body at scale 4, turned by RotDeg around its middle.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                            Center,
                            new Rectangle(258,
                                          0,
                                          34,
                                          34),
                            Color.White,
                            MathHelper.ToRadians(RotDeg),
                            new Vector2(17),
                            4f,
                            SpriteEffects.None,
                            0);

            if(draw == true)
            {
                // Beam sprite with its origin near the top edge, turned RotDeg + 180 so it extends
                // from the muzzle along rayDir. The vertical scale ray.Length / 13.5 stretches it
                // with the ray; for example, a length of 270 gives scale 20.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                Center + (rayDir * 48f),
                                new Rectangle(316,
                                              118,
                                              16,
                                              16),
                                new Color(255, 255, 255, 192),
                                MathHelper.ToRadians(RotDeg + 180),
                                new Vector2(8f, 1f),
                                new Vector2(4f, ray.Length / 13.5f),
                                SpriteEffects.None,
                                0);
            }
            
            base.customDraw(spriteBatch);
        }
        //******************************************************************
    }
}
