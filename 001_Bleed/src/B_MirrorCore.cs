/*
 * Runs a boss that alternates between a resting laser routine and up to four attacks, driven once
 * per frame by customUpdate. Each frame the branch for the current MirrorBossState moves
 * attackPhase forward using attackTimer and asks EntityFactory for projectiles. Afterwards a
 * shared countdown for each mini cannon fires a laser when its timer runs out, so any state can
 * queue mini-laser shots just by arming a timer. Assigning BossState clears all per-attack
 * counters and records the last attack, which Idle avoids repeating. Reset loads difficulty tuning
 * and builds two hitboxes, and customDraw renders the hull, armed mini cannons and two cores whose
 * opacity follows health.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class B_MirrorCore : Boss
    {
        Texture2D texture;
        E_HitBox hb_1, hb_2;

        /// <summary>
        /// This angle is applied to every offset position below and to the hull sprite. It is not
        /// assigned anywhere else in this class, so those positions move only with Center. At -90
        /// degrees a sprite offset (x, y) lands at roughly (y, -x), so shotVector, (0, -1) rotated,
        /// points toward negative X.
        /// </summary>
        float rotation = MathHelper.ToRadians(-90f);
        float coreRotation = 0f;
        /// <summary>
        /// These are per-state scratch values, and the BossState setter zeroes all of them.
        /// attackTimer counts up in some phases and down in others. In Idle, shotTimer holds which
        /// big cannon (0 to 2) fires the current laser group. shotCounter counts groups, volleys or
        /// shots, depending on the state.
        /// </summary>
        int attackTimer = 0, shotTimer = 0, attackPhase = 0, shotCounter = 0;

        /// <summary>
        /// Holds the last attack as an int, and is updated only when leaving a non-Idle state. It
        /// starts at 0 (Idle), which no pick from 1 to 4 can equal, so the first attack choice is
        /// accepted at once.
        /// </summary>
        int lastBossState = (int)MirrorBossState.Idle;
        /// <summary>
        /// When true, customUpdate calls base.customUpdate a second time in the same frame. Only
        /// the Rush charge phase sets it.
        /// </summary>
        bool updateTwice = false;

        MirrorBossState bossState = MirrorBossState.Idle;
        /// <summary>
        /// The numeric order matters. Idle casts a random int to this enum: 1 to 3 on Easy and
        /// Normal (MiniOrganized, EnergySpheres, Rush), and 1 to 4 above that, which adds
        /// MiniRandom. Reordering or inserting values changes which attacks each difficulty can
        /// reach.
        /// </summary>
        enum MirrorBossState
        {
            Idle,
            MiniOrganized,
            EnergySpheres,
            Rush,
            MiniRandom
        }

        /// <summary>
        /// Big cannon muzzles are sprite offsets scaled by 4, the scale customDraw uses, then
        /// rotated. For example, (65, -29) * 4 = (260, -116) becomes about (-116, -260). So _T sits
        /// 260 pixels above the centre and _B 260 below, both 116 to the left.
        /// </summary>
        Vector2 bigCannonPos_T { get { return this.Center + Vector2.Transform(new Vector2(65, -29) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 bigCannonPos_M { get { return this.Center; } }
        Vector2 bigCannonPos_B { get { return this.Center + Vector2.Transform(new Vector2(-65, -29) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 energyBallShotVector = Vector2.Zero;

        /// <summary>
        /// The five mini cannons form a column about 396 pixels left of the centre, at about -260,
        /// -132, 0, 132 and 260 on Y. Index 0 to 4 matches the slot in miniLaserShotTimer.
        /// </summary>
        Vector2 miniCannonPos_T { get { return this.Center + Vector2.Transform(new Vector2(65, -99) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 miniCannonPos_MT { get { return this.Center + Vector2.Transform(new Vector2(33, -99) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 miniCannonPos_M { get { return this.Center + Vector2.Transform(new Vector2(0, -99) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 miniCannonPos_MB { get { return this.Center + Vector2.Transform(new Vector2(-33, -99) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 miniCannonPos_B { get { return this.Center + Vector2.Transform(new Vector2(-65, -99) * 4f, Matrix.CreateRotationZ(rotation)); } }
        /// <summary>
        /// Holds one countdown per mini cannon, in milliseconds; 0 means unarmed. A positive value
        /// makes customDraw show that cannon's extra sprite, and the loop after the state switch
        /// fires when the value drops to zero or below. States only write to this list and the
        /// setter leaves it alone, so armed shots still fire after a state change.
        /// </summary>
        List<int> miniLaserShotTimer = new List<int>(5);

        Vector2 corePos_T { get { return this.Center + Vector2.Transform(new Vector2(+16, +30) * 4f, Matrix.CreateRotationZ(rotation)); } }
        Vector2 corePos_B { get { return this.Center + Vector2.Transform(new Vector2(-16, +30) * 4f, Matrix.CreateRotationZ(rotation)); } }

        Vector2 shotVector { get { return Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(rotation)); } }

        int ARENA_TOP = (13 * Game1.TileSize), ARENA_BOTTOM = (19 * Game1.TileSize);
        int fxTimer = 0;
        /// <summary>
        /// Reset overwrites every tuning value for each of the four difficulty levels it handles.
        /// These initial numbers remain only if the level matches none of its cases.
        /// </summary>
        int IDLE_LASERS_NUMBER = 5, IDLE_LASERS_SEGMENTS = 10;
        int DODGELASERS_GROUPS = 3;
        int LASER_SPRAY_NUMBER = 12;
        int BALLS_TIME_BETWEEN = 800, BALLS_NUMBER_OF = 5;
        int IDLE_TIME = 1000, RUSH_SPEED = 35;
        int SPHERE_POST_ATTACK_TIME = 250;

        /// <summary>
        /// Every state change goes through this setter, so the new state starts at phase 0 with
        /// clean counters. Leaving Idle does not overwrite lastBossState, so after an Idle
        /// interlude it still names the previous attack. Assigning the same state again restarts
        /// it. Velocity and miniLaserShotTimer are untouched.
        /// </summary>
        private MirrorBossState BossState
        {
            get { return bossState; }
            set
            {
                if (bossState != MirrorBossState.Idle)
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
        /// laserSound is cleared before the mini-cannon loop each frame, so cannons firing together
        /// produce one sound. rushSound lets Idle sound once per laser group and Rush sound once
        /// per charge.
        /// </summary>
        bool laserSound = false;
        bool rushSound = false;

        /// <summary>
        /// Reset replaces the health set here whenever the difficulty matches one of its cases. The
        /// list needs five entries before the first update or draw, since both index slots 0 to 4
        /// directly.
        /// </summary>
        public B_MirrorCore()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.width = 128;
            this.height = 128;

            this.Weight = 0f;
            this.Knockback = 50;
            this.Health = 1800;
            this.MAX_HEALTH = 1800;

            Invincible = false;
            Unflinching = true;

            this.ignoreAllCollisions = true;
            this.moneyWorth = 125;
            Reset();

            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
            for (int i = 0; i < 5; i++)
            {
                this.miniLaserShotTimer.Add(0);
            }
        }

        /// <summary>
        /// Creates two fresh 450 by 450 hitboxes on each call. Velocity is assigned after
        /// base.Reset, so the boss starts with a downward velocity of 6 whatever the base call
        /// leaves. The state, phase and miniLaserShotTimer are not reset here.
        /// </summary>
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.Health = 1250;
                    this.MAX_HEALTH = 1250;
                    IDLE_TIME = 1500;
                    IDLE_LASERS_NUMBER = 3;
                    IDLE_LASERS_SEGMENTS = 6;
                    DODGELASERS_GROUPS = 3;
                    LASER_SPRAY_NUMBER = 12;
                    BALLS_NUMBER_OF = 4;
                    BALLS_TIME_BETWEEN = 900;
                    RUSH_SPEED = 17;
                    SPHERE_POST_ATTACK_TIME = 1000;
                    break;
                case DifficultyLevel.Normal:
                    this.Health = 1500;
                    this.MAX_HEALTH = 1500;
                    IDLE_TIME = 1200;
                    IDLE_LASERS_NUMBER = 4;
                    IDLE_LASERS_SEGMENTS = 7;
                    DODGELASERS_GROUPS = 3;
                    LASER_SPRAY_NUMBER = 14;
                    BALLS_NUMBER_OF = 5;
                    BALLS_TIME_BETWEEN = 750;
                    RUSH_SPEED = (int)(23 * 1f);
                    SPHERE_POST_ATTACK_TIME = 800;
                    break;
                case DifficultyLevel.Hard:
                    this.Health = 1750;
                    this.MAX_HEALTH = 1750;
                    IDLE_TIME = 800;
                    IDLE_LASERS_NUMBER = 5;
                    IDLE_LASERS_SEGMENTS = 8;
                    DODGELASERS_GROUPS = 3;
                    LASER_SPRAY_NUMBER = 16;
                    BALLS_NUMBER_OF = 6;
                    BALLS_TIME_BETWEEN = 600;
                    RUSH_SPEED = 29;
                    SPHERE_POST_ATTACK_TIME = 600;
                    break;
                case DifficultyLevel.VeryHard:
                    this.Health = 2000;
                    this.MAX_HEALTH = 2000;
                    IDLE_TIME = 500;
                    IDLE_LASERS_NUMBER = 5;
                    IDLE_LASERS_SEGMENTS = 10;
                    DODGELASERS_GROUPS = 4;
                    LASER_SPRAY_NUMBER = 18;
                    BALLS_NUMBER_OF = 7;
                    BALLS_TIME_BETWEEN = 500;
                    RUSH_SPEED = 35;
                    SPHERE_POST_ATTACK_TIME = 400;
                    break;
            }
            hb_1 = EntityFactory.getInstance().makeE_HitBox(this, 450, 450);
            hb_2 = EntityFactory.getInstance().makeE_HitBox(this, 450, 450);
            base.Reset();
            this.Velocity = new Vector2(0f, 6f);
        }

        /// <summary>
        /// The countdown loop runs after the state switch, so a cannon armed in a frame is already
        /// counted down in that same frame.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //Bouncing Y bound
            if (BossState != MirrorBossState.Rush && BossState != MirrorBossState.Idle)
            {
                // Velocity flips only when moving outward past a limit. The sign check stops it
                // from flipping back and forth every frame while the centre is still beyond the
                // bound. Next(3, 9) gives a speed of 3 to 8. X is pinned to column 100 because
                // Idle and Rush are the only states that move along X.
                if (Velocity.Y > 0f && this.Center.Y > ARENA_BOTTOM)
                {
                    Velocity.Y = -Game1.RandomNumber.Next(3, 9);
                }
                if (Velocity.Y < 0f && this.Center.Y < ARENA_TOP)
                {
                    Velocity.Y = Game1.RandomNumber.Next(3, 9);
                }
                this.Center = new Vector2((100) * Game1.TileSize, this.Center.Y);
            }

            #region States
            //Attacks
            switch (bossState)
            {
                case MirrorBossState.Idle:
                    // Phase 0 covers 5% of the remaining distance per frame at TimeSpeed 1, so 200
                    // pixels away becomes 190. A lerp never lands exactly, so the boss snaps once
                    // within 1 pixel. attackTimer 0 lets phase 1 start a group on its next frame.
                    if (attackPhase == 0)
                    {
                        //Lerp to idle position
                        Velocity.Y = 0;
                        this.Center = Vector2.Lerp(this.Center, new Vector2(100f, 16f) * Game1.TileSize, 0.05f * Game1.TimeSpeed);
                        if ((this.Center - new Vector2(100f, 16f) * Game1.TileSize).Length() < 1f)
                        {
                            this.Center = new Vector2(100f, 16f) * Game1.TileSize;
                            attackTimer = 0;
                            attackPhase++;
                        }

                    }
                    else if (attackPhase == 1)
                    {
                        // attackTimer is 0 after the approach and 50 between groups, which gives a
                        // 50 ms pause. Each group then gets a random cannon in shotTimer and a
                        // coin-flipped direction range.
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0)
                        {

                            shotTimer = Game1.RandomNumber.Next(0, 3);
                            if (Game1.GetRandomBool())
                            {
                                energyBallShotVector = Entity.GetRandomVector2(300, 330);
                            }
                            else
                            {
                                energyBallShotVector = Entity.GetRandomVector2(210, 240);
                            }
                            attackTimer = 0;
                            attackPhase++;
                            rushSound = false;
                        }
                    }
                    else if (attackPhase >= 2 && attackPhase < 10)
                    {
                        // One bouncy laser fires per 42 ms, at most once per frame, and
                        // attackPhase doubles as the segment count. A group ends when attackPhase
                        // reaches IDLE_LASERS_SEGMENTS, so it holds SEGMENTS - 2 shots: 5 on
                        // Normal (7) and 8 on VeryHard (10). The value must stay at most 10, since
                        // phase 10 belongs to the wandering branch.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 42)
                        {
                            Vector2 pos = this.Center;
                            switch (shotTimer)
                            {
                                case 0:
                                    pos = bigCannonPos_T;
                                    break;
                                case 1:
                                    pos = bigCannonPos_M;
                                    break;
                                case 2:
                                    pos = bigCannonPos_B;
                                    break;

                            }
                            if (!rushSound)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("charger_angry");
                                rushSound = true;
                            }
                            EntityFactory.getInstance().makeEB_BouncyLaser(pos, energyBallShotVector);
                            attackPhase++;
                            attackTimer = 0;
                            // After IDLE_LASERS_NUMBER groups, the boss moves to phase 10 with a
                            // vertical speed of 2 to 7 in either direction.
                            if (attackPhase >= IDLE_LASERS_SEGMENTS)
                            {
                                shotCounter++;
                                if (shotCounter >= IDLE_LASERS_NUMBER)
                                {
                                    attackPhase = 10;
                                    attackTimer = 0;
                                    Velocity = new Vector2(0f, Game1.RandomNumber.Next(2, 8));
                                    if (Game1.GetRandomBool())
                                    {
                                        Velocity.Y *= -1;
                                    }
                                }
                                else
                                {
                                    attackTimer = 50;
                                    attackPhase = 1;
                                }
                            }

                        }
                    }
                    else if (attackPhase >= 10)
                    {
                        //Bouncing Y bound
                        if (Velocity.Y > 0f && this.Center.Y > ARENA_BOTTOM)
                        {
                            Velocity.Y = -Game1.RandomNumber.Next(3, 9);
                        }
                        if (Velocity.Y < 0f && this.Center.Y < ARENA_TOP)
                        {
                            Velocity.Y = Game1.RandomNumber.Next(3, 9);
                        }

                        //Idle timer - pick random attack

                        attackTimer += elapsedTimeMilliseconds;
                        // Phase 10 repeats the bounce, which the shared block skips in Idle, and
                        // then waits IDLE_TIME ms.
                        if (attackTimer >= IDLE_TIME)
                        {
                            // The pick is re-rolled until it differs from lastBossState, so an
                            // attack never runs twice in a row. Each range offers at least three
                            // values, so the loop ends.
                            int next = lastBossState;
                            while (next == lastBossState)
                            {
                                if (Game1.DifficultyLevel <= DifficultyLevel.Normal)
                                {
                                    next = Game1.RandomNumber.Next(1, 4);
                                }
                                else
                                {
                                    next = Game1.RandomNumber.Next(1, 5);
                                }
                            }
                            BossState = (MirrorBossState)next;
                        }
                    }
                    break;
                case MirrorBossState.MiniOrganized:
                    // Cannons 0, 1, 3 and 4 are armed together and the middle cannon is left out,
                    // so no volley has a centre shot. A group is a volley after 500 ms, then two
                    // more 100 ms apart. Phase 6 adds a fourth volley on Hard and above.
                    if (attackPhase == 0)
                    {
                        miniLaserShotTimer[0] = 500;
                        miniLaserShotTimer[1] = 500;
                        miniLaserShotTimer[3] = 500;
                        miniLaserShotTimer[4] = 500;
                        attackTimer = 500;
                        attackPhase++;
                    }
                    else if (attackPhase == 1)
                    {
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        miniLaserShotTimer[0] = 100;
                        miniLaserShotTimer[1] = 100;
                        miniLaserShotTimer[3] = 100;
                        miniLaserShotTimer[4] = 100;
                        attackTimer = 100;
                        attackPhase++;
                    }
                    else if (attackPhase == 3)
                    {
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        miniLaserShotTimer[0] = 100;
                        miniLaserShotTimer[1] = 100;
                        miniLaserShotTimer[3] = 100;
                        miniLaserShotTimer[4] = 100;
                        attackTimer = 100;
                        attackPhase++;
                    }
                    else if (attackPhase == 5)
                    {
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // This volley has no wait of its own. It fires 100 ms later, during the
                        // 600 ms pause or, on the last group, during phase 8's 250 ms.
                        if (Game1.DifficultyLevel >= DifficultyLevel.Hard)
                        {
                            miniLaserShotTimer[0] = 100;
                            miniLaserShotTimer[1] = 100;
                            miniLaserShotTimer[3] = 100;
                            miniLaserShotTimer[4] = 100;
                        }
                        // Phase 0 does not clear shotCounter, so the count carries across groups.
                        // With 3 groups, groups one and two pause in phase 7 and the third goes to
                        // phase 8.
                        shotCounter++;
                        if (shotCounter >= this.DODGELASERS_GROUPS)
                        {
                            attackTimer = 0;
                            attackPhase = 8;
                        }
                        else
                        {
                            attackTimer = 600;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0)
                        {
                            attackTimer = 0;
                            attackPhase = 0;
                        }
                    }
                    else if (attackPhase == 8)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 250)
                        {
                            //Go back to idle
                            BossState = MirrorBossState.Idle;
                        }
                    }
                    break;
                case MirrorBossState.MiniRandom:
                    if (attackPhase == 0)
                    {
                        // A new cannon is armed only when none are still counting, because giveUp
                        // counts armed slots. The loop clears a slot after it fires, so shots come
                        // one at a time, about 100 ms apart.
                        int giveUp = 0;
                        for (int i = 0; i < 5; i++)
                        {
                            if (miniLaserShotTimer[i] != 0)
                            {
                                giveUp++;
                            }
                        }
                        if (giveUp == 0)
                        {
                            miniLaserShotTimer[Game1.RandomNumber.Next(0, 5)] = 100;
                            shotCounter++;
                        }
                        // The test is strictly greater, so LASER_SPRAY_NUMBER + 1 shots are armed:
                        // 17 on Hard, 19 on VeryHard. Only levels above Normal reach this state.
                        // The last shot fires during the 250 ms wait.
                        if (shotCounter > this.LASER_SPRAY_NUMBER)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 250)
                        {
                            //Go back to idle
                            BossState = MirrorBossState.Idle;
                        }
                    }
                    break;
                case MirrorBossState.EnergySpheres:
                    // The first ball fires on the state's first frame. On Normal that means 5
                    // balls with four 750 ms gaps, then 800 ms before Idle.
                    if (attackPhase == 0)
                    {
                        Vector2 pos = Center;
                        switch (Game1.RandomNumber.Next(0, 3))
                        {
                            case 0:
                                pos = bigCannonPos_T;
                                break;
                            case 1:
                                pos = bigCannonPos_M;
                                break;
                            case 2:
                                pos = bigCannonPos_B;
                                break;
                        }
                        MIRIZOAudioEngine.GetInstance().PlaySound("ele_arcShoot");
                        EntityFactory.getInstance().makeE_GradiusBall(pos, new Vector2(-10, 0));
                        shotCounter++;
                        if (shotCounter >= this.BALLS_NUMBER_OF)
                        {
                            attackTimer = 0;
                            attackPhase = 2;
                        }
                        else
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.BALLS_TIME_BETWEEN)
                        {
                            attackTimer = 0;
                            attackPhase = 0;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > this.SPHERE_POST_ATTACK_TIME)
                        {
                            //Go back to idle
                            BossState = MirrorBossState.Idle;
                        }
                    }
                    break;
                case MirrorBossState.Rush:
                    // The next check is a plain if, not else if, so phase 1 also runs in this
                    // frame.
                    if (attackPhase == 0)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("mirrorCharge1");
                        rushSound = false;
                        attackPhase++;
                    }
                    if (attackPhase == 1)
                    {
                        Velocity.Y = 0f;
                        // The lerp only approaches the target, so the boss snaps once X passes
                        // 105.5 tiles.
                        this.Center = Vector2.Lerp(this.Center, new Vector2(106f, 16f) * Game1.TileSize, 0.075f * Game1.TimeSpeed);
                        if (this.Center.X > 105.5f * Game1.TileSize)
                        {
                            this.Center = new Vector2(106f, 16f) * Game1.TileSize;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // Speed grows by 1 per frame at TimeSpeed 1, up to RUSH_SPEED, and the
                        // base update runs twice each frame. The sound needs a speed past 20, so
                        // on Easy (RUSH_SPEED 17) it does not play.
                        updateTwice = true;
                        Velocity.X -= 1f * Game1.TimeSpeed;
                        if (Velocity.X < -this.RUSH_SPEED)
                        {
                            Velocity.X = -this.RUSH_SPEED;
                        }
                        if (Velocity.X < -20 && !rushSound)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorCharge2");
                            rushSound = true;
                        }
                        if (this.Center.X < 79 * Game1.TileSize)
                        {
                            this.Center = new Vector2(79f, 16f) * Game1.TileSize;
                            Velocity.X = -15f;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // Velocity gains 0.7 per frame, so from -15 the boss keeps sliding left
                        // for about 22 frames before heading right, capped at 30. Crossing tile
                        // 100 snaps it home and hands it to Idle, whose phase 0 zeroes Y and eases
                        // back.
                        updateTwice = false;
                        Velocity.X += 0.7f * Game1.TimeSpeed;
                        if (Velocity.X > 30f)
                        {
                            Velocity.X = 30f;
                        }
                        if (this.Center.X > 100 * Game1.TileSize)
                        {
                            this.Center = new Vector2(100f, 16f) * Game1.TileSize;
                            Velocity = new Vector2(0f, Game1.RandomNumber.Next(2, 8));
                            BossState = MirrorBossState.Idle;
                        }
                    }
                    break;
            }
            
            #endregion

            // This loop runs every frame in every state. Each armed slot loses the frame's elapsed
            // time, and on reaching zero it fires one mini laser along shotVector and goes back to
            // 0.
            laserSound = false;
            for (int i = 0; i < 5; i++)
            {
                if (miniLaserShotTimer[i] > 0)
                {
                    miniLaserShotTimer[i] -= elapsedTimeMilliseconds;
                    if (miniLaserShotTimer[i] <= 0)
                    {
                        Vector2 pos = Vector2.Zero;
                        switch (i)
                        {
                            case 0:
                                pos = miniCannonPos_T;
                                break;
                            case 1:
                                pos = miniCannonPos_MT;
                                break;
                            case 2:
                                pos = miniCannonPos_M;
                                break;
                            case 3:
                                pos = miniCannonPos_MB;
                                break;
                            case 4:
                                pos = miniCannonPos_B;
                                break;
                        }
                        if (!laserSound)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_shoot2");
                            laserSound = true;
                        }
                        EntityFactory.getInstance().makeEB_MiniLaser(pos, shotVector);
                        miniLaserShotTimer[i] = 0;
                    }
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
            if (updateTwice)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }

            //Animation
            fxTimer += elapsedTimeMilliseconds;
            // The reset keeps fxTimer within 0 to 79, so fxTimer / 40 in customDraw is 0 or 1.
            // That moves the cannon sprite's source rectangle down one texel for alternate 40 ms
            // spans.
            if (fxTimer > 79)
            {
                fxTimer = 0;
            }

            coreRotation -= 0.0075f * Game1.TimeSpeed;

            // Hitboxes are placed after the base update, at (-120, -120) and (120, -120) from the
            // centre, together with rotation.
            hb_1.PositionHitbox_RelativeToParentCenter(new Vector2(-120, -120), rotation);
            hb_2.PositionHitbox_RelativeToParentCenter(new Vector2(120, -120), rotation);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // playedFxThisFrame limits the hurt sound to one coin flip for the first hit each
            // frame. The damage still always reaches the base.
            if (!playedFxThisFrame)
            {
                if (Game1.GetRandomBool())
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("mantis_hurt2");
                }
                playedFxThisFrame = true;
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // This clears every gradius ball, bouncy laser and mini laser by marking them not
            // alive before the base death. A style rank of 4 or above at this moment unlocks the
            // achievement.
            EntityFactory.getInstance().makeWE_MirrorCore_Outro(Center);
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            foreach (Entity e in EntityFactory.AllEntities)
            {
                if (e is E_GradiusBall || e is EB_BouncyLaser || e is EB_MiniLaser)
                {
                    e.Alive = false;
                }
            }

            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Mirror);
            }

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            //Reactor
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset / 2), new Rectangle(0, 0 * 52, 228, 208), Color.White, rotation, new Vector2(114, 104), 4f, SpriteEffects.None, 0);

            //Mini Guns
            if (miniLaserShotTimer[0] > 0)
            {
                spriteBatch.Draw(texture, miniCannonPos_T, new Rectangle(150, 208 + fxTimer / 40, 18, 18), Color.White, 0f, new Vector2(9, 9), 4f, SpriteEffects.None, 0);
            }
            if (miniLaserShotTimer[1] > 0)
            {
                spriteBatch.Draw(texture, miniCannonPos_MT, new Rectangle(150, 208 + fxTimer / 40, 18, 18), Color.White, 0f, new Vector2(9, 9), 4f, SpriteEffects.None, 0);
            }
            if (miniLaserShotTimer[2] > 0)
            {
                spriteBatch.Draw(texture, miniCannonPos_M, new Rectangle(150, 208 + fxTimer / 40, 18, 18), Color.White, 0f, new Vector2(9, 9), 4f, SpriteEffects.None, 0);
            }
            if (miniLaserShotTimer[3] > 0)
            {
                spriteBatch.Draw(texture, miniCannonPos_MB, new Rectangle(150, 208 + fxTimer / 40, 18, 18), Color.White, 0f, new Vector2(9, 9), 4f, SpriteEffects.None, 0);
            }
            if (miniLaserShotTimer[4] > 0)
            {
                spriteBatch.Draw(texture, miniCannonPos_B, new Rectangle(150, 208 + fxTimer / 40, 18, 18), Color.White, 0f, new Vector2(9, 9), 4f, SpriteEffects.None, 0);
            }

            //Core 1
            spriteBatch.Draw(texture, corePos_T + new Vector2(damageOffset / 2), new Rectangle(24, 208, 24, 24), Color.White, coreRotation, new Vector2(12, 12), 4f, SpriteEffects.None, 0);
            // Alpha is Health / MAX_HEALTH scaled to 255. At 750 of 1500 that is 127.5, truncated
            // to 127, so this layer fades with health over the opaque ring drawn first. The second
            // core spins by -coreRotation.
            spriteBatch.Draw(texture, corePos_T + new Vector2(damageOffset / 2), new Rectangle(0, 208, 24, 24), new Color(255, 255, 255, (int)(byte)(((float)this.Health/(float)MAX_HEALTH) * 255f)), coreRotation, new Vector2(12, 12), 4f, SpriteEffects.None, 0);

            //Core 2
            spriteBatch.Draw(texture, corePos_B + new Vector2(damageOffset / 2), new Rectangle(24, 208, 24, 24), Color.White, -coreRotation, new Vector2(12, 12), 4f, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, corePos_B + new Vector2(damageOffset / 2), new Rectangle(0, 208, 24, 24), new Color(255, 255, 255, (int)(byte)(((float)this.Health / (float)MAX_HEALTH) * 255f)), -coreRotation, new Vector2(12, 12), 4f, SpriteEffects.None, 0);


            base.customDraw(spriteBatch);
        }
    }
}
