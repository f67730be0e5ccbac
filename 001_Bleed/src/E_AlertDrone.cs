/*
 * A flying enemy that homes on the player: each update it turns its heading toward the player by a
 * small capped step, then flies along that heading at a fixed speed. Reset rolls the turn and move
 * speeds, with the move speed set by difficulty, and aims the first heading at the player with up
 * to 60 degrees of random error. The heading is kept in degrees, where 0 means the up vector
 * (0,-1), and the Rotation property wraps it back into range. The drone removes itself once its
 * center leaves the camera view, and it explodes through Die when it touches the player.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace RenneVel
{
    public class E_AlertDrone : Enemy
    {
        //******************************************************************
        int frameY = 0;
        /// <summary>
        /// Milliseconds counted toward the next frameX step, which happens once this passes 50.
        /// </summary>
        int animTimerX = 0;
        /// <summary>
        /// Milliseconds in the frameY cycle: row 0 shows until this passes 600, row 1 until it
        /// passes 750, then the cycle restarts.
        /// </summary>
        int animTimerY = 0;
        int frameX = 0;
        /// <summary>
        /// Degrees turned per update before scaling by Game1.TimeSpeed; Reset replaces this with
        /// 1.25 to 2.49.
        /// </summary>
        float TURN_SPEED = 2f;
        /// <summary>
        /// Length of the velocity each update; Reset replaces the default with a roll that depends
        /// on difficulty.
        /// </summary>
        int MOVE_SPEED = 14;
        /// <summary>
        /// Heading in degrees; 0 sends the velocity along (0,-1). Reset writes it without the
        /// Rotation wrap, so it can sit briefly outside 0 to 360.
        /// </summary>
        float rotation = 0;
        //******************************************************************

        //******************************************************************
        public E_AlertDrone()
        {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;
            drawOnTop = true;
            alwaysUpdate = true;

            Invincible = false;
            Health = 8; MAX_HEALTH = Health;

            DAMAGE = 15;

            Knockback = 20;

            // Reset runs from the constructor and reads Game1.Player.Center, so the player must
            // exist before a drone is built.
            Reset();
        }

        public void SetMoneyWorth(int moneyWorth)
        {
            // Negative amounts are ignored and the previous moneyWorth stays.
            if (moneyWorth < 0)
            {
                return;
            }

            this.moneyWorth = moneyWorth; 
        }

        public override void Reset()
        {
            // Next excludes its upper bound, so this gives 125 to 249 hundredths: 1.25 to 2.49
            // degrees per update.
            TURN_SPEED = Game1.RandomNumber.Next(125, 250) * 0.01f;
            // Fallback roll of 14 to 17, kept only if DifficultyLevel matches none of the cases
            // below.
            MOVE_SPEED = Game1.RandomNumber.Next(14, 18);

            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    // Per difficulty the speed is 9 to 11 on Easy, 11 to 13 on Normal, 13 to 15 on
                    // Hard and 15 to 17 on VeryHard.
                    MOVE_SPEED = Game1.RandomNumber.Next(9, 12);
                	break;
                case DifficultyLevel.Normal:
                    MOVE_SPEED = Game1.RandomNumber.Next(11, 14);
                	break;
                case DifficultyLevel.Hard:
                    MOVE_SPEED = Game1.RandomNumber.Next(13, 16);
                	break;
                case DifficultyLevel.VeryHard:
                    MOVE_SPEED = Game1.RandomNumber.Next(15, 18);
                	break;
            }
         
            // The initial heading points from the drone toward the player as measured by
            // Vector2ToRadians, converted to degrees.
            rotation = MathHelper.ToDegrees(Vector2ToRadians(Game1.Player.Center - this.Center));

            // Adds an error of -60 to 59 degrees. This bypasses the Rotation setter, so a heading
            // of 20 with an error of -50 is stored as -30 until the first turn step goes through
            // the property and wraps it.
            rotation += Game1.RandomNumber.Next(-60, 60);

            base.Reset();
        }

        /// <summary>
        /// Touching the player destroys the drone through Die, with its explosion.
        /// </summary>
        public override void OnHitPlayer()
        {
            Die();
        }

        /// <summary>
        /// Explodes once: a large and a small flash from particleLibrary at random angles, a third
        /// unrotated sprite, five debris bits and two larger pieces from the level texture, then
        /// base.Die.
        /// </summary>
        protected override void Die()
        {
            // Guards against running the explosion twice; a drone already cleared by Alive = false
            // also skips it.
            if (!Alive)
            {
                return;
            }

            //******************************************************************
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                              Vector2.Zero,
                                                              ParticleFactory.particleLibrary,
                                                              new Rectangle(0, 32, 68, 68),
                                                              4.5f,
                                                              1.025f,
                                                              255 - 31,
                                                              32,
                                                              Vector2ToRadians(GetRandom360Vector2()),
                                                              0,
                                                              new Vector2(34, 34),
                                                              7,
                                                              0,
                                                              true);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                              Vector2.Zero,
                                                              ParticleFactory.particleLibrary,
                                                              new Rectangle(0, 0, 32, 32),
                                                              5f,
                                                              1.025f,
                                                              255 - 31,
                                                              1,
                                                              Vector2ToRadians(GetRandom360Vector2()),
                                                              0,
                                                              new Vector2(16, 16),
                                                              21,
                                                              3,
                                                              true);
            //******************************************************************

            //******************************************************************
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                              Vector2.Zero,
                                                              ParticleFactory.particleLibrary,
                                                              new Rectangle(68, 32, 37, 37),
                                                              5f,
                                                              1.075f,
                                                              255 - 95,
                                                              12,
                                                              0,
                                                              0,
                                                              new Vector2(18.5f),
                                                              1,
                                                              0,
                                                              false);
            //******************************************************************

            //******************************************************************
            for (int i = 0; i < 5; i++)
            {
                // Five debris bits start 32 pixels out along a random direction and move at 4 to
                // 15. Each takes one of three 14-pixel rows of the sheet at random (y 32, 46 or
                // 60).
                Vector2 direction = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 32f,
                                                               direction * Game1.RandomNumber.Next(4, 16),
                                                               ParticleFactory.particleLibrary,
                                                               new Rectangle(105, 32 + Game1.RandomNumber.Next(0, 3) * (14), 14, 14),
                                                               3f,
                                                               0.975f,
                                                               255,
                                                               20,
                                                               0,
                                                               0,
                                                               new Vector2(7),
                                                               5,
                                                               0,
                                                               true);
            }
            //******************************************************************

            //******************************************************************
            for (int i = 0; i < 2; i++)
            {
                // Two larger pieces start 4 pixels out, move at 4 to 8, and are turned to face
                // their own direction.
                Vector2 direction = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 4f,
                                                               direction * Game1.RandomNumber.Next(4, 9),
                                                               game.CurrentLevel.EntityTexture,
                                                               new Rectangle(0, 222, 32, 32),
                                                               5f,
                                                               1f,
                                                               255,
                                                               1,
                                                               Vector2ToRadians(direction),
                                                               0,
                                                               new Vector2(16),
                                                               16,
                                                               5,
                                                               true);
            }
            //******************************************************************

            base.Die();
        }
        //******************************************************************

        //******************************************************************
        public float Rotation
        {
            get
            {
                return rotation;
            }

            // Wraps once in each direction: 361 becomes 1 and -2 becomes 358, while exactly 360
            // stays 360. A value more than a full turn out of range is only pulled in by 360.
            set
            {
                rotation = value;
                
                if (rotation > 360f)
                {
                    rotation -= 360f;
                }

                if (rotation < 0f)
                {
                    rotation += 360f;
                }
            }
        }
        
        /// <summary>
        /// Steers toward the player, turns the heading into a velocity and advances both
        /// animations. It then drops the drone if its center has left the view, before the base
        /// update runs.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //******************************************************************
            float rot1 = this.Rotation; //rotation from velocity
            // Target heading from Vector2ToDegrees_Special of the vector from the player to the
            // drone; the code below compares it directly with Rotation in degrees.
            float rot2 = Vector2ToDegrees_Special(Center - Game1.Player.Center); //rotation from player
            // Unsigned gap between the two headings, 0 to 360; a value above 180 means the short
            // way round crosses the 0/360 seam.
            float angle = Math.Abs(rot1 - rot2); //The angle in the middle.
            // At TimeSpeed 1 the drone turns 1.25 to 2.49 degrees per update.
            float turnSpeed = this.TURN_SPEED * Game1.TimeSpeed; //Make the turn speed relative to the game speed
            
            //Once close enough say you're aligned
            if (angle < 0.5f)
            {
                // Snaps to the target when under half a degree away; at TimeSpeed 1 a full step of
                // at least 1.25 degrees would otherwise overshoot and swing back and forth.
                this.Rotation = rot2;
            }
            else
            {
                //If this is the case, then turn the other way.
                if ((angle > 180 && rot1 < rot2) ||
                    (angle < 180 && rot1 > rot2))
                {
                    // Picks the shorter way round. With heading 100 and target 50, the gap of 50
                    // is under 180 and the heading is above the target, so the step is negated.
                    // With heading 350 and target 10, the gap of 340 is over 180 and the heading
                    // is above the target, so the step stays positive and the setter wraps past
                    // 360 into 0.
                    turnSpeed *= -1;
                }

                this.Rotation += turnSpeed;
            }

            // Builds a unit vector at Rotation degrees and scales it by MOVE_SPEED, so the speed
            // stays constant while only the direction bends.
            Velocity = Vector2.Transform(new Vector2(0f, -1f),                                             //All my entities sprites are vertically upright.
                                         Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation)));     //Makes a rotation matrix upon which to transform the velocity with this.
            Velocity.Normalize();                                                                          //Normalizes the vector
            Velocity *= MOVE_SPEED;
            //******************************************************************

            //******************************************************************
            animTimerX += elapsedTimeMilliseconds;
            // Cycles frameX through 0, 1, 2, stepping after more than 50 ms; resetting the timer
            // to 0 rather than subtracting drops any leftover time.
            if (animTimerX > 50)
            {
                frameX++;
                if (frameX > 2)
                {
                    frameX = 0;
                }
                animTimerX = 0;
            }
            //******************************************************************

            //******************************************************************
            animTimerY += elapsedTimeMilliseconds;
            // Shows row 1 from just past 600 ms to just past 750 ms of each cycle, then returns to
            // row 0 and restarts the count.
            if (animTimerY > 600)
            {
                frameY = 1;
                if (animTimerY > 750)
                {
                    frameY = 0;
                    animTimerY = 0;
                }
            }
            //******************************************************************

            //******************************************************************
            Rectangle screenBounds = Game1.Camera.ViewArea;
            // Contains excludes the right and bottom edges. A drone whose center is outside the
            // view on its first update is removed at once, and this path skips Die and its
            // explosion.
            if (!screenBounds.Contains(new Point((int)Center.X, (int)Center.Y)))
            {
                Alive = false;
            }
            //******************************************************************

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Draws a 26-pixel frame picked by frameX and frameY at scale 4, about 104 pixels, turned
        /// around its middle; the sprite is turned 90 degrees less than the heading used for
        /// velocity.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //******************************************************************
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                             Center,
                             new Rectangle(296 + frameX * 26,
                                           34 + frameY * 26,
                                           26,
                                           26),
                             Color.White,
                             MathHelper.ToRadians(rotation - 90f),
                             new Vector2(13),
                             4f,
                             SpriteEffects.None,
                             0);
            //******************************************************************
            
            //******************************************************************
            base.customDraw(spriteBatch);
            //******************************************************************
        }
        //******************************************************************
    }
}
