/*
 * Drives the head of the lava worm: after a launch pause it turns its aim a fixed step toward the
 * player on each update, fires bullets on a timer while in the Fire state, faces its body along
 * its velocity, and damps a hit shudder before running the inherited segment update. Launch,
 * SetROF, State and the two Force methods are the outside controls. IsReady tells the caller when
 * the head and a segment further down the chain have both left the bounds. The drawn sprite
 * follows the aim angle in headRotation, not the physical rotation that the body uses.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CHALLENGE_E_LavaWormsHead : CHALLENGE_E_LavaWormsBodySegment //the head is always attached to other worm parts
    {
        /// <summary>
        /// Per-axis pixel offset given to shudderV on every hit, so each hit starts from (10,10).
        /// </summary>
        private const int SHUDDER_AMOUNT = 10;

        private float headRotation = 0;
        /// <summary>
        /// Scratch values for the turn toward the player, rewritten on each tracking update.
        /// </summary>
        private float currentRotation, targetRotation, rotationGap, turnStep; //variables used for rotation calculation

        private int SHOT_SPEED = 15;
        /// <summary>
        /// Milliseconds that attackTimer must pass between shots in the Fire state; SHOT_SPEED is
        /// the bullet speed handed to FireShot.
        /// </summary>
        private int SHOT_ROF = 300;
        private int attackTimer = 0;

        private LavaWormState state = LavaWormState.Idle;

        /// <summary>
        /// Milliseconds left before a launched head starts acting; while it is above zero,
        /// customUpdate only counts it down.
        /// </summary>
        private int pauseTimer = 0;
        /// <summary>
        /// Set by ForceHeadRotation so that the next update keeps the forced angle instead of
        /// turning toward the player.
        /// </summary>
        private bool forcedHeadRotation = false;

        /// <summary>
        /// Draw offset after a hit; customUpdate flips its sign and shrinks it on each update.
        /// </summary>
        private Vector2 shudderV = Vector2.Zero;

        public CHALLENGE_E_LavaWormsHead(CHALLENGE_B_LavaWormsController controller) : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            Weight = 1;
            width = 160;
            height = 160;
        }

        public float HeadRotation
        {
            get { return headRotation; }
            set
            {
                headRotation = value;

                // Each check runs once, so a value off by less than one full turn comes back into
                // range, such as 367.5 to 7.5 or -7.5 to 352.5; exactly 360 is kept as it is.
                if (headRotation > 360)
                {
                    headRotation -= 360;
                }
                if (headRotation < 0)
                {
                    headRotation += 360;
                }
            }
        }

        public void SetROF(int ROF, int SPEED)
        {
            this.SHOT_ROF = ROF;
            this.SHOT_SPEED = SPEED;
        }

        public LavaWormState State
        {
            get{ return state; }
            set
            {
                // Resetting the timer makes each new state wait a full SHOT_ROF before its first
                // shot.
                attackTimer = 0;
                state = value;
            }
        }

        public bool IsReady()
        {
            // Follows four Child links, so the chain must hold at least four segments behind the
            // head; in the Fire state the head shoots only while this returns false.
            if (IsOutOfBounds && Child.Child.Child.Child.IsOutOfBounds)
                return true;
            return false;
        }

        public void Launch(Vector2 center, Vector2 velocity, int pauseTime)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsRumble");
            // Until this runs out, customUpdate skips tracking, firing and the inherited update,
            // then plays the burst sound once.
            pauseTimer = pauseTime;
            Center = center;
            Velocity = velocity;
        }

        public void FireShot(int bulletSpeed)
        {
            // The up vector (0,-1) is rotated by the aim angle, so 0 degrees fires straight up on
            // screen; the bullet spawns 96 px out along it.
            Vector2 shotDirec = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(HeadRotation)));
            shotDirec.Normalize();
            EntityFactory.getInstance().makeEB_LavaWormBullet(Center + shotDirec * 96, shotDirec, bulletSpeed);

            Vector2 sparkVec;
            for (int i = 0; i < 4; ++i)
            {
                // Each of the four sparks is turned a random -25 to 25 degrees off the shot and
                // given a speed of 10 to 17, because Next excludes its upper bound.
                sparkVec = Vector2.Transform(shotDirec, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-25, 26))));
                sparkVec.Normalize();
                sparkVec *= (Game1.RandomNumber.Next(10, 18));
                ParticleFactory.getInstance().makeP_bossLavaChunkBig(Center + shotDirec * 96, sparkVec, texture);
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("wormsFire1");
        }

        public void ForceBodyRotation(float forcedPhysicalRotation_Deg)
        {
            // Does nothing when the head has no child segment.
            if (Child != null)
            {
                Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            }
        }

        public void ForceHeadRotation(float forcedHeadRotation_Deg)
        {
            HeadRotation = forcedHeadRotation_Deg;
            forcedHeadRotation = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (pauseTimer > 0) //means it's not moving yet
            {
                pauseTimer -= elapsedTimeMilliseconds;
                if (pauseTimer <= 0)
                {
                    pauseTimer = 0;
                    MIRIZOAudioEngine.GetInstance().PlaySound("wormsBurst1");
                }
                return;
            }

            // A forced angle wins for exactly one update, because the flag is cleared here.
            if (forcedHeadRotation)
            {
                forcedHeadRotation = false;
            }
            else
            {
                currentRotation = HeadRotation;
                targetRotation = Vector2ToDegrees_Special(Center - Game1.Player.Center);
                rotationGap = Math.Abs(currentRotation - targetRotation);
                // Turns at most 7.5 degrees times the game speed per update. For example, going
                // from 10 toward 350 the gap is 340, which is over 180 with the current angle
                // below the target, so the step turns negative: 2.5, then -5, which wraps to 355,
                // taking the short way across 0.
                turnStep = 7.5f * Game1.TimeSpeed;
                // Snaps onto the target when the gap is smaller than one step less 0.1, so the
                // head does not overshoot and swing back and forth.
                if (Math.Abs(currentRotation - targetRotation) < (turnStep - 0.1f))
                {
                    HeadRotation = targetRotation;
                }
                else
                {
                    // A gap of exactly 180 matches neither test, so the head turns in the positive
                    // direction.
                    if ((rotationGap > 180 && currentRotation < targetRotation) || (rotationGap < 180 && currentRotation > targetRotation)) 
                        turnStep *= -1;
                    HeadRotation += turnStep;
                }
            }

            if (State == LavaWormState.Fire)
            {
                // Fires only while IsReady is false. With SHOT_ROF at 300 and 16 ms updates, the
                // timer first passes 300 at 304, giving a shot every 19 updates; the reset drops
                // the leftover.
                if (!IsReady())
                {
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > SHOT_ROF)
                    {
                        FireShot(SHOT_SPEED);
                        attackTimer = 0;
                    }
                }
            }


            // The body faces opposite its velocity; when still, it uses the angle of (0,1).
            if (Velocity != Vector2.Zero)
                PhysicalRotation_Deg = Vector2ToDegrees_Special(-1 * this.Velocity);
            else PhysicalRotation_Deg = Vector2ToDegrees_Special(new Vector2(0, 1));

            // Mirrors the sprite while moving left and hands the choice to SetSpriteEffects.
            if (Velocity.X < 0)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
            }
            else
            {
                spriteEffects = SpriteEffects.None;
            }
            this.SetSpriteEffects(spriteEffects);

            // The sign flip on each update shakes the offset back and forth while it shrinks by 5
            // percent; starting from (10,10), it falls to length 0.5 after 66 updates and is then
            // zeroed.
            shudderV *= -0.95f;
            if (shudderV.Length() <= 0.5f)
            {
                shudderV = Vector2.Zero;
            }
            // The inherited segment update runs twice on each head update.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Hits on the head are multiplied by 1.5 and truncated, so 10 becomes 15 and 3 becomes
            // 4; each hit restarts the shudder.
            base.TakeDamage((int)(damageAmount * 1.5f), causesFlinching);
            shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage_RemainVulnerable((int)(damageAmount * 1.5f), causesFlinching);
            shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        /// <summary>
        /// Left empty, so damage-over-time ticks do nothing to the head.
        /// </summary>
        protected override void TakeDamageOverTime()
        {

        }

        protected override void Die()
        {
            // Spawns one large particle at the center, then ten chunks placed 32 to 63 px out in
            // random directions and flung at speeds of 10 to 19, before the inherited death runs.
            ParticleFactory.getInstance().MakeGenericParticle
                (Center, Vector2.Zero, texture, new Rectangle(250, 0, 60, 60), 6, 1.015f, 224, 12, 0, 0,
                new Vector2(30, 30), 1, 0, false, 0, Color.White);

            Vector2 partMove = Vector2.Zero;
            for (int i = 0; i < 10; ++i)
            {
                partMove = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle
                    (Center + partMove * Game1.RandomNumber.Next(32, 64), partMove * (Game1.RandomNumber.Next(10, 20)), texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 224, 1, 0, 0,
                    new Vector2(6, 6), 1, 0, false, 1.5f, Color.White);
            }

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 64x64 frame at scale 4, so 256 px on screen, rotated by the aim angle and
            // offset by the shudder.
            spriteBatch.Draw(texture, Center + shudderV, new Rectangle(0, 0, 64, 64), Color.White, MathHelper.ToRadians(headRotation), new Vector2(33, 37), 4.0f, spriteEffects, 0);
        }
    }
}
