/*
 * Lead segment of the lava worm. It moves by the inherited update and carries a separately
 * rotating turret that turns toward the player and fires lasers while in the Fire state. Launch
 * places the head and starts a pause, during which the whole update returns early. The physical
 * rotation follows the velocity, and horizontal flipping is pushed down the chain. Hits on the
 * head count 1.5 times and start a decaying shudder in the drawn position.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_Robo_LavaWormsHead : E_Robo_LavaWormsBodySegment
    {

        float headRotation = 0.0f;

        /// <summary>
        /// SHOT_ROF is the number of milliseconds attackTimer must exceed between shots. SetROF
        /// replaces both SHOT_ROF and SHOT_SPEED.
        /// </summary>
        private int SHOT_SPEED = 12, SHOT_ROF = 600 / 2; //three per second
        private int attackTimer = 0;

        /// <summary>
        /// Assigning State resets attackTimer, so entering Fire waits one full interval before the
        /// first shot.
        /// </summary>
        LavaWormState state = LavaWormState.Idle;

        private int pauseTimer = 0;

        public E_Robo_LavaWormsHead(B_Robo_LavaWormsController controller)
            : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            Weight = 1.0f;
            width = 160;
            height = 160;
        }

        #region properties and other methods

        /// <summary>
        /// Wraps by one turn, the same way as PhysicalRotation_Deg.
        /// </summary>
        public float HeadRotation
        {
            get { return headRotation; }
            set
            {
                headRotation = value;
                if (headRotation > 360.0f)
                {
                    headRotation -= 360.0f;
                }
                if (headRotation < 0.0f)
                {
                    headRotation += 360.0f;
                }
            }
        }

        public void SetROF(int ROF, int SPEED)
        {
            SHOT_ROF = ROF;
            SHOT_SPEED = SPEED;
        }

        public LavaWormState State
        {
            get
            {
                return state;
            }
            set
            {
                attackTimer = 0;
                state = value;
            }
        }

        /// <summary>
        /// Needs at least four segments below the head, because Child is followed four times with
        /// no null check. The head is ready only when both it and that fourth segment are outside
        /// the level rectangle.
        /// </summary>
        public bool IsReady()
        {
            //if he is off screen and his tail is off screen
            if (IsOutOfBounds && Child.Child.Child.Child.IsOutOfBounds)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The position and velocity are set immediately. customUpdate then does nothing until
        /// pauseTime milliseconds have elapsed, when the burst sound plays.
        /// </summary>
        public void Launch(Vector2 center,Vector2 velocity, int pauseTime)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsRumble");
            pauseTimer = pauseTime;
            this.Center = center;
            this.Velocity = velocity;
        }

        /// <summary>
        /// Aims along the turret angle: (0,-1) rotated by HeadRotation. The laser spawns 96 units
        /// out from the center.
        /// </summary>
        public void FireShot(int bulletSpeed)
        {
            //the launcher will always face towards the previous target
            Vector2 bulletDir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(HeadRotation)));
            bulletDir.Normalize();

            EntityFactory.getInstance().makeEB_RoboLaser(this.Center + (bulletDir * 96), bulletDir, bulletSpeed);
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsFire1");
        }

        /// <summary>
        /// Only the segments below are forced. The head's own physical rotation is recomputed from
        /// velocity on every update anyway.
        /// </summary>
        public void ForceBodyRotation(float forcedPhysicalRotation_Deg)
        {
            if (Child != null)
            {
                Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            }
        }

        private bool forcedHeadRotation = false;

        /// <summary>
        /// Keeps this turret angle for one update before tracking the player again.
        /// </summary>
        public void ForceHeadRotation(float forcedHeadRotation_Deg)
        {
            HeadRotation = forcedHeadRotation_Deg;
            forcedHeadRotation = true;
        }
        #endregion

        #region update and draw methods

        /// <summary>
        /// Scratch values used by the turret-turning step in customUpdate.
        /// </summary>
        float currentRotation = 0, targetRotation = 0, rotationGap = 0, turnStep = 0;
        private Vector2 shudderV = Vector2.Zero;
        private const int SHUDDER_AMOUNT = 10;
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (pauseTimer > 0)
            {
                pauseTimer -= elapsedTimeMilliseconds;
                if (pauseTimer <= 0)
                {
                    pauseTimer = 0;
                    MIRIZOAudioEngine.GetInstance().PlaySound("wormsBurst1");
                }
                return;
            }
            //head is rotating to face the player
            #region update head rotation
            if (forcedHeadRotation)
            {
                forcedHeadRotation = false;
            }
            else
            {
                currentRotation = HeadRotation;
                targetRotation = Vector2ToDegrees_Special(this.Center - Game1.Player.Center);
               
                // Turns by up to 7.5 degrees times TimeSpeed per update and snaps to the target
                // once the gap is smaller than that step minus 0.1.
                rotationGap = Math.Abs(currentRotation - targetRotation);
                turnStep = 7.5f * Game1.TimeSpeed;

                if (Math.Abs(currentRotation - targetRotation) < turnStep-0.1f)
                {
                    HeadRotation = targetRotation;
                }
                else
                {
                    // Picks the shorter way around. With the turret at 350 and the target at 10,
                    // the gap of 340 and the higher current angle keep the step positive, giving
                    // 357.5, which wraps toward 5. With the turret at 10 and the target at 350,
                    // the step is negated. A gap of exactly 180 turns positive.
                    if ((rotationGap > 180.0f && currentRotation < targetRotation) || (rotationGap < 180.0f && currentRotation > targetRotation))
                    {
                        turnStep *= -1;
                    }
                    HeadRotation += turnStep;
                }
            }
            #endregion

            #region attacking
            // Shots are fired only while at least one of the head and its fourth child segment is
            // inside the level rectangle.
            if (this.State == LavaWormState.Fire && !IsReady())
            {
                attackTimer += elapsedTimeMilliseconds;
                if (attackTimer > SHOT_ROF)
                {
                    FireShot(SHOT_SPEED);
                    attackTimer = 0;
                }
            }
            #endregion

            //head is always pointing in whatever direction he is moving, even landing
            #region update rotation and spriteEffects

            if (Velocity != Vector2.Zero)
            {
                // Negated velocity is passed to the angle helper. A stopped head uses (0,1)
                // instead.
                this.PhysicalRotation_Deg = Vector2ToDegrees_Special(-Velocity);
            }
            else
            {
                this.PhysicalRotation_Deg = Vector2ToDegrees_Special(new Vector2(0, 1));
            }

            // Flips when moving left and passes the choice to every segment below through
            // SetSpriteEffects.
            if(Velocity.X < 0)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
            }
            else
            {
                spriteEffects = SpriteEffects.None;
            }
            SetSpriteEffects(spriteEffects);
            #endregion

            //shudder effect
            shudderV *= -0.95f;
            // The offset flips sign and shrinks by 5% each update. From (10,10), about 14.1 long,
            // it reaches the 0.5 cutoff after roughly 65 updates.
            if (shudderV.Length() <= 0.5f)
            {
                shudderV = Vector2.Zero;
            }

            // The inherited update runs twice per call, so whatever it advances happens twice each
            // frame.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Combined with the body segment's scaling, 20 damage becomes 30 and then 22 when
            // difficulty is above Normal.
            base.TakeDamage((int)(damageAmount * 1.5f), causesFlinching);//head takes more damage
            shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage_RemainVulnerable((int)(damageAmount * 1.5f), causesFlinching);//head takes more damage
            shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        protected override void TakeDamageOverTime()
        {
            //no bleeding
        }

        protected override void Die()
        {
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Uses headRotation rather than the physical rotation, and adds the shudder offset to
            // the drawn position only.
            spriteBatch.Draw(texture, this.Center+shudderV, new Rectangle(0, 0, 64, 64), Color.White,MathHelper.ToRadians(headRotation), new Vector2(33, 37), 4.0f,spriteEffects, 0);
        }
        #endregion
    }
}
