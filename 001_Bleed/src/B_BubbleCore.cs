/*
 * Runs a rotating boss with six radial cannons that cycles between an Idle wander and two attacks,
 * Perimeter and Bounce, inside a fixed tile-aligned arena. customUpdate first advances the shared
 * shot and burst timers, then steps the state machine for the current BossState using attackPhase,
 * attackTimer, shotTimer and shotCounter, and finally runs the base update once, or twice when
 * updateTwice is set. Assigning BossState clears those four counters and updateTwice, so every
 * state starts at phase 0. Several tuning properties interpolate between fixed bounds by remaining
 * health and difficulty, so shots, movement, bursts and warnings all intensify as the boss is
 * damaged. Shots are E_LaserBubble entities made through EntityFactory, and Die removes the
 * bubble-related entities and spawns the outro.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace RenneVel
{
    public class B_BubbleCore : Boss
    {
        /// <summary>
        /// Single sprite sheet for the body, the warning overlay and the muzzle particles; loaded
        /// in the constructor after Reset.
        /// </summary>
        private Texture2D texture;
        /// <summary>
        /// Body angle in degrees; cannon positions, shot directions and drawing all derive from it,
        /// and customUpdate wraps it at 360 and 0.
        /// </summary>
        private float rotation = 0;

        /// <summary>
        /// Arena bounds in world units, from tile coordinates 29..64 by 4..25. Movement is held
        /// inside these bounds minus ARENA_PADDING, and the raw bounds are passed to every spawned
        /// bubble.
        /// </summary>
        private int ARENA_MIN_X = 29 * Game1.TileSize;
        private int ARENA_MAX_X = 64 * Game1.TileSize;
        private int ARENA_MIN_Y = 4 * Game1.TileSize;
        private int ARENA_MAX_Y = 25 * Game1.TileSize;

        /// <summary>
        /// Midpoint of the arena bounds: (29 + 64) / 2 = 46.5 and (4 + 25) / 2 = 14.5 tiles.
        /// </summary>
        private int ARENA_CENTER_X = (int)(46.5f * Game1.TileSize);
        private int ARENA_CENTER_Y = (int)(14.5f * Game1.TileSize);

        /// <summary>
        /// Inset from each arena edge that the boss center is kept within, used for the Perimeter
        /// path, the Bounce walls and the Idle targets.
        /// </summary>
        private int ARENA_PADDING = 128;

        /// <summary>
        /// Per-state scratch counters, all zeroed by the BossState setter. shotCounter is reused:
        /// remaining glide count in Idle, spin and lap direction (0 or 1) in Perimeter, and
        /// remaining wall hits in Bounce.
        /// </summary>
        private int attackTimer = 0;
        private int shotTimer = 0;
        private int attackPhase = 0;
        private int shotCounter = 0;

        /// <summary>
        /// When true, customUpdate calls base.customUpdate a second time each frame; set by the
        /// Perimeter and Bounce launches and cleared on every state change.
        /// </summary>
        private bool updateTwice = false;

        /// <summary>
        /// Last non-Idle state as an int, used by Idle to pick a different attack next. It starts
        /// at 0, which Next(1, 3) never returns, so the first pick is unconstrained.
        /// </summary>
        private int lastBossState = 0;

        BubbleBossState bossState = BubbleBossState.Idle;
        /// <summary>
        /// The setter records the outgoing state only when it is not Idle, then zeroes all
        /// per-state counters and updateTwice before switching, so each state begins at attackPhase
        /// 0. This also happens when the same state is assigned again.
        /// </summary>
        private BubbleBossState BossState
        {
            get { return bossState; }

            set
            {
                if ((int)bossState != 0)
                {
                    lastBossState = (int)bossState;
                }

                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                shotCounter = 0;
                updateTwice = false;

                bossState = value;
            }
        }

        /// <summary>
        /// The numeric values matter: Idle is 0 and is skipped when recording lastBossState, and
        /// the attack choice casts 1 or 2 from Next(1, 3) into Perimeter or Bounce.
        /// </summary>
        enum BubbleBossState
        {
            Idle,
            Perimeter,
            Bounce
        }

        /// <summary>
        /// Sets the fixed combat properties, then Reset replaces Health and MAX_HEALTH by
        /// difficulty, so the 1500 set here only remains when the difficulty matches none of
        /// Reset's cases.
        /// </summary>
        public B_BubbleCore()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 300;
            height = 300;

            Weight = 0;
            Knockback = 50;
            Health = 1500;
            MAX_HEALTH = 1500;

            Invincible = false;
            Unflinching = true;

            moneyWorth = 150;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        /// <summary>
        /// Six cannon mounts, 230 units from Center at rotation plus 0, 60, 120, 180, 240 and 300
        /// degrees. The offset (0, -230) is rotated, so at rotation 0 cannon 1 sits straight up
        /// from Center in screen coordinates.
        /// </summary>
        private Vector2 cannonPos1
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation))); } }

        private Vector2 cannonPos2
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 60))); } }

        private Vector2 cannonPos3
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 120))); } }

        private Vector2 cannonPos4
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 180))); } }

        private Vector2 cannonPos5
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 240))); } }

        private Vector2 cannonPos6
        { get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 300))); } }

        /// <summary>
        /// Endpoints for the health-scaled properties below; MOVE_SPEED and WARNING_TIME pass their
        /// pair to Lerp in reverse order.
        /// </summary>
        private int MIN_SPAWN_RATE = 80;
        private int MAX_SPAWN_RATE = 320;
        private float MIN_LERP_SPEED = 0.1f;
        private float MAX_LERP_SPEED = 0.05f;

        private int MIN_MOVE_SPEED = 10;
        private int MAX_MOVE_SPEED = 20;

        /// <summary>
        /// Lower clamp on the scaling factor, by difficulty index 0 to 3. Higher indexes let the
        /// factor, and so every tuning value, go further toward its low-health end. Any other index
        /// gives 0.
        /// </summary>
        private float DIFFICULTY_LIMITER
        {
            get
            {
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.4f;
                    case 1:
                        return 0.3f;
                    case 2:
                        return 0.2f;
                    case 3:
                        return 0.1f;
                }
                return 0;
            }
        }

        /// <summary>
        /// Milliseconds between cannon shots. Factor t = clamp(Health / MAX_HEALTH - difficulty *
        /// 0.1, DIFFICULTY_LIMITER, 1). At full health on difficulty 0, t = 1 and the interval is
        /// 320. At half health on difficulty 1, t = 0.5 - 0.1 = 0.4 and the interval is 80 + 240 *
        /// 0.4 = 176. On difficulty 3 the floor t = 0.1 gives 104.
        /// </summary>
        private float SPAWN_SPEED
        {
            get { return MathHelper.Lerp(MIN_SPAWN_RATE, MAX_SPAWN_RATE, (MathHelper.Clamp((float)Health / (float)MAX_HEALTH - ((int)Game1.DifficultyLevel * 0.1f), DIFFICULTY_LIMITER, 1))); }
        }

        /// <summary>
        /// Fraction of the remaining distance covered per call when gliding, before Game1.TimeSpeed
        /// scaling. It uses the same factor as SPAWN_SPEED: 0.05 at t = 1, rising to 0.08 at t =
        /// 0.4.
        /// </summary>
        private float LERP_SPEED
        {
            get { return MathHelper.Lerp(MIN_LERP_SPEED, MAX_LERP_SPEED, (MathHelper.Clamp((float)Health / (float)MAX_HEALTH - ((int)Game1.DifficultyLevel * 0.1f), DIFFICULTY_LIMITER, 1))); }
        }

        /// <summary>
        /// Straight-line speed for Perimeter and Bounce, lerped from 20 down to 10, so it grows as
        /// health falls: 10 at t = 1 and 16 at t = 0.4.
        /// </summary>
        private float MOVE_SPEED
        {
            get { return MathHelper.Lerp(MAX_MOVE_SPEED, MIN_MOVE_SPEED, (MathHelper.Clamp((float)Health / (float)MAX_HEALTH - ((int)Game1.DifficultyLevel * 0.1f), DIFFICULTY_LIMITER, 1))); }
        }

        /// <summary>
        /// Milliseconds between bursts that activate every live E_LaserBubble: 2400 at t = 1 and
        /// 1680 at t = 0.4.
        /// </summary>
        private int burstTimer = 0;
        private float BURST_RATE
        {
            get { return MathHelper.Lerp(MIN_BURST_RATE, MAX_BURST_RATE, (MathHelper.Clamp((float)Health / (float)MAX_HEALTH - ((int)Game1.DifficultyLevel * 0.1f), DIFFICULTY_LIMITER, 1))); }
        }

        private int MIN_BURST_RATE = 1200;
        private int MAX_BURST_RATE = 2400;

        private int MIN_WARNING_TIME = 600;
        private int MAX_WARNING_TIME = 300;

        /// <summary>
        /// Value passed to E_LaserBubble.Activate on each burst. It is lerped from 300 to 600 and
        /// truncated to int, so it shrinks with health: 600 at t = 1 and 420 at t = 0.4.
        /// </summary>
        private int WARNING_TIME
        {
            get { return (int)MathHelper.Lerp(MAX_WARNING_TIME, MIN_WARNING_TIME, (MathHelper.Clamp((float)Health / (float)MAX_HEALTH - ((int)Game1.DifficultyLevel * 0.1f), DIFFICULTY_LIMITER, 1))); }
        }

        /// <summary>
        /// Alpha of the warning overlay drawn over the body. A burst sets it to 255 and
        /// customUpdate fades it.
        /// </summary>
        private int warningAlpha = 0;

        /// <summary>
        /// Current Idle glide target; Reset overwrites this initializer with the arena center.
        /// </summary>
        Vector2 desiredCenter = new Vector2(38, 15) * Game1.TileSize;

        /// <summary>
        /// Restores health for the difficulty, re-centers the Idle target and clears burst state,
        /// then lets the base class reset. Hard and VeryHard share 1500. BossState and rotation are
        /// not touched here.
        /// </summary>
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    Health = 1000;
                    MAX_HEALTH = 1000;
                    break;
                case DifficultyLevel.Normal:
                    Health = 1250;
                    MAX_HEALTH = 1250;
                    break;
                case DifficultyLevel.Hard:
                    Health = 1500;
                    MAX_HEALTH = 1500;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 1500;
                    MAX_HEALTH = 1500;
                    break;
            }

            desiredCenter = new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y);

            burstTimer = 0;
            warningAlpha = 0;

            base.Reset();
        }

        /// <summary>
        /// Lets other code set the body angle directly, in degrees like the rest of the class.
        /// </summary>
        public void SetRotation(float rotation)
        {
            this.rotation = rotation;
        }

        /// <summary>
        /// Per-frame step, and the order matters. Timed shots and bursts run first against the
        /// current state, then the state machine updates position and velocity, then
        /// base.customUpdate runs once or twice. elapsedTimeMilliseconds drives the timers, while
        /// glides, spins and decay scale by Game1.TimeSpeed per call instead.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            shotTimer += elapsedTimeMilliseconds;

            // Fires when the interval elapses. Perimeter picks a random cannon and a speed of 6 to
            // 11; other states let fireFromCannon choose 4 to 15. Bounce zeroes shotTimer every
            // frame further down, so during Bounce this fires only if a single frame's elapsed
            // time exceeds SPAWN_SPEED.
            if (shotTimer > SPAWN_SPEED)
            {
                if (BossState == BubbleBossState.Perimeter)
                {
                    fireFromCannon(Game1.RandomNumber.Next(0, 6), Game1.RandomNumber.Next(6, 12));
                }
                else
                {
                    fireFromCannon(Game1.RandomNumber.Next(0, 6));
                }
                shotTimer = 0;
            }

            //burst
            burstTimer += elapsedTimeMilliseconds;
            // Burst: every live E_LaserBubble gets Activate(WARNING_TIME), followed by a sound, a
            // warning particle at Center and a full-alpha overlay flash.
            if (burstTimer > BURST_RATE)
            {
                foreach (Entity e in EntityFactory.ActiveEntities)
                {
                    if (e is E_LaserBubble)
                    {
                        ((E_LaserBubble)e).Activate(WARNING_TIME);
                    }
                }

                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_noise5");
                ParticleFactory.getInstance().MakeP_6_DroneSpawnWarning(Center, 12, 1.075f);
                warningAlpha = 255;
                burstTimer = 0;
            }

            // Fades by 16 per call regardless of elapsed time. From 255 it takes 16 calls to reach
            // 0, and the last call clamps -1 to 0.
            if (warningAlpha > 0)
            {
                warningAlpha -= 16;
                if (warningAlpha <= 0)
                {
                    warningAlpha = 0;
                }
            }

            switch (BossState)
            {
                case BubbleBossState.Idle:
                    // Captured before the glide so that the spin below reflects only this call's
                    // glide distance.
                    Vector2 lastPosition = Center;

                    // Phase 0 picks how many glides (3 to 5) to make before attacking.
                    if (attackPhase == 0)
                    {
                        shotCounter = Game1.RandomNumber.Next(3, 6);
                        attackPhase++;
                        attackTimer = 0;
                    }
                    else if (attackPhase == 1)
                    {
                        // Exponential glide: each call covers LERP_SPEED * TimeSpeed of the
                        // remaining distance, so the 4-unit arrival test is what ends each glide.
                        Center = Vector2.Lerp(Center, desiredCenter, LERP_SPEED * Game1.TimeSpeed);
                        Vector2 dist = Center - desiredCenter;

                        if (dist.Length() <= 4)
                        {
                            //set new desired center
                            if (desiredCenter.X > ARENA_CENTER_X)
                            {
                                // Targets alternate sides: a target in the right half is followed
                                // by one in the left half, and the reverse. Y is always drawn
                                // between the top padding and one padding below the center row.
                                desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + ARENA_PADDING, ARENA_CENTER_X), Game1.RandomNumber.Next(ARENA_MIN_Y + ARENA_PADDING, ARENA_CENTER_Y + ARENA_PADDING));
                            }
                            else
                            {
                                desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_CENTER_X, ARENA_MAX_X - ARENA_PADDING), Game1.RandomNumber.Next(ARENA_MIN_Y + ARENA_PADDING, ARENA_CENTER_Y + ARENA_PADDING));
                            }

                            //decrement counter
                            shotCounter--;

                            //break
                            if (shotCounter <= 0)
                            {
                                // Glide count is used up, so move on to the short pause before
                                // choosing an attack.
                                attackPhase++;
                                attackTimer = 0;
                                shotTimer = 0;
                            }
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;

                        if (attackTimer >= 250)
                        {
                            // Draws 1 or 2 until the result differs from lastBossState, so after
                            // the first attack Perimeter and Bounce strictly alternate.
                            int getNewState = lastBossState;
                            while (getNewState == lastBossState)
                            {
                                getNewState = Game1.RandomNumber.Next(1, 3);
                            }

                            BossState = (BubbleBossState)getNewState;
                        }
                    }

                    // Idle spin is 1.5 degrees plus 0.15 per unit glided this call; a 20-unit
                    // glide adds 1.5 + 3 = 4.5. The spin is not scaled by TimeSpeed.
                    rotation += 1.5f + ((Center - lastPosition).Length() * 0.15f);
                    if (rotation >= 360)
                    {
                        rotation -= 360;
                    }

                    break;
                case BubbleBossState.Perimeter:
                    // Once the boss is moving along the path, shotTimer gains an extra quarter of
                    // the elapsed time (integer division), so shots come about 25% more often.
                    if (attackPhase >= 2)
                    {
                        shotTimer += elapsedTimeMilliseconds / 4;
                    }

                    // Phase 0 sets shotCounter to the lap direction: 0 starts leftward with
                    // rotation increasing, and 1 starts rightward with rotation decreasing.
                    if (attackPhase == 0)
                    {
                        //set direction of rotation
                        if (Game1.GetRandomBool())
                        {
                            shotCounter = 0;
                        }
                        else
                        {
                            shotCounter = 1;
                        }

                        MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        attackPhase++;
                        attackTimer = 0;
                    }
                    else if (attackPhase == 1)
                    {
                        // Phase 1 glides to the top-center of the padded area, snaps onto it
                        // within 8 units, then launches sideways and turns on the double base
                        // update.
                        Center = Vector2.Lerp(Center, new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING), LERP_SPEED * Game1.TimeSpeed);
                        Vector2 dist = Center - new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING);

                        if (dist.Length() <= 8)
                        {
                            Center = new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING);

                            if (shotCounter == 0)
                            {
                                Velocity = new Vector2(-MOVE_SPEED, 0);
                            }
                            else
                            {
                                Velocity = new Vector2(MOVE_SPEED, 0);
                            }

                            updateTwice = true;
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // Phases 2 to 5 trace the padded rectangle. Each phase waits until Center
                        // passes the expected edge, snaps onto that edge and turns 90 degrees. The
                        // next direction depends on which side of the arena the boss is on, so the
                        // same code serves both lap directions.
                        if (Center.X < (ARENA_MIN_X + ARENA_PADDING))
                        {
                            Center = new Vector2(ARENA_MIN_X + ARENA_PADDING, Center.Y);
                            Velocity = new Vector2(0, MOVE_SPEED);
                            attackPhase++;
                            attackTimer = 0;
                        }
                        else if (Center.X > (ARENA_MAX_X - ARENA_PADDING))
                        {
                            Center = new Vector2(ARENA_MAX_X - ARENA_PADDING, Center.Y);
                            Velocity = new Vector2(0, MOVE_SPEED);
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        if (Center.Y > (ARENA_MAX_Y - ARENA_PADDING))
                        {
                            Center = new Vector2(Center.X, ARENA_MAX_Y - ARENA_PADDING);

                            if (Center.X < ARENA_CENTER_X)
                            {
                                Velocity = new Vector2(MOVE_SPEED, 0);
                            }
                            else
                            {
                                Velocity = new Vector2(-MOVE_SPEED, 0);
                            }

                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        if (Center.X > (ARENA_MAX_X - ARENA_PADDING))
                        {
                            Center = new Vector2(ARENA_MAX_X - ARENA_PADDING, Center.Y);
                            Velocity = new Vector2(0, -MOVE_SPEED);
                            attackPhase++;
                            attackTimer = 0;
                        }
                        else if (Center.X < (ARENA_MIN_X + ARENA_PADDING))
                        {
                            Center = new Vector2(ARENA_MIN_X + ARENA_PADDING, Center.Y);
                            Velocity = new Vector2(0, -MOVE_SPEED);
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        if (Center.Y < (ARENA_MIN_Y + ARENA_PADDING))
                        {
                            Center = new Vector2(Center.X, ARENA_MIN_Y + ARENA_PADDING);

                            if (Center.X > ARENA_CENTER_X)
                            {
                                Velocity = new Vector2(-MOVE_SPEED, 0);
                            }
                            else
                            {
                                Velocity = new Vector2(MOVE_SPEED, 0);
                            }

                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // Phase 6 stops back at top-center. The tolerance is MOVE_SPEED + 4, so it
                        // widens as the speed grows.
                        if (Math.Abs(Center.X - ARENA_CENTER_X) < (MOVE_SPEED + 4))
                        {
                            Center = new Vector2(ARENA_CENTER_X, Center.Y);
                            Velocity = Vector2.Zero;
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        // Phase 7 glides back to the arena center, then assigns Idle, which resets
                        // all counters.
                        Center = Vector2.Lerp(Center, new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y), LERP_SPEED * Game1.TimeSpeed);
                        Vector2 dist = Center - new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y);

                        if (dist.Length() <= 8)
                        {
                            Center = new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y);
                            BossState = BubbleBossState.Idle;
                        }
                    }

                    // Spins 5 degrees per call times TimeSpeed in the direction chosen in phase 0.
                    // This runs in every Perimeter phase, including the approach.
                    if (shotCounter == 0)
                    {
                        rotation += 5f * Game1.TimeSpeed;
                        if (rotation >= 360)
                        {
                            rotation -= 360;
                        }
                    }
                    else
                    {
                        rotation -= 5f * Game1.TimeSpeed;
                        if (rotation <= 0)
                        {
                            rotation += 360;
                        }
                    }

                    break;
                case BubbleBossState.Bounce:
                    // Zeroed every Bounce frame, which keeps the regular cannon timer from
                    // building up during this attack.
                    shotTimer = 0;

                    if (attackPhase == 0)
                    {
                        // Phase 0 launches diagonally. It takes a vector from
                        // GetRandomVector2(310, 320), rotates it by 0 or 90 degrees, then
                        // normalizes it and scales it to MOVE_SPEED. shotCounter becomes the
                        // number of wall hits (5 to 8) before slowing.
                        Velocity = Vector2.Transform(GetRandomVector2(310, 320), Matrix.CreateRotationZ(MathHelper.ToRadians(90) * Game1.RandomNumber.Next(0, 2)));
                        Velocity.Normalize();
                        Velocity = Velocity * MOVE_SPEED;
                        updateTwice = true;
                        shotCounter = Game1.RandomNumber.Next(5, 9);
                        attackPhase++;
                        attackTimer = 0;
                    }
                    else if (attackPhase == 1)
                    {
                        // A hit on the left or right padded edge clamps Center back inside,
                        // reflects X, restores the speed to MOVE_SPEED and fires four bubbles in a
                        // spread chosen by the sign of the reflected X. A corner hit runs both
                        // checks in one frame and uses up two of the count.
                        if (Center.X < (ARENA_MIN_X + ARENA_PADDING) || Center.X > (ARENA_MAX_X - ARENA_PADDING))
                        {
                            Game1.Camera.Shake(Vector2.Zero, 32, 0.975f);
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Center = new Vector2(MathHelper.Clamp(Center.X, (ARENA_MIN_X + ARENA_PADDING), (ARENA_MAX_X - ARENA_PADDING)), Center.Y);
                            Velocity.X *= -1;
                            Velocity.Normalize();
                            Velocity *= MOVE_SPEED;

                            fireFromImpact(new Vector2(Velocity.X, 0));

                            shotCounter--;
                        }

                        // Same handling for the top and bottom edges, with the spread chosen by
                        // the sign of the reflected Y.
                        if (Center.Y < (ARENA_MIN_Y + ARENA_PADDING) || Center.Y > (ARENA_MAX_Y - ARENA_PADDING))
                        {
                            Game1.Camera.Shake(Vector2.Zero, 32, 0.975f);
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Center = new Vector2(Center.X, MathHelper.Clamp(Center.Y, (ARENA_MIN_Y + ARENA_PADDING), (ARENA_MAX_Y - ARENA_PADDING)));
                            Velocity.Y *= -1;
                            Velocity.Normalize();
                            Velocity *= MOVE_SPEED;

                            fireFromImpact(new Vector2(0, Velocity.Y));

                            shotCounter--;
                        }

                        //end if counter is ok
                        if (shotCounter <= 0)
                        {
                            // Clamped to 0 because a corner hit can take the count below zero.
                            shotCounter = 0;
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // Phase 2 keeps bouncing off the same walls but does not fire, count or
                        // restore speed, so the boss slows down.
                        if (Center.X < (ARENA_MIN_X + ARENA_PADDING) || Center.X > (ARENA_MAX_X - ARENA_PADDING))
                        {
                            Game1.Camera.Shake(Vector2.Zero, 32, 0.975f);
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Center = new Vector2(MathHelper.Clamp(Center.X, (ARENA_MIN_X + ARENA_PADDING), (ARENA_MAX_X - ARENA_PADDING)), Center.Y);
                            Velocity.X *= -1;
                        }

                        if (Center.Y < (ARENA_MIN_Y + ARENA_PADDING) || Center.Y > (ARENA_MAX_Y - ARENA_PADDING))
                        {
                            Game1.Camera.Shake(Vector2.Zero, 32, 0.975f);
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Center = new Vector2(Center.X, MathHelper.Clamp(Center.Y, (ARENA_MIN_Y + ARENA_PADDING), (ARENA_MAX_Y - ARENA_PADDING)));
                            Velocity.Y *= -1;
                        }

                        // Velocity shrinks by 2.5% of itself per call, times TimeSpeed. At
                        // TimeSpeed 1 a speed of 20 falls to 4 or less after 64 calls (20 *
                        // 0.975^64 ≈ 3.96).
                        Vector2 speed = (Velocity * 0.975f) - Velocity;
                        speed *= Game1.TimeSpeed;
                        Velocity += speed;

                        if (Velocity.Length() <= 4)
                        {
                            Velocity = Vector2.Zero;
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // Phase 3 holds still for 320 ms, then returns to Idle.
                        attackTimer += elapsedTimeMilliseconds;

                        if (attackTimer >= 320)
                        {
                            BossState = BubbleBossState.Idle;
                        }
                    }
                    break;
            }

            // When updateTwice is set, the second call runs the base update again with the same
            // elapsed time. It stays on from the Perimeter or Bounce launch until the next state
            // change, including the Bounce slowdown and pause.
            base.customUpdate(elapsedTimeMilliseconds);

            if (updateTwice)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        /// <summary>
        /// Spawns one E_LaserBubble at cannon cannonNumber, which must be 0 to 5; any other value
        /// returns with no sound or particle. The velocity is (0, -shotSpeed) rotated by that
        /// cannon's angle, so the bubble leaves along the same radial line as the mount offset. A
        /// negative shotSpeed, the default, becomes a random 4 to 15.
        /// </summary>
        private void fireFromCannon(int cannonNumber, int shotSpeed = -1)
        {
            if (cannonNumber < 0 || cannonNumber > 5)
            {
                return;
            }

            if (shotSpeed < 0)
            {
                shotSpeed = Game1.RandomNumber.Next(4, 16);
            }

            switch (cannonNumber)
            {
                case 0:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos1, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
                case 1:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos2, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 60))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
                case 2:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos3, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 120))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
                case 3:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos4, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 180))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
                case 4:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos5, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 240))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
                case 5:
                    EntityFactory.getInstance().makeE_LaserBubble(cannonPos6, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 300))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                    break;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");

            // Muzzle particle at the same mount. The position is read again from rotation, which
            // has not changed since the spawn.
            switch (cannonNumber)
            {
                case 0:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos1, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
                case 1:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos2, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
                case 2:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos3, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
                case 3:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos4, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
                case 4:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos5, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
                case 5:
                    ParticleFactory.getInstance().MakeGenericParticle(cannonPos6, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
                    break;
            }
        }

        /// <summary>
        /// Fires four bubbles 200 units out from Center, each moving at 6 to 11 along a random
        /// direction from GetRandomVector2(min, max). A nonzero X in impactDirection picks the
        /// range by its sign. Otherwise the sign of Y decides, and a zero Y takes the same range as
        /// a negative one.
        /// </summary>
        private void fireFromImpact(Vector2 impactDirection)
        {
            Vector2 fireDirection = Vector2.Zero;
            int min = 0;
            int max = 360;

            if (impactDirection.X != 0)
            {
                if (impactDirection.X > 0) //bounce right
                {
                    min = 0;
                    max = 180;
                }
                else //bounce left
                {
                    min = 180;
                    max = 360;
                }
            }
            else
            {
                if (impactDirection.Y > 0) //bounce down
                {
                    min = 90;
                    max = 270;
                }
                else //bounce up
                {
                    min = -90;
                    max = 90;
                }
            }

            for (int i = 0; i < 4; i++)
            {
                fireDirection = GetRandomVector2(min, max);
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");
                EntityFactory.getInstance().makeE_LaserBubble(Center + (fireDirection * 200), fireDirection * Game1.RandomNumber.Next(6, 12), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                ParticleFactory.getInstance().MakeGenericParticle(Center + (fireDirection * 200), Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(12, 12), 12, 0, true, 0.0f, Color.White);
            }
        }

        /// <summary>
        /// Plays the hurt sound on every call, before the base class applies the damage.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_hurt2");
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Marks every bubble, bubble laser and four-way bomb entity as not alive and spawns the
        /// outro at the current Center and rotation. The bubble S-rank achievement unlocks when the
        /// style rank is at least 4. Base death handling runs last.
        /// </summary>
        protected override void Die()
        {
            foreach (Entity e in EntityFactory.AllEntities)
            {
                if (e is E_LaserBubble || e is E_NormalBubble || e is EB_LaserBubble_Laser || e is WE_FourWayBomb)
                {
                    e.Alive = false;
                }
            }

            EntityFactory.getInstance().makeWE_BubbleCore_Outro(Center, rotation);

            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Bubble);
            }

            base.Die();
        }

        /// <summary>
        /// Draws the 120x120 body frame at scale 4 (480 units across), centered on Center through
        /// origin (60, 60). The warning overlay frame follows with the same transform at
        /// warningAlpha, which stays within 0 to 255, so the byte cast keeps its value.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 120, 120), Color.White, MathHelper.ToRadians(rotation), new Vector2(60, 60), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, Center, new Rectangle(226, 156, 120, 120), new Color(Color.White, (int)(byte)warningAlpha), MathHelper.ToRadians(rotation), new Vector2(60, 60), 4, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
