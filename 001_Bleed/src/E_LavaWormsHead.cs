/*
 * Implements the front of the worm, which aims, shoots and steers the chain. Launch places it,
 * sets its velocity and freezes it for a pause. After the pause, each update turns the aim toward
 * the player by a fixed step. In the Fire state it shoots on a timer unless IsReady reports the
 * head and a rear segment both out of bounds. The body angle follows the velocity, and the whole
 * chain is flipped horizontally while the head moves left. Hits are boosted before the inherited
 * segment logic passes them on, and they start a short visual shudder.
 */
namespace RenneVel
{
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public class E_LavaWormsHead : E_LavaWormsBodySegment
    {
        /// <summary>
        /// These four turn values are stored as fields but recomputed from scratch on every
        /// unforced update.
        /// </summary>
        private float currentRotation;
        private float targetRotation;
        private float rotationGap;
        private float turnStep;
        private const int SHUDDER_AMOUNT = 10;
        /// <summary>
        /// Aim direction in degrees, separate from PhysicalRotation_Deg; it drives the head
        /// sprite's rotation and the shot direction.
        /// </summary>
        private float headRotation = 0f;
        private int SHOT_SPEED = 15;
        /// <summary>
        /// Milliseconds between shots; SetROF replaces both this and the bullet speed.
        /// </summary>
        private int SHOT_ROF = 300;
        /// <summary>
        /// Milliseconds since the last shot; the State setter resets it.
        /// </summary>
        private int attackTimer = 0;
        private LavaWormState state = LavaWormState.Idle;
        /// <summary>
        /// Milliseconds left in the freeze that Launch starts; while it is positive, the update
        /// does nothing else.
        /// </summary>
        private int pauseTimer = 0;
        private bool forcedHeadRotation = false;
        /// <summary>
        /// Drawing offset only; it never moves the entity's real position.
        /// </summary>
        private Vector2 shudderV;

        public E_LavaWormsHead(B_LavaWormsController controller) : base(controller)
        {
            shudderV = Vector2.Zero;
            base.collidesWithEntities = false;
            base.collidesWithTiles = false;
            base.Weight = 1f;
            base.width = 160;
            base.height = 160;
        }

        public float HeadRotation
        {
            get => 
                this.headRotation;
            // Uses the same single-period wrap as PhysicalRotation_Deg, so -30 becomes 330.
            set
            {
                this.headRotation = value;
                if (this.headRotation > 360f)
                {
                    this.headRotation -= 360f;
                }
                if (this.headRotation < 0f)
                {
                    this.headRotation += 360f;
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
            get => 
                this.state;
            // Resetting the timer makes the first shot after any state change wait a full
            // SHOT_ROF.
            set
            {
                this.attackTimer = 0;
                this.state = value;
            }
        }

        /// <summary>
        /// Needs at least four segments behind the head; with a shorter chain, the Child access
        /// throws.
        /// </summary>
        public bool IsReady()
        {
            if (base.IsOutOfBounds && this.Child.Child.Child.Child.IsOutOfBounds)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The rumble sound plays at once, and a burst sound plays when the pause runs out.
        /// </summary>
        public void Launch(Vector2 center, Vector2 velocity, int pauseTime)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsRumble");
            this.pauseTimer = pauseTime;
            this.Center = center;
            this.Velocity = velocity;
        }

        public void FireShot(int bulletSpeed)
        {
            // The shot leaves 96 units ahead along the aim. Four big chunks fly within plus or
            // minus 25 degrees of it at speeds from 10 to 17.
            Vector2 direction = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(this.HeadRotation)));
            direction.Normalize();
            EntityFactory.getInstance().makeEB_LavaWormBullet(this.Center + (direction * 96f), direction, bulletSpeed);
            for (int i = 0; i < 4; i++)
            {
                Vector2 chunkVelocity = Vector2.Transform(direction, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-25, 26))));
                chunkVelocity.Normalize();
                chunkVelocity *= Game1.RandomNumber.Next(10, 18);
                ParticleFactory.getInstance().makeP_bossLavaChunkBig(this.Center + (direction * 96f), chunkVelocity, this.texture);
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsFire1");
        }

        public void ForceBodyRotation(float forcedPhysicalRotation_Deg)
        {
            if (this.Child != null)
            {
                this.Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            }
        }

        public void ForceHeadRotation(float forcedHeadRotation_Deg)
        {
            this.HeadRotation = forcedHeadRotation_Deg;
            this.forcedHeadRotation = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (this.pauseTimer > 0)
            {
                this.pauseTimer -= elapsedTimeMilliseconds;
                // Clamps to zero so the burst sound plays once; aiming and movement resume from
                // the next update.
                if (this.pauseTimer <= 0)
                {
                    this.pauseTimer = 0;
                    MIRIZOAudioEngine.GetInstance().PlaySound("wormsBurst1");
                }
            }
            else
            {
                if (this.forcedHeadRotation)
                {
                    this.forcedHeadRotation = false;
                }
                else
                {
                    this.currentRotation = this.HeadRotation;
                    // The target comes from the offset from the player to the head, converted by
                    // the same helper used for body angles.
                    this.targetRotation = Entity.Vector2ToDegrees_Special(this.Center - Game1.Player.Center);
                    this.rotationGap = Math.Abs(this.currentRotation - this.targetRotation);
                    this.turnStep = 7.5f * Game1.TimeSpeed;
                    // Snaps when the gap is smaller than the step minus 0.1. At TimeSpeed 1, a gap
                    // under 7.4 degrees snaps straight to the target.
                    if (Math.Abs(this.currentRotation - this.targetRotation) < (this.turnStep - 0.1f))
                    {
                        this.HeadRotation = this.targetRotation;
                    }
                    else
                    {
                        // Chooses the shorter way round. Current 350 to target 10 keeps +7.5,
                        // crossing through 360. Current 10 to target 350, or 100 to 50, negates
                        // the step.
                        if (((this.rotationGap > 180f) && (this.currentRotation < this.targetRotation)) || ((this.rotationGap < 180f) && (this.currentRotation > this.targetRotation)))
                        {
                            this.turnStep *= -1f;
                        }
                        this.HeadRotation += this.turnStep;
                    }
                }
                // Fires only in the Fire state and only while IsReady is false.
                if ((this.State == LavaWormState.Fire) && !this.IsReady())
                {
                    this.attackTimer += elapsedTimeMilliseconds;
                    // The comparison is strict, so with 300 ms and 16 ms updates a shot comes
                    // after 19 updates (304 ms).
                    if (this.attackTimer > this.SHOT_ROF)
                    {
                        this.FireShot(this.SHOT_SPEED);
                        this.attackTimer = 0;
                    }
                }
                // The body angle is taken from the reverse of the velocity. A stopped head uses
                // the fixed (0, 1) vector instead.
                if (this.Velocity != Vector2.Zero)
                {
                    this.PhysicalRotation_Deg = Entity.Vector2ToDegrees_Special(-this.Velocity);
                }
                else
                {
                    this.PhysicalRotation_Deg = Entity.Vector2ToDegrees_Special(new Vector2(0f, 1f));
                }
                if (this.Velocity.X < 0f)
                {
                    base.spriteEffects = SpriteEffects.FlipHorizontally;
                }
                else
                {
                    base.spriteEffects = SpriteEffects.None;
                }
                // SetSpriteEffects sets the head and then recurses, so every segment flips
                // together.
                this.SetSpriteEffects(base.spriteEffects);
                // Flips direction and shrinks by 5% per update without TimeSpeed scaling. Starting
                // from (10, 10), about 66 updates pass before the length drops to 0.5 and is
                // zeroed.
                this.shudderV *= -0.95f;
                if (this.shudderV.Length() <= 0.5f)
                {
                    this.shudderV = Vector2.Zero;
                }
                // The inherited segment update runs twice in each unpaused update.
                base.customUpdate(elapsedTimeMilliseconds);
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Boosted by 1.5 before the segment's difficulty scaling. At difficulty above 1, 20
            // becomes 30 and then (int)22.5 = 22 reaches the controller.
            base.TakeDamage((int) (damageAmount * 1.5f), causesFlinching);
            this.shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage_RemainVulnerable((int) (damageAmount * 1.5f), causesFlinching);
            this.shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        protected override void TakeDamageOverTime()
        {
        }

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, this.texture, new Rectangle(250, 0, 60, 60), 6f, 1.015f, 224, 12, 0f, 0f, new Vector2(30f, 30f), 1, 0, false, 0f, Color.White);
            Vector2 direction = Vector2.Zero;
            // Ten fragments, against seven for a body segment.
            for (int i = 0; i < 10; i++)
            {
                direction = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (direction * Game1.RandomNumber.Next(32, 64)), direction * Game1.RandomNumber.Next(10, 20), this.texture, new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 224, 1, 0f, 0f, new Vector2(6f, 6f), 1, 0, false, 1.5f, Color.White);
            }
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Drawn with the aim angle rather than the body angle, and offset by the shudder.
            spriteBatch.Draw(this.texture, this.Center + this.shudderV, new Rectangle(0, 0, 64, 64), Color.White, MathHelper.ToRadians(this.headRotation), new Vector2(33f, 37f), 4f, this.spriteEffects, 0f);
        }
    }
}
