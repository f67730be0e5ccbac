/*
 * A stationary boss that runs timed attack patterns and drives three helpers: two spiked walls and
 * a conveyor tongue, all handed over by SetHelpers. SetHelpers must run before the first
 * customUpdate, because each update dereferences them. Each customUpdate keeps the helpers alive
 * and, on a random countdown, activates the tongue with a sound and camera shake. It then advances
 * a state machine: Idle waits IDLE_TIME and picks a random attack other than the previous one.
 * Barrage, Walls and Balls steer four cannons and spawn projectiles, each returning to Idle when
 * its timer or shot count runs out. The BossState setter zeroes every per-attack counter, so each
 * state starts fresh; Reset loads difficulty tuning, TakeDamage makes the heart pulse, and Die
 * clears leftover projectiles and starts the outro.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class B_DragonHeart : Boss
    {
        #region Enums
        /// <summary>
        /// The numeric values matter: the Idle state draws a random int in 1..3 and casts it to
        /// this enum, so Barrage, Walls and Balls must stay at 1, 2 and 3.
        /// </summary>
        private enum HeartBossState
        {
            /// <summary>
            /// Idle is never written to lastBossState, because the setter only records a state that
            /// is not Idle.
            /// </summary>
            Idle = 0,

            Barrage = 1,
            Walls = 2,
            Balls = 3
        }
        #endregion

        #region Fields
        private Texture2D texture;

        /// <summary>
        /// The three helpers are null until SetHelpers assigns them; customUpdate and Die
        /// dereference them without checks.
        /// </summary>
        private E_SpikedWall spikedWall_L;
        private E_SpikedWall spikedWall_R;
        private WE_ConveyorTongue conveyorTongue;

        /// <summary>
        /// Rest scale of the heart sprite; heartbeats and hits push it away from 4.0 and
        /// customUpdate eases it back each frame.
        /// </summary>
        private float scale = 4.0f;
        /// <summary>
        /// Anchor for the cannons and flags, in pixels (tile coordinates times TileSize);
        /// customUpdate rebuilds it every frame from the current Game1.TileSize.
        /// </summary>
        private Vector2 bvCenter = new Vector2(45.5f, 71.5f) * Game1.TileSize;

        /// <summary>
        /// A rotation of 180 degrees turns the (0,-1) base direction into (0,1), so every cannon
        /// starts aimed straight down the screen.
        /// </summary>
        private float cannon1Rot = MathHelper.ToRadians(180);
        private float cannon2Rot = MathHelper.ToRadians(180);
        private float cannon3Rot = MathHelper.ToRadians(180);
        private float cannon4Rot = MathHelper.ToRadians(180);
        
        /// <summary>
        /// Counts down in milliseconds; when it reaches zero the tongue activates and the timer is
        /// redrawn from FLOOR_CHANGE_TIME_MIN..MAX.
        /// </summary>
        private int floorChangeTimer = 0;
        private int FLOOR_CHANGE_TIME_MIN = 2500;
        private int FLOOR_CHANGE_TIME_MAX = 10000;

        /// <summary>
        /// These four counters belong to the current attack and are zeroed by the BossState setter
        /// on every transition.
        /// </summary>
        private int attackTimer = 0;
        private int shotTimer = 0;
        private int attackPhase = 0;
        private int shotCounter = 0;

        /// <summary>
        /// Holds the int value of the last non-Idle state; it starts at 0, so the first random pick
        /// from Idle can be any attack.
        /// </summary>
        private int lastBossState = 0;
        private HeartBossState bossState = HeartBossState.Idle;
        /// <summary>
        /// Assignments go through this setter even when the value is unchanged. Example: Barrage to
        /// Idle stores 1 in lastBossState, and Idle to Walls keeps it at 1, so the next pick from
        /// Idle excludes Barrage.
        /// </summary>
        private HeartBossState BossState
        {
            get { return this.bossState; }
            set
            {
                if (this.bossState != HeartBossState.Idle)
                    this.lastBossState = (int)bossState;
                this.attackTimer = 0;
                this.attackPhase = 0;
                this.shotTimer = 0;
                this.shotCounter = 0;
                this.bossState = value;
            }
        }

        // difficulty-adjusting
        private int BARRAGE_SHOOT_EVERY = 400;
        /// <summary>
        /// Attack periods in milliseconds; these defaults are overwritten by Reset for each of the
        /// four difficulty levels.
        /// </summary>
        private int WALLS_LAUNCH_CELL_EVERY = 500;
        private int LAUNCH_BALLS_EVERY = 1000;
        private int IDLE_TIME = 2500;

        /// <summary>
        /// Milliseconds since the last heartbeat pulse; TakeDamage sets it to zero, delaying the
        /// next beat.
        /// </summary>
        private int heartBeatTimer = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Reset runs inside the constructor, so the difficulty settings replace the Health and
        /// MAX_HEALTH set just above. The texture is loaded after Reset, which does not use it.
        /// </summary>
        public B_DragonHeart() : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.width = 440;
            this.height = 280;
            this.Weight = 0;
            this.Knockback = 50;

            this.Health = 1500;
            this.MAX_HEALTH = 1500;
            this.Invincible = false;
            this.Unflinching = true;
            this.drawOnTop = true;

            this.moneyWorth = 150;
            this.Reset();

            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Heart");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Cannon offsets are in sprite pixels, scaled by the draw scale of 4. Example: cannon 1
        /// sits at bvCenter + (-564, 136). Cannons 1 and 3, and 2 and 4, mirror each other across
        /// the center.
        /// </summary>
        private Vector2 cannon1Pos { get { return (this.bvCenter + new Vector2(-141, 34) * 4f); } }
        /// <summary>
        /// The direction comes from rotating the unit vector (0,-1) by the cannon's angle, so it is
        /// always unit length.
        /// </summary>
        private Vector2 cannon1ShotDir { get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.cannon1Rot)); } }
        /// <summary>
        /// Muzzle point 192 pixels out along the shot direction. Bullets, cells, balls and
        /// particles spawn from here, and aiming is measured from here rather than from the pivot.
        /// </summary>
        private Vector2 cannon1ShotVector { get { return cannon1Pos + cannon1ShotDir * 192f; } }

        private Vector2 cannon2Pos { get { return (this.bvCenter + new Vector2(-211, 82) * 4f); } }
        private Vector2 cannon2ShotDir { get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.cannon2Rot)); } }
        private Vector2 cannon2ShotVector { get { return cannon2Pos + cannon2ShotDir * 192f; } }

        private Vector2 cannon3Pos { get { return (this.bvCenter + new Vector2(141, 34) * 4f); } }
        private Vector2 cannon3ShotDir { get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.cannon3Rot)); } }
        private Vector2 cannon3ShotVector { get { return cannon3Pos + cannon3ShotDir * 192f; } }

        private Vector2 cannon4Pos { get { return (this.bvCenter + new Vector2(211, 82) * 4f); } }
        private Vector2 cannon4ShotDir { get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.cannon4Rot)); } }
        private Vector2 cannon4ShotVector { get { return cannon4Pos + cannon4ShotDir * 192f; } }
        #endregion

        #region Methods
        /// <summary>
        /// Loads per-difficulty health and timing. Any difficulty value outside these four cases
        /// keeps whatever values the fields already hold.
        /// </summary>
        public override void Reset()
        {
            // set difficulties
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.Health = 1500;
                    this.MAX_HEALTH = 1500;
                    this.FLOOR_CHANGE_TIME_MIN = 5000;
                    this.FLOOR_CHANGE_TIME_MAX = 10000;
                    this.IDLE_TIME = 2000;
                    this.BARRAGE_SHOOT_EVERY = 850;
                    this.WALLS_LAUNCH_CELL_EVERY = 800;
                    this.LAUNCH_BALLS_EVERY = 1200;
                    break;

                case DifficultyLevel.Normal:
                    this.Health = 1700;
                    this.MAX_HEALTH = 1700;
                    this.FLOOR_CHANGE_TIME_MIN = 4000;
                    this.FLOOR_CHANGE_TIME_MAX = 10000;
                    this.IDLE_TIME = 1500;
                    this.BARRAGE_SHOOT_EVERY = 700;
                    this.WALLS_LAUNCH_CELL_EVERY = 700;
                    this.LAUNCH_BALLS_EVERY = 1000;
                    break;

                case DifficultyLevel.Hard:
                    this.Health = 1900;
                    this.MAX_HEALTH = 1900;
                    this.FLOOR_CHANGE_TIME_MIN = 3000;
                    this.FLOOR_CHANGE_TIME_MAX = 9000;
                    this.IDLE_TIME = 1000;
                    this.BARRAGE_SHOOT_EVERY = 550;
                    this.WALLS_LAUNCH_CELL_EVERY = 600;
                    this.LAUNCH_BALLS_EVERY = 900;
                    break;

                case DifficultyLevel.VeryHard:
                    this.Health = 2100;
                    this.MAX_HEALTH = 2100;
                    this.FLOOR_CHANGE_TIME_MIN = 2500;
                    this.FLOOR_CHANGE_TIME_MAX = 8000;
                    this.IDLE_TIME = 500;
                    this.BARRAGE_SHOOT_EVERY = 450;
                    this.WALLS_LAUNCH_CELL_EVERY = 600;
                    this.LAUNCH_BALLS_EVERY = 900;
                    break;
            }

            this.scale = 4.0f;
            // Random.Next excludes its upper bound, so on Normal the first floor change comes
            // after 4000..9999 ms.
            this.floorChangeTimer = Game1.RandomNumber.Next(FLOOR_CHANGE_TIME_MIN, FLOOR_CHANGE_TIME_MAX);

            base.Reset();
        }

        /// <summary>
        /// Must be called before the first customUpdate. The references are only stored here; the
        /// helpers are activated, made alive and notified later by customUpdate and Die.
        /// </summary>
        public void SetHelpers(E_SpikedWall spikedWall_L, E_SpikedWall spikedWall_R, WE_ConveyorTongue conveyorTongue)
        {
            this.spikedWall_L = spikedWall_L;
            this.spikedWall_R = spikedWall_R;
            this.conveyorTongue = conveyorTongue;
        }

        /// <summary>
        /// Scratch vector reused for the aim computation of each cannon in turn.
        /// </summary>
        private Vector2 helperVector = Vector2.Zero;
        /// <summary>
        /// Order of work each frame: keep the helpers alive, run the floor countdown, step the
        /// attack state, call the base update, pin the boss position, then advance the heartbeat.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Re-asserted every frame, so the helpers stay alive for as long as the boss keeps
            // updating.
            this.spikedWall_L.Alive = true;
            this.spikedWall_R.Alive = true;
            this.conveyorTongue.Alive = true;

            this.bvCenter = new Vector2(45.5f, 71.5f) * Game1.TileSize;

            // shake floor
            this.floorChangeTimer -= elapsedTimeMilliseconds;
            // A time overshoot is discarded because the timer is redrawn rather than added to.
            // During Walls the timer is pinned each frame, so this branch cannot fire then.
            if (this.floorChangeTimer <= 0)
            {
                this.conveyorTongue.Activate();
                MIRIZOAudioEngine.GetInstance().PlaySound("geyser_warning");
                Game1.Camera.Shake(Vector2.Zero, 40, 0.985f);

                this.floorChangeTimer = Game1.RandomNumber.Next(FLOOR_CHANGE_TIME_MIN, FLOOR_CHANGE_TIME_MAX);
            }

            switch (this.BossState)
            {
                // Idle accumulates time in attackTimer; the setter zeroed it on entry, so the
                // pause lasts IDLE_TIME, e.g. 1500 ms on Normal.
                case HeartBossState.Idle:
                    this.attackTimer += elapsedTimeMilliseconds;
                    if (this.attackTimer >= IDLE_TIME)
                    {
                        int x = lastBossState;
                        // Next(1, 4) yields 1..3; the loop redraws until the result differs from
                        // the previous attack, so an attack never repeats back to back. When
                        // lastBossState is 0 the first draw always ends the loop.
                        while (x == lastBossState)
                            x = Game1.RandomNumber.Next(1, 4); // pick a different one

                        this.BossState = (HeartBossState)x;
                    }
                    break;

                // Barrage steers every cannon toward the player and fires all four together every
                // BARRAGE_SHOOT_EVERY ms, for 5000 ms in total.
                case HeartBossState.Barrage:
                    // aim all cannons at player
                    #region cannon 1
                    this.helperVector = Game1.Player.Center - cannon1ShotVector;
                    // A negative Y means the player is above the muzzle; clamping Y to zero keeps
                    // the aim at or below horizontal. The zero check skips Normalize on a zero
                    // vector, which would yield NaN.
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    // Lerping the current direction a quarter of the way (scaled by TimeSpeed)
                    // toward the target, then converting back to an angle, eases the turn. At
                    // TimeSpeed 1 each frame closes 25% of the remaining gap; the lerped vector is
                    // not normalized, but only its angle is kept.
                    this.cannon1Rot = Vector2ToRadians(Vector2.Lerp(this.cannon1ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 2
                    this.helperVector = Game1.Player.Center - cannon2ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon2Rot = Vector2ToRadians(Vector2.Lerp(this.cannon2ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 3
                    this.helperVector = Game1.Player.Center - cannon3ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon3Rot = Vector2ToRadians(Vector2.Lerp(this.cannon3ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 4
                    this.helperVector = Game1.Player.Center - cannon4ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon4Rot = Vector2ToRadians(Vector2.Lerp(this.cannon4ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion

                    // One timer drives all four cannons, so they always fire in the same frame.
                    this.shotTimer += elapsedTimeMilliseconds;
                    if (this.shotTimer >= BARRAGE_SHOOT_EVERY)
                    {
                        // Each cannon gets its own spread of -10..9 degrees, because the upper
                        // bound of Next is exclusive.
                        int rot = 0;
                        rot = Game1.RandomNumber.Next(-10, 10);
                        // The rotated direction sets both the spawn point (192 pixels out) and the
                        // bullet's heading, so the bullet leaves from the muzzle tip along the
                        // spread line.
                        EntityFactory.getInstance().makeEB_OrganicBullet(cannon1Pos + (Vector2.Transform(cannon1ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon1ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))), Game1.RandomNumber.Next(6, 12), true);
                        // A particle is spawned at the same point, moving at four times the unit
                        // direction.
                        ParticleFactory.getInstance().MakeGenericParticle(cannon1Pos + (Vector2.Transform(cannon1ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon1ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))) * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);

                        rot = Game1.RandomNumber.Next(-10, 10);
                        EntityFactory.getInstance().makeEB_OrganicBullet(cannon2Pos + (Vector2.Transform(cannon2ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon2ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))), Game1.RandomNumber.Next(6, 12), true);
                        ParticleFactory.getInstance().MakeGenericParticle(cannon2Pos + (Vector2.Transform(cannon2ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon2ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))) * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);

                        rot = Game1.RandomNumber.Next(-10, 10);
                        EntityFactory.getInstance().makeEB_OrganicBullet(cannon3Pos + (Vector2.Transform(cannon3ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon3ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))), Game1.RandomNumber.Next(6, 12), true);
                        ParticleFactory.getInstance().MakeGenericParticle(cannon3Pos + (Vector2.Transform(cannon3ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon3ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))) * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);

                        rot = Game1.RandomNumber.Next(-10, 10);
                        EntityFactory.getInstance().makeEB_OrganicBullet(cannon4Pos + (Vector2.Transform(cannon4ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon4ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))), Game1.RandomNumber.Next(6, 12), true);
                        ParticleFactory.getInstance().MakeGenericParticle(cannon4Pos + (Vector2.Transform(cannon4ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot)))) * 192f, Vector2.Transform(cannon4ShotDir, Matrix.CreateRotationZ(MathHelper.ToRadians(rot))) * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);

                        MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit6");

                        // Setting the timer to zero drops any overshoot, so the real firing period
                        // can run slightly longer than BARRAGE_SHOOT_EVERY.
                        this.shotTimer = 0;
                    }

                    this.attackTimer += elapsedTimeMilliseconds;
                    // The 5000 ms duration is fixed for every difficulty; only the firing rate
                    // changes.
                    if (this.attackTimer >= 5000)
                    {
                        this.BossState = HeartBossState.Idle;
                    }
                    break;

                // Walls aims like Barrage but fires no bullets. It runs in phases: rumble after
                // 500 ms, activate the walls after another 500 ms, then launch cells for 5000 ms,
                // about 6 seconds in all.
                case HeartBossState.Walls:
                    // aim all cannons at player
                    #region cannon 1
                    this.helperVector = Game1.Player.Center - cannon1ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon1Rot = Vector2ToRadians(Vector2.Lerp(this.cannon1ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 2
                    this.helperVector = Game1.Player.Center - cannon2ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon2Rot = Vector2ToRadians(Vector2.Lerp(this.cannon2ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 3
                    this.helperVector = Game1.Player.Center - cannon3ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon3Rot = Vector2ToRadians(Vector2.Lerp(this.cannon3ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion
                    #region cannon 4
                    this.helperVector = Game1.Player.Center - cannon4ShotVector;
                    if (this.helperVector.Y < 0)
                        this.helperVector.Y = 0;
                    if (this.helperVector != Vector2.Zero)
                        this.helperVector.Normalize();

                    this.cannon4Rot = Vector2ToRadians(Vector2.Lerp(this.cannon4ShotDir, this.helperVector, 0.25f * Game1.TimeSpeed));
                    #endregion

                    this.attackTimer += elapsedTimeMilliseconds;
                    // Pinning floorChangeTimer every frame stops the tongue from activating during
                    // this attack. After it ends, the next floor change comes exactly
                    // FLOOR_CHANGE_TIME_MIN ms later.
                    this.floorChangeTimer = FLOOR_CHANGE_TIME_MIN;
                    switch (this.attackPhase)
                    {
                        case 0:
                            if (this.attackTimer >= 500)
                            {
                                // rumble
                                this.spikedWall_L.Rumble();
                                this.spikedWall_R.Rumble();
                                this.attackPhase++;
                                // attackTimer restarts at each phase change, so each 500 ms wait
                                // and the final 5000 ms window count from the start of their own
                                // phase.
                                this.attackTimer = 0;
                                MIRIZOAudioEngine.GetInstance().PlaySound("train_rumble");
                            }
                            break;

                        case 1:
                            if (this.attackTimer >= 500)
                            {
                                this.spikedWall_L.Active = true;
                                this.spikedWall_R.Active = true;
                                this.attackPhase++;
                                this.attackTimer = 0;
                            }
                            break;

                        case 2:
                            this.shotTimer += elapsedTimeMilliseconds;
                            // Only one cell spawns per firing, from a single randomly chosen
                            // cannon.
                            if (this.shotTimer >= WALLS_LAUNCH_CELL_EVERY)
                            {
                                Vector2 shot = Vector2.Zero;
                                // Next(0, 4) yields 0..3, one value per cannon, so the default
                                // Vector2.Zero is always replaced.
                                switch (Game1.RandomNumber.Next(0, 4))
                                {
                                    case 0: shot = cannon1ShotVector; break;
                                    case 1: shot = cannon2ShotVector; break;
                                    case 2: shot = cannon3ShotVector; break;
                                    case 3: shot = cannon4ShotVector; break;
                                }
                                MIRIZOAudioEngine.GetInstance().PlaySound("wormsFire2");
                                EntityFactory.getInstance().makeE_Cell(shot, Game1.GetRandomBool());
                                this.shotTimer = 0;
                            }

                            // The walls are switched off before going back to Idle, so they are
                            // never left active once this attack ends.
                            if (this.attackTimer >= 5000)
                            {
                                this.spikedWall_L.Active = false;
                                this.spikedWall_R.Active = false;
                                this.BossState = HeartBossState.Idle;
                            }
                            break;
                    }
                    break;

                // Balls eases all cannons toward straight down with the same quarter-step lerp,
                // then drops bouncy balls from one muzzle at a time.
                case HeartBossState.Balls:
                    // point all cannons down
                    this.cannon1Rot = Vector2ToRadians(Vector2.Lerp(this.cannon1ShotDir, new Vector2(0, 1), 0.25f * Game1.TimeSpeed));
                    this.cannon2Rot = Vector2ToRadians(Vector2.Lerp(this.cannon2ShotDir, new Vector2(0, 1), 0.25f * Game1.TimeSpeed));
                    this.cannon3Rot = Vector2ToRadians(Vector2.Lerp(this.cannon3ShotDir, new Vector2(0, 1), 0.25f * Game1.TimeSpeed));
                    this.cannon4Rot = Vector2ToRadians(Vector2.Lerp(this.cannon4ShotDir, new Vector2(0, 1), 0.25f * Game1.TimeSpeed));
                    
                    this.shotTimer += elapsedTimeMilliseconds;
                    if (this.shotTimer >= LAUNCH_BALLS_EVERY)
                    {
                        // The side follows the tongue's horizontal velocity. Positive X picks
                        // cannon 1 or 2 (negative x offsets, left side); zero or negative X picks
                        // cannon 3 or 4 on the right.
                        if (this.conveyorTongue.Velocity.X > 0)
                        {
                            if (Game1.GetRandomBool())
                            {
                                EntityFactory.getInstance().makeE_BouncyBall(cannon1ShotVector);
                                ParticleFactory.getInstance().MakeGenericParticle(cannon1ShotVector, cannon1ShotDir * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);
                            }
                            else
                            {
                                EntityFactory.getInstance().makeE_BouncyBall(cannon2ShotVector);
                                ParticleFactory.getInstance().MakeGenericParticle(cannon2ShotVector, cannon2ShotDir * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);
                            }
                        }
                        else
                        {
                            if (Game1.GetRandomBool())
                            {
                                EntityFactory.getInstance().makeE_BouncyBall(cannon3ShotVector);
                                ParticleFactory.getInstance().MakeGenericParticle(cannon3ShotVector, cannon3ShotDir * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);
                            }
                            else
                            {
                                EntityFactory.getInstance().makeE_BouncyBall(cannon4ShotVector);
                                ParticleFactory.getInstance().MakeGenericParticle(cannon4ShotVector, cannon4ShotDir * 4, texture, new Rectangle(322, 228, 32, 32), 5f, (1.025f), 160, 5, 0f, 0.5f, new Vector2(16), 5, 1, true, -1, Color.White);
                            }
                        }
                        MIRIZOAudioEngine.GetInstance().PlaySound("grunge_2");

                        // The timer restarts at 0..199 instead of zero, so the next ball comes
                        // slightly early. On Normal the gap is 801..1000 ms.
                        this.shotTimer = Game1.RandomNumber.Next(0, 200);
                        this.shotCounter++;
                    }

                    this.attackTimer += elapsedTimeMilliseconds;
                    // The attack ends at 5000 ms or after 8 balls, whichever comes first.
                    if (this.attackTimer >= 5000 || this.shotCounter >= 8)
                        this.BossState = HeartBossState.Idle;
                    break;
            }

            // Any position change made by the base update is overwritten right after, because
            // Center is pinned to a fixed tile spot, three tiles below bvCenter.
            base.customUpdate(elapsedTimeMilliseconds);

            // bounding box
            this.Center = new Vector2(45.5f, 76.5f) * Game1.TileSize;

            // heart beat
            this.heartBeatTimer += elapsedTimeMilliseconds;
            // Every 400 ms the scale jumps to 4.50..4.99. The line after the branch then lerps it
            // back toward 4.0 by a quarter per frame, which makes the pulse.
            if (this.heartBeatTimer >= 400)
            {
                this.heartBeatTimer = 0;
                this.scale = (float)Game1.RandomNumber.Next(450, 500) * 0.01f;
            }
            this.scale = MathHelper.Lerp(this.scale, 4.0f, 0.25f * Game1.TimeSpeed);
        }

        /// <summary>
        /// Spawns one particle 192 pixels from Center in a random direction, moving outward at
        /// speed 5..9 with size 5.0..7.4; the integer 50..74 is divided by 10.
        /// </summary>
        private void makeBloodGib()
        {
            float size = (float)Game1.RandomNumber.Next(50, 75) / 10.0f;
            Vector2 shootDir = Entity.GetRandom360Vector2();

            ParticleFactory.getInstance().MakeGenericParticle(Center + shootDir * 192f,
                shootDir * Game1.RandomNumber.Next(5, 10), texture, new Rectangle(322, 148, 12, 12),
                size, 0.975f, 224, 6, 0.0f, 0f, new Vector2(6f), 1, 0, false, 1f, Color.White);
        }
        /// <summary>
        /// Spawns a stationary particle at Center with a random rotation, taken from a random unit
        /// vector; its starting size comes from initScale.
        /// </summary>
        private void makeBloodSplat(float initScale)
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(334, 148, 60, 60), initScale,
                1.025f, 224, 12, Vector2ToRadians(Entity.GetRandom360Vector2()), 0f, new Vector2(30f), 1, 0, false, 0f, Color.White);
        }

        /// <summary>
        /// A hit sets the scale to 3.00..3.49, below the 4.0 rest value, so the heart shrinks and
        /// then eases back. Resetting heartBeatTimer postpones the next beat. The playedFxThisFrame
        /// flag limits the gibs to one burst of four however many hits land in the frame, while the
        /// sound still plays on each hit.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // heartbeat
            this.heartBeatTimer = 0;
            this.scale = (float)Game1.RandomNumber.Next(300, 350) * 0.01f;
            MIRIZOAudioEngine.GetInstance().PlaySound("baddie_die");

            if (!playedFxThisFrame)
            {
                for (int x = 0; x < 4; x++)
                    makeBloodGib();
                playedFxThisFrame = true;
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// base.Die runs first. Then every remaining cell, organic bullet and bouncy ball is marked
        /// dead, so no projectile outlives the boss. The outro entity is spawned, the tongue is
        /// deactivated and both walls are notified.
        /// </summary>
        protected override void Die()
        {
            base.Die();

            foreach (Entity e in EntityFactory.AllEntities)
            {
                if (e is E_Cell || e is EB_OrganicBullet || e is E_BouncyBall)
                    e.Alive = false;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("train_rumble");
            EntityFactory.getInstance().makeWE_DragonHeart_Outro();
            this.conveyorTongue.Deactivate();
            this.spikedWall_L.BossDied();
            this.spikedWall_R.BossDied();

            // The achievement is unlocked only when the HUD style rank is 4 or higher at the
            // moment of death.
            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Dragon);
        }

        /// <summary>
        /// Draw order sets layering: flags first, then the heart body, then the cannons on top, and
        /// finally the base draw.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // draw flags
            spriteBatch.Draw(texture, (bvCenter - new Vector2(10, 0) * Game1.TileSize), new Rectangle(1, 67, 320, 192), Color.White, 0, new Vector2(160, 64), 4.0f, SpriteEffects.None, 0);
            // The second flag uses the same source rectangle, mirrored, 10 tiles to the right of
            // bvCenter, matching the first flag 10 tiles to the left.
            spriteBatch.Draw(texture, (bvCenter + new Vector2(10, 0) * Game1.TileSize), new Rectangle(1, 67, 320, 192), Color.White, 0, new Vector2(160, 64), 4.0f, SpriteEffects.FlipHorizontally, 0);

            // draw boss
            spriteBatch.Draw(texture, Center, new Rectangle(0, 260, 136, 96), Color.White, 0, new Vector2(67, 47), this.scale, SpriteEffects.None, 0);

            // draw cannons
            spriteBatch.Draw(texture, cannon1Pos, new Rectangle(388, 66, 52, 76), Color.White, this.cannon1Rot, new Vector2(26, 50), 4f, SpriteEffects.None, 0);
            // Every cannon rotates about sprite pixel (26, 50) at scale 4, so the pivot lands on
            // the cannon position and the current angle swings the barrel around it.
            spriteBatch.Draw(texture, cannon2Pos, new Rectangle(388, 66, 52, 76), Color.White, this.cannon2Rot, new Vector2(26, 50), 4f, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, cannon3Pos, new Rectangle(388, 66, 52, 76), Color.White, this.cannon3Rot, new Vector2(26, 50), 4f, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, cannon4Pos, new Rectangle(388, 66, 52, 76), Color.White, this.cannon4Rot, new Vector2(26, 50), 4f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
        #endregion
    }
}
