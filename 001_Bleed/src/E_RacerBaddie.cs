/*
 * Runs a ground enemy that cycles between standing still, running toward the player, and aiming a
 * gun or rocket launcher at the player. customUpdate advances an action timer scaled by the
 * difficulty engine and uses it to move among the three states at random; the timer is held at
 * zero while the enemy is airborne. The arm helpers recompute the aim point and direction from the
 * player's position on every read. Reset sets a difficulty-based idle time and clears the rocket
 * flag, so SetParameters and SetMoneyWorth must be called after Reset for their values to hold.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_RacerBaddie : Enemy
    {
        private enum RacerBaddieState
        {
            Idle,
            Run,
            Shoot
        }

        /// <summary>
        /// Scaled milliseconds the enemy stays in Run before choosing its next state.
        /// </summary>
        private const int RUN_TIME = 700;
        /// <summary>
        /// Selects the body sprites, the weapon tip offset, the projectile type and the death
        /// particle; Reset clears it.
        /// </summary>
        private bool rocketLauncher = false;

        private RacerBaddieState state = RacerBaddieState.Idle;
        /// <summary>
        /// Column in the body sprite strip: 0 is idle, 1 to 3 are aiming poses, 4 to 9 are the run
        /// cycle, and 10 is airborne and the value after Reset.
        /// </summary>
        private int bodyFrameX;
        private int animTimer;
        /// <summary>
        /// Scaled milliseconds spent in the current state; it is zeroed on every state change and
        /// on every update while airborne.
        /// </summary>
        private int actionTimer;
        private SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// Replaced in Reset by a value chosen from the difficulty level.
        /// </summary>
        private int IDLE_TIME = 200;
        /// <summary>
        /// Limits each Shoot state to one shot and is cleared when Shoot ends.
        /// </summary>
        private bool shotFired = false;
        /// <summary>
        /// Alpha of the rocket overlay drawn in customDraw.
        /// </summary>
        private int shootAlpha = 0;

        public E_RacerBaddie() : base()
        {
            this.width = 48;
            this.height = 160;
            this.Weight = 2f;
            this.collidesWithEntities = true;
            this.collidesWithTiles = true;

            this.Health = 16;
            this.MAX_HEALTH = 16;
            this.DAMAGE = 10;
            this.Knockback = 20;
            this.moneyWorth = 8;
        }

        public void SetMoneyWorth(int moneyWorth)
        {
            // Negative values are ignored. Reset overwrites moneyWorth, so this call only holds if
            // made after Reset.
            if (moneyWorth < 0)
                return;
            this.moneyWorth = moneyWorth;
        }

        private Vector2 weaponTip
        {
            get
            {
                // The tip is 120 pixels along the arm for the rocket launcher and 80 for the gun,
                // with a 12-pixel sideways offset mirrored when the weapon sprite flips. For
                // example, a gun at armRotation 0, unflipped, gives armCenter + (12, -80).
                if(this.rocketLauncher)
                {
                    if (this.weaponEffects == SpriteEffects.None)
                        return this.armCenter + Vector2.Transform(new Vector2(12, -120), Matrix.CreateRotationZ(this.armRotation));
                    else
                        return this.armCenter + Vector2.Transform(new Vector2(-12, -120), Matrix.CreateRotationZ(this.armRotation));
                }
                else
                {
                    if (this.weaponEffects == SpriteEffects.None)
                        return this.armCenter + Vector2.Transform(new Vector2(12, -80), Matrix.CreateRotationZ(this.armRotation));
                    else
                        return this.armCenter + Vector2.Transform(new Vector2(-12, -80), Matrix.CreateRotationZ(this.armRotation));
                }
            }
        }

        private Vector2 shotVector
        {
            get
            {
                // Rotating the unit vector (0, -1) keeps its length at 1, so this is a pure
                // direction; at armRotation 0 it points toward negative Y.
                return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.armRotation));
            }
        }

        private Vector2 armCenter
        {
            get
            {
                // The shoulder sits 16 pixels above the center, 12 pixels left when unflipped and
                // 12 pixels right when flipped.
                if (this.spriteEffects == SpriteEffects.None)
                    return this.Center + new Vector2(-12, -16);
                else
                    return this.Center + new Vector2(12, -16);
            }
        }

        private float armRotation
        {
            get
            {
                // Recomputed from the player's current center on every read, so the tip, the shot
                // direction and the drawn arm all follow the player each frame.
                return Entity.Vector2ToRadians(Game1.Player.Center - this.armCenter);
            }
        }

        private SpriteEffects weaponEffects
        {
            get
            {
                // This is a sign test on the arm angle: negative keeps the weapon unflipped, zero
                // or positive flips it. Converting to degrees does not change the sign.
                if (MathHelper.ToDegrees(this.armRotation) < 0)
                    return SpriteEffects.None;
                else
                    return SpriteEffects.FlipHorizontally;
            }
        }

        public override void Reset()
        {
            this.bodyFrameX = 10;
            this.animTimer = 0;
            this.shootAlpha = 0;
            this.rocketLauncher = false;
            this.actionTimer = 0;
            this.state = RacerBaddieState.Idle;

            if (this.rocketLauncher)
                this.moneyWorth = 10;
            else
                this.moneyWorth = 4;

            // Difficulty 0 to 3 shortens the idle pause from 750 to 200 scaled ms; any other value
            // keeps the previous IDLE_TIME.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    this.IDLE_TIME = 750;
                    break;
                case 1:
                    this.IDLE_TIME = 500;
                    break;
                case 2:
                    this.IDLE_TIME = 300;
                    break;
                case 3:
                    this.IDLE_TIME = 200;
                    break;
            }

            base.Reset();
        }

        public void SetParameters(bool rocketLauncher)
        {
            this.rocketLauncher = rocketLauncher;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Elapsed time is multiplied by the difficulty modifier and truncated, so 16 ms at a
            // modifier of 1.5 adds 24. All state durations use this scaled time, but animTimer
            // uses unscaled time.
            this.actionTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);

            switch (this.state)
            {
                case RacerBaddieState.Idle:
                    this.Velocity.X = 0;
                    this.bodyFrameX = 0;

                    //Face player
                    if (Game1.Player.Center.X > this.Center.X)
                        this.spriteEffects = SpriteEffects.None;
                    else
                        this.spriteEffects = SpriteEffects.FlipHorizontally;

                    // Next(0, 3) yields 0, 1 or 2, so after the idle pause Run is chosen one time
                    // in three and Shoot two times in three.
                    if (actionTimer > this.IDLE_TIME)
                    {
                        actionTimer = 0;
                        int selection = Game1.RandomNumber.Next(0, 3);
                        if (selection == 0)
                        {
                            state = RacerBaddieState.Run;
                        }
                        else
                        {
                            state = RacerBaddieState.Shoot;
                        }
                    }
                    break;

                case RacerBaddieState.Run:
                    // Direction is set only while horizontal velocity is zero, which Idle and
                    // Shoot both ensure before Run begins. The enemy then keeps running at 12 that
                    // way instead of tracking the player.
                    if (this.Velocity.X == 0)
                    {
                        if (Game1.Player.Center.X > this.Center.X)
                            this.Velocity.X = 12;
                        else
                            this.Velocity.X = -12;
                    }

                    // The run animation loops frames 4 to 9, stepping once animTimer exceeds 83
                    // unscaled ms.
                    if (this.bodyFrameX < 4)
                        this.bodyFrameX = 4;
                    this.animTimer += elapsedTimeMilliseconds;
                    if (this.animTimer > 83)
                    {
                        this.animTimer = 0;
                        this.bodyFrameX++;

                        if (this.bodyFrameX > 9)
                            this.bodyFrameX = 4;
                    }

                    if (this.Velocity.X > 0)
                        this.spriteEffects = SpriteEffects.None;
                    else
                        this.spriteEffects = SpriteEffects.FlipHorizontally;

                    // Once the run time passes, the enemy returns to Idle one time in three and
                    // switches to Shoot two times in three.
                    if (actionTimer > RUN_TIME)
                    {
                        actionTimer = 0;
                        int selection = Game1.RandomNumber.Next(0, 3);
                        if (selection == 0)
                        {
                            state = RacerBaddieState.Idle;
                        }
                        else
                        {
                            state = RacerBaddieState.Shoot;
                        }
                    }
                    break;

                case RacerBaddieState.Shoot:
                    this.Velocity.X = 0;

                    if (Game1.Player.Center.X > this.Center.X)
                        this.spriteEffects = SpriteEffects.None;
                    else
                        this.spriteEffects = SpriteEffects.FlipHorizontally;

                    // The pose is frame 1 when the player is more than 128 pixels away
                    // horizontally. Otherwise it is frame 3 when the player is more than 64 pixels
                    // above the center, and frame 2 when not. For example, a player 100 pixels to
                    // the side and 80 above gets frame 3.
                    if (Game1.Player.Center.X < this.Center.X - 128)
                        this.bodyFrameX = 1;
                    else if (Game1.Player.Center.X > this.Center.X + 128)
                        this.bodyFrameX = 1;
                    else if (Game1.Player.Center.Y < this.Center.Y - 64)
                        this.bodyFrameX = 3;
                    else
                        this.bodyFrameX = 2;

                    // While a loaded rocket launcher waits to fire, shootAlpha steps 0, 20, ...,
                    // 180 and then wraps to 0 at 200, pulsing the overlay; otherwise it stays 0.
                    if(this.rocketLauncher && !this.shotFired)
                    {
                        this.shootAlpha += 20;

                        if (this.shootAlpha > 192)
                            this.shootAlpha = 0;
                    }
                    else
                        this.shootAlpha = 0;

                    // The end check runs first. The single shot fires between 600 and 800 scaled
                    // ms, but if one update carries actionTimer from below 600 past 800, the state
                    // returns to Idle with no shot.
                    if (actionTimer > 800)
                    {
                        actionTimer = 0;

                        this.shotFired = false;
                        state = RacerBaddieState.Idle;
                        this.shootAlpha = 0;
                    }
                    else if(actionTimer > 600 && !this.shotFired)
                    {
                        // Rockets follow shotVector exactly, while bullets get shotVector rotated
                        // by a random angle from -10 to 9 degrees.
                        if (this.rocketLauncher)
                            EntityFactory.getInstance().makeEB_BazookaShot(this.weaponTip, this.shotVector);
                        else
                            EntityFactory.getInstance().makeEB_GunBullet(this.weaponTip, Vector2.Transform(this.shotVector, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-10, 10)))));
                        this.shotFired = true;
                    }
                    break;
            }

            // Holding the timer at zero stops every state from timing out until the enemy lands,
            // and frame 10 replaces the state's frame for drawing.
            if (!this.onGround)
            {
                this.actionTimer = 0;
                this.bodyFrameX = 10;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        private void makeBloodGib()
        {
            // Next(40, 51) gives 40 to 50, so the scale ranges from 4.0 to 5.0 in steps of 0.1.
            float initScale = (Game1.RandomNumber.Next(40, 51) / 10f);
            Vector2 randomVector = Entity.GetRandom360Vector2();

            // Each gib starts 48 pixels from the center in a random direction and moves outward at
            // speed 5 to 9.
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + (randomVector * 48),
                randomVector * Game1.RandomNumber.Next(5, 10),
                this.game.CurrentLevel.EntityTexture,
                new Rectangle(0, 221, 12, 12),
                initScale,
                0.975f,
                224,
                6,
                0f,
                0f,
                new Vector2(6, 6),
                1,
                0,
                false,
                1f,
                Color.White
            );
        }
        private void makeBloodSplat(float initScale)
        {
            // The splat stays still at the center, with its rotation taken from a random direction
            // vector.
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center,
                Vector2.Zero,
                this.game.CurrentLevel.EntityTexture,
                new Rectangle(12, 221, 60, 60),
                initScale,
                1.025f,
                224,
                12,
                Entity.Vector2ToRadians(Entity.GetRandom360Vector2()),
                0f,
                new Vector2(30, 30),
                1,
                0,
                false,
                0f,
                Color.White
            );
        }

        protected override void Die()
        {
            // Once Alive is false, Die returns before spawning any particles or sound.
            if (!this.Alive) return;

            this.makeBloodSplat(3.5f);
            this.makeBloodGib();
            this.makeBloodGib();
            this.makeBloodGib();
            this.makeBloodGib();

            MIRIZOAudioEngine.GetInstance().PlaySound("baddie_die2");

            // Both branches spawn the same particle, differing only in the source rectangle chosen
            // by the weapon type.
            if (this.rocketLauncher)
            {
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + new Vector2(0, -56),
                    Entity.GetRandomVector2(-40, 20) * 10,
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(189, 34, 26, 21),
                    4,
                    1f,
                    255,
                    6,
                    0f,
                    -5f,
                    new Vector2(13, 10),
                    1,
                    1,
                    false,
                    2f,
                    Color.White
                );
            }
            else
            {
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + new Vector2(0, -56),
                    Entity.GetRandomVector2(-40, 20) * 10,
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(81, 34, 26, 21),
                    4,
                    1f,
                    255,
                    6,
                    0f,
                    -5f,
                    new Vector2(13, 10),
                    1,
                    1,
                    false,
                    2f,
                    Color.White
                );
            }

            ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center,
                    new Vector2(-3, -7),
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(18, 111, 14, 18),
                    4,
                    1f,
                    255,
                    6,
                    0f,
                    3f,
                    new Vector2(7, 9),
                    1,
                    1,
                    false,
                    2f,
                    Color.White
                );

            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + new Vector2(-12, 56),
                new Vector2(-5, -5),
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(32, 113, 10, 16),
                    5,
                    1f,
                    255,
                    6,
                    0f,
                    0.4f,
                    new Vector2(5, 8),
                    1,
                    1,
                    false,
                    2f,
                    Color.White
                );
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center + new Vector2(12, 56),
                new Vector2(3, -8),
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(32, 113, 10, 16),
                    5,
                    1f,
                    255,
                    6,
                    0f,
                    -0.9f,
                    new Vector2(5, 8),
                    1,
                    1,
                    false,
                    2f,
                    Color.White
                );


            base.Die();
        }

        protected override bool isRelevant(Entity entity)
        {
            // Only E_TunnelRoof entities are reported as relevant.
            if (entity is E_TunnelRoof)
                return true;
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Every collision passed here destroys the enemy.
            this.Die();
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // The hurt sound plays on every call, before the base applies the damage.
            MIRIZOAudioEngine.GetInstance().PlaySound("baddie_hurt");
            base.TakeDamage(damageAmount, causesFlinching);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (this.rocketLauncher)
            {
                // The body frame is taken from a strip of 36-pixel columns indexed by bodyFrameX
                // and drawn at 4x scale, shifted by damageOffset.
                spriteBatch.Draw(
                    this.game.CurrentLevel.EntityTexture,
                    this.Center + new Vector2(this.damageOffset),
                    new Rectangle(this.bodyFrameX * 36, 175, (36), 46),
                    Color.White,
                    0,
                    new Vector2(18, 23),
                    4,
                    this.spriteEffects,
                    0f
               );
                // The overlay uses the same frame index on another strip. shootAlpha stays between
                // 0 and 180, so the byte cast never wraps.
                spriteBatch.Draw(
                    this.game.CurrentLevel.EntityTexture,
                    this.Center + new Vector2(this.damageOffset),
                    new Rectangle(244 + this.bodyFrameX * 36, 67, (36), 46),
                    new Color(255, 255, 255, (int)(byte)this.shootAlpha),
                    0,
                    new Vector2(18, 23),
                    4,
                    this.spriteEffects,
                    0f
               );
            }
            else
            {
                spriteBatch.Draw(
                    this.game.CurrentLevel.EntityTexture,
                    this.Center + new Vector2(this.damageOffset),
                    new Rectangle(this.bodyFrameX * 36, 129, (36), 46),
                    Color.White,
                    0,
                    new Vector2(18, 23),
                    4,
                    this.spriteEffects,
                    0f
               );
            }

            // The arm is drawn only in Shoot, rotated by armRotation about its shoulder origin and
            // flipped by weaponEffects; the rocket arm uses a taller source rectangle than the
            // gun.
            if (this.state == RacerBaddieState.Shoot)
            {
                if(this.rocketLauncher)
                {
                    spriteBatch.Draw(
                        this.game.CurrentLevel.EntityTexture,
                        this.armCenter + new Vector2(this.damageOffset),
                        new Rectangle(0, 55, 18, 42),
                        Color.White,
                        this.armRotation,
                        new Vector2(9, 32),
                        4,
                        this.weaponEffects,
                        0f
                    ); 
                }
                else
                {
                    spriteBatch.Draw(
                        this.game.CurrentLevel.EntityTexture,
                        this.armCenter + new Vector2(this.damageOffset),
                        new Rectangle(2, 97, 16, 32),
                        Color.White,
                        this.armRotation,
                        new Vector2(8, 28),
                        4,
                        this.weaponEffects,
                        0f
                    );
                }
            }

            base.customDraw(spriteBatch);
        }
    }
}
