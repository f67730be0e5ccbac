/*
 * Runs a large flying boss as a three-state machine that customUpdate advances once per update.
 * Idle drifts the boss inside a fixed box, spawns minions on a timer, then picks Fire or Slam with
 * even odds. Fire shoots five aimed shots after a warning; Slam rushes toward the player, drops,
 * sprays minions on landing and returns to Idle. Reset pulls every tuning value from the
 * difficulty engine and pre-builds four split entities that stay dead until Die places and revives
 * them. updateAnimations runs before the state logic, so each state can override the blink, wing
 * and squash values it writes, and customDraw renders everything from those cached positions.
 */
namespace RenneVel
{
    using System.Linq;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    /// <summary>
    /// attackTimer serves every state in milliseconds: Idle counts it down to the next attack, Fire
    /// reads it as a shot schedule, and Slam uses it first as the warning delay and then as the
    /// pause after landing.
    /// </summary>
    public class B_SplitterL : Boss
    {
        /// <summary>
        /// Starts as Idle; Reset never assigns it, so a Reset in the middle of an attack keeps the
        /// current state.
        /// </summary>
        private SplitterLState bossState = SplitterLState.Idle;
        /// <summary>
        /// The tuning fields here hold zero only until Reset, which the constructor calls, fills
        /// them from the difficulty engine.
        /// </summary>
        private int IDLE_MOVE_SPEED = 0;

        private int IDLE_TIME = 0;
        private int WARNING_TIME = 0;
        private int MINION_SPAWN_TIME = 0;
        private int SLAM_WEIGHT = 0;
        private int SLAM_RUSH_SPEED = 0;
        private int PROJECTILE_SPEED = 0;

        /// <summary>
        /// Milliseconds until the next Idle minion spawn. Only this initializer sets 500 and Reset
        /// leaves it alone; later values are drawn from MINION_SPAWN_TIME ± MINION_SPAWN_VAR.
        /// </summary>
        private int minionTimer = 500;

        private Texture2D texture;
        private Texture2D pTexture;

        /// <summary>
        /// Four split entities that Reset builds with Alive false; Die positions them around the
        /// body, gives them velocity and calls their Reset.
        /// </summary>
        private B_SplitterM split1;
        private B_SplitterM split2;
        private B_SplitterM split3;
        private B_SplitterM split4;

        /// <summary>
        /// Cap on active E_SplitterMinion entities that spawnMinion checks; Reset replaces this 16
        /// with the difficulty value.
        /// </summary>
        private int MAX_MINIONS = 16;

        /// <summary>
        /// Idle velocity the boss eases toward; the box edges flip only its sign, and the slam
        /// recovery also points the vertical one upward.
        /// </summary>
        private int targetXVel = 0;
        private int targetYVel = 0;

        /// <summary>
        /// Bounds of the Idle box for Center: Y from 512 to 640 and X from 3456 to 5056. Crossing
        /// one only flips the target, so the boss overshoots a little while the lerp turns it
        /// around.
        /// </summary>
        private const int MIN_Y = 32 * 4 * 4;
        private const int MAX_Y = 32 * 4 * 5;

        private const int MIN_X = 32 * 4 * 27;
        private const int MAX_X = 5056;

        private int attackTimer = 0;
        /// <summary>
        /// Shots already fired in the current Fire attack; launchAttack_Fire and launchAttack_Slam
        /// both zero it.
        /// </summary>
        private int shotsFired = 0;

        /// <summary>
        /// Wing frame 0 to 2, advanced every 25 ms by updateAnimations and pinned to 1 or 2 while
        /// the slam is weighted.
        /// </summary>
        private int wingFrameX = 0;
        private int wingTimer = 0;

        /// <summary>
        /// Half-widths of the random ranges around MINION_SPAWN_TIME and IDLE_TIME; Random.Next
        /// excludes the upper bound, so IDLE_TIME 3000 gives 2500 to 3499 ms.
        /// </summary>
        private const int MINION_SPAWN_VAR = 200;
        private const int IDLE_TIME_VAR = 500;

        /// <summary>
        /// Draw offset added to every sprite; TakeDamage sets it to (6, 6) and updateAnimations
        /// flips and shrinks it each update.
        /// </summary>
        private Vector2 shudderV = Vector2.Zero;
        /// <summary>
        /// Body scale snapped per axis to 0.9, 1.0 or 1.1 from scaleV at the end of each update.
        /// The body and mouth draw with this stepped value, while wing and eye positions use the
        /// smooth scaleV.
        /// </summary>
        private Vector2 newScaleV = Vector2.Zero;
        /// <summary>
        /// Smooth squash-and-stretch factor: X swings between 0.9 and 1.1 and Y is kept at 2 - X,
        /// so one axis grows as the other shrinks.
        /// </summary>
        private Vector2 scaleV = new Vector2(0.9f, 1.1f);

        /// <summary>
        /// Direction of the current X swing in updateAnimations: true while heading toward 1.1.
        /// </summary>
        private bool scaleHUp = true;

        private const float IDLE_LERP = 0.035f;
        /// <summary>
        /// Scratch direction written by both spawnMinion and fireProjectile; each writes it before
        /// reading it.
        /// </summary>
        private Vector2 minionRotationVector;

        /// <summary>
        /// Landing pause in ms, the downward speed the rush eases toward, and the per-update lerp
        /// factor of the rush.
        /// </summary>
        private const int SLAM_LANDED_PAUSE = 750;
        private const int SLAM_LOWER_SPEED = 4;
        private const float SLAM_LERP = 0.5f;

        /// <summary>
        /// Sprite-sheet column indices: body 0 or 1 while animating and 2 for the landing frame;
        /// eyes 0 open, 1 blink, 2 firing; mouth 0 normal, 1 firing, 2 landed.
        /// </summary>
        private int frameX;
        private int eye1FrameX;
        private int eye2FrameX;
        private int eye3FrameX;
        private int eye4FrameX;
        private int eye5FrameX;
        private int mouthFrameX;

        /// <summary>
        /// Each blink timer counts down from a random 500 to 1499 ms, and its eye shows the closed
        /// frame for the last 150 ms of the cycle. All start at 0, so the first update draws fresh
        /// values.
        /// </summary>
        private int animTimer;
        private int blink1Timer;
        private int blink2Timer;
        private int blink3Timer;
        private int blink4Timer;
        private int blink5Timer;

        /// <summary>
        /// Alpha of the red overlay, kept within 0 to 160 and stepped by 4 per update.
        /// </summary>
        private int redAlpha = 0;

        /// <summary>
        /// Body frame rate; 1000 / 3 in integer maths gives a 333 ms frame.
        /// </summary>
        private const int FPS = 3;
        private const int SHUDDER_AMOUNT = 6;

        /// <summary>
        /// Eyeball centres, rebuilt every update from Center, scaleV and Velocity.
        /// </summary>
        private Vector2 eyeballPos1;
        private Vector2 eyeballPos2;
        private Vector2 eyeballPos3;
        private Vector2 eyeballPos4;
        private Vector2 eyeballPos5;

        /// <summary>
        /// Wing anchor points, rebuilt every update so they follow Center and the squash.
        /// </summary>
        private Vector2 wingPosL;
        private Vector2 wingPosR;

        /// <summary>
        /// Pupil positions, each 3.25 sprite-scale units from its eyeball toward the player.
        /// </summary>
        private Vector2 eyePos1;
        private Vector2 eyePos2;
        private Vector2 eyePos3;
        private Vector2 eyePos4;
        private Vector2 eyePos5;

        /// <summary>
        /// Reset runs before the textures load; Reset itself reads neither texture field.
        /// </summary>
        public B_SplitterL()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;

            // Collision box of 304 by 304.
            this.width = 4 * 76;
            this.height = 4 * 76;

            // Weight stays 0 outside the slam drop: Slam sets SLAM_WEIGHT once the rush is lined
            // up, and the Idle case writes 0 back on every update.
            this.Weight = 0;

            this.Knockback = 50;

            this.Invincible = false;
            this.Unflinching = true;

            this.Velocity.X = 0;
            this.Velocity.Y = 0;

            this.moneyWorth = 32;

            this.Reset();

            // The boss sheet also feeds the blood particles, and the enemies sheet feeds the hit
            // particles in TakeDamage.
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        /// <summary>
        /// Every value read here comes from the difficulty singleton, so a Reset after the
        /// difficulty changes retunes the boss.
        /// </summary>
        public override void Reset()
        {
            this.Health = MIRIZODifficultyEngine.GetInstance().GetSplitterLHealth();

            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterLHealth();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterLMeleeDamage();

            IDLE_MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterLMoveSpeed();
            IDLE_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterLIdleTime();
            WARNING_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterLWarningTime();
            MINION_SPAWN_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterLMinionSpawnTime();
            SLAM_WEIGHT = MIRIZODifficultyEngine.GetInstance().GetSplitterLSlamWeight();
            SLAM_RUSH_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterLSlamRushSpeed();
            PROJECTILE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterLShotSpeed();
            MAX_MINIONS = MIRIZODifficultyEngine.GetInstance().GetSplitterMaxMinions();

            // The first attack waits exactly IDLE_TIME, without the ±500 jitter that later idle
            // periods get, and the first targets send the boss up and to the left.
            attackTimer = IDLE_TIME;
            targetXVel = -IDLE_MOVE_SPEED;
            targetYVel = -IDLE_MOVE_SPEED;

            // base.Reset runs after the tuning values are set and before the splits are built.
            base.Reset();

            // Each Reset builds four new split entities at the origin and marks them dead at once,
            // so none of them acts until Die revives it.
            split1 = EntityFactory.getInstance().makeB_SplitterM(Vector2.Zero);
            split2 = EntityFactory.getInstance().makeB_SplitterM(Vector2.Zero);
            split3 = EntityFactory.getInstance().makeB_SplitterM(Vector2.Zero);
            split4 = EntityFactory.getInstance().makeB_SplitterM(Vector2.Zero);

            split1.Alive = false;
            split2.Alive = false;
            split3.Alive = false;
            split4.Alive = false;

            // Clears any red overlay left from a slam in progress.
            redAlpha = 0;

            // Same bucketing as the end of customUpdate, so the first draw after Reset already has
            // a stepped scale. Example: scaleV.X 0.95 gives 0.9, 1.0 gives 1.0, and 1.05 gives
            // 1.1.
            if (scaleV.X < 0.96f)
            {
                newScaleV.X = 0.9f;
            }
            else if (scaleV.X < 1.03f)
            {
                newScaleV.X = 1.0f;
            }
            else
            {
                newScaleV.X = 1.1f;
            }

            if (scaleV.Y < 0.96f)
            {
                newScaleV.Y = 0.9f;
            }
            else if (scaleV.Y < 1.03f)
            {
                newScaleV.Y = 1.0f;
            }
            else
            {
                newScaleV.Y = 1.1f;
            }
        }

        private SplitterLState BossState
        {
            get { return this.bossState; }
            set { this.bossState = value; }
        }

        /// <summary>
        /// rotation is in degrees from straight up, since (0, -1) is rotated about Z. The minion
        /// appears 96 units out along that direction and moves along it at speed. The cap is
        /// checked on each call, so in a fan of several calls the later ones are skipped once the
        /// count reaches MAX_MINIONS.
        /// </summary>
        private void spawnMinion(int rotation, int speed)
        {
            if(EntityFactory.FindAllActive<E_SplitterMinion>().Count() >= this.MAX_MINIONS)
            {
                return;
            }

            minionRotationVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation)));
            minionRotationVector.Normalize();

            EntityFactory.getInstance().makeE_SplitterMinion(this.Center + minionRotationVector * 96, minionRotationVector * speed);
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterSpawn");
        }

        /// <summary>
        /// Aims at the player once, when the shot is fired. The shot starts 128 units from Center
        /// along that direction and moves at PROJECTILE_SPEED.
        /// </summary>
        private void fireProjectile()
        {
            minionRotationVector = this.NormalizedVectorFacingPlayer;
            EntityFactory.getInstance().makeE_SplitterProjectile(this.Center + minionRotationVector * 128, minionRotationVector * this.PROJECTILE_SPEED);
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterFire");
        }

        /// <summary>
        /// The extra 1000 ms on top of WARNING_TIME is the window in which the Fire case runs its
        /// shot schedule; the warning is the part of the timer above 1000.
        /// </summary>
        private void launchAttack_Fire()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningF");
            this.BossState = SplitterLState.Fire;
            this.attackTimer = 1000 + WARNING_TIME;
            this.shotsFired = 0;
        }

        /// <summary>
        /// Slam's timer holds only the warning, and the rush begins when it reaches zero.
        /// </summary>
        private void launchAttack_Slam()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningS");
            this.BossState = SplitterLState.Slam;
            this.attackTimer = WARNING_TIME;
            this.shotsFired = 0;
        }

        /// <summary>
        /// Random idle length in [IDLE_TIME - 500, IDLE_TIME + 500). If IDLE_TIME is under 500 the
        /// draw can be zero or negative, and the next Idle update then attacks at once.
        /// </summary>
        private void launchAttack_Idle()
        {
            this.BossState = SplitterLState.Idle;
            this.attackTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_TIME_VAR, IDLE_TIME + IDLE_TIME_VAR);
        }

        /// <summary>
        /// Called at the start of each customUpdate, before the state switch, so the state cases
        /// can override the eye, mouth, wing and scale values written here.
        /// </summary>
        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            // Lerps 10% toward the end value and snaps once within 0.01. From 0.9, X goes 0.92,
            // then 0.938, and so on, reaching the snap after about 29 updates before it swings
            // back.
            if (scaleHUp)
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 1.1f, 0.1f);

                if (scaleV.X >= 1.09f)
                {
                    scaleV.X = 1.1f;
                    scaleHUp = false;
                }
            }
            else
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 0.9f, 0.1f);

                if (scaleV.X <= 0.91f)
                {
                    scaleV.X = 0.9f;
                    scaleHUp = true;
                }
            }

            // Y mirrors X around 1, so X at 1.05 gives Y at 0.95.
            scaleV.Y = 2f - scaleV.X;

            // Flipping the sign each update makes the sprite jitter from side to side while the
            // offset shrinks by 5%. From (6, 6), about 8.49 long, it falls to 0.5 after about 56
            // updates and is then zeroed.
            shudderV *= -0.95f;

            if (shudderV.Length() <= 0.5f)
            {
                shudderV = Vector2.Zero;
            }

            // The body alternates frames 0 and 1 every 333 ms. A landing frameX of 2 also wraps to
            // 0 here, since 3 > 1. The landing sets animTimer to 400 - 750 = -350, so frame 2
            // holds until the timer passes 333, about 683 ms later.
            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 1000 / FPS)
            {
                frameX++;

                if (frameX > 1)
                {
                    frameX = 0;
                }

                animTimer = 0;
            }

            // Wing frames 0, 1 and 2 cycle every 25 ms. The timer is zeroed rather than reduced,
            // so leftover time is dropped.
            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > 1000 / 40)
            {
                wingFrameX++;

                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }

                wingTimer = 0;
            }

            // Wing anchors sit at fixed offsets from Center, scaled by 4, the sprite scale and the
            // smooth scaleV, so they move with the squash.
            wingPosL = this.Center + new Vector2(Entity.SPRITE_SCALE_DEFAULT * -9, Entity.SPRITE_SCALE_DEFAULT * -9.75f) * 4 * scaleV;
            wingPosR = this.Center + new Vector2(Entity.SPRITE_SCALE_DEFAULT * 7.75f, Entity.SPRITE_SCALE_DEFAULT * -9.75f) * 4 * scaleV;

            // While the shudder is still longer than 5.75, right after a hit, the blink timers run
            // at double speed; from (6, 6) that lasts about 7 updates.
            if (shudderV.Length() > 5.75f)
            {
                blink1Timer -= elapsedTimeMilliseconds;
                blink2Timer -= elapsedTimeMilliseconds;
                blink3Timer -= elapsedTimeMilliseconds;
                blink4Timer -= elapsedTimeMilliseconds;
                blink5Timer -= elapsedTimeMilliseconds;
            }

            // A timer at or below zero is redrawn first, so an eye is open in the update where its
            // cycle ends, and it closes once the timer falls below 150.
            blink1Timer -= elapsedTimeMilliseconds;
            if (blink1Timer <= 0)
            {
                blink1Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (blink1Timer < 150)
            {
                eye1FrameX = 1;
            }
            else
            {
                eye1FrameX = 0;
            }

            blink2Timer -= elapsedTimeMilliseconds;
            if (blink2Timer <= 0)
            {
                blink2Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (blink2Timer < 150)
            {
                eye2FrameX = 1;
            }
            else
            {
                eye2FrameX = 0;
            }

            blink3Timer -= elapsedTimeMilliseconds;
            if (blink3Timer <= 0)
            {
                blink3Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (blink3Timer < 150)
            {
                eye3FrameX = 1;
            }
            else
            {
                eye3FrameX = 0;
            }

            blink4Timer -= elapsedTimeMilliseconds;
            if (blink4Timer <= 0)
            {
                blink4Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (blink4Timer < 150)
            {
                eye4FrameX = 1;
            }
            else
            {
                eye4FrameX = 0;
            }

            blink5Timer -= elapsedTimeMilliseconds;
            if (blink5Timer <= 0)
            {
                blink5Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (blink5Timer < 150)
            {
                eye5FrameX = 1;
            }
            else
            {
                eye5FrameX = 0;
            }

            // Mouth defaults to frame 0 here. Fire and the landing set it afterwards in the same
            // update, and the landing value lasts only until the next update resets it.
            mouthFrameX = 0;

            // The offsets are subtracted, so a negative X offset places the eye on the positive-X
            // side of Center. Adding Velocity below leads each eye by one update of movement.
            eyeballPos1 = this.Center - new Vector2(Entity.SPRITE_SCALE_DEFAULT * -5.5f, Entity.SPRITE_SCALE_DEFAULT * 8) * 4 * scaleV;
            eyeballPos2 = this.Center - new Vector2(Entity.SPRITE_SCALE_DEFAULT * 5.5f, Entity.SPRITE_SCALE_DEFAULT * 6) * 4 * scaleV;
            eyeballPos3 = this.Center - new Vector2(Entity.SPRITE_SCALE_DEFAULT * -9.75f, Entity.SPRITE_SCALE_DEFAULT * -4.5f) * 4 * scaleV;
            eyeballPos4 = this.Center - new Vector2(Entity.SPRITE_SCALE_DEFAULT * 1.75f, Entity.SPRITE_SCALE_DEFAULT * -9.5f) * 4 * scaleV;
            eyeballPos5 = this.Center - new Vector2(Entity.SPRITE_SCALE_DEFAULT * 6, Entity.SPRITE_SCALE_DEFAULT * -4.5f) * 4 * scaleV;

            eyeballPos1 += Velocity;
            eyeballPos2 += Velocity;
            eyeballPos3 += Velocity;
            eyeballPos4 += Velocity;
            eyeballPos5 += Velocity;

            // Each pupil is the unit vector from its eyeball toward the player, scaled to 3.25
            // sprite-scale units and added back to the eyeball centre, so pupils track the player
            // within a fixed radius.
            eyePos1 = Game1.Player.Center - eyeballPos1;
            eyePos1.Normalize();
            eyePos1 = eyePos1 * Entity.SPRITE_SCALE_DEFAULT * 3.25f + eyeballPos1;

            eyePos2 = Game1.Player.Center - eyeballPos2;
            eyePos2.Normalize();
            eyePos2 = eyePos2 * Entity.SPRITE_SCALE_DEFAULT * 3.25f + eyeballPos2;

            eyePos3 = Game1.Player.Center - eyeballPos3;
            eyePos3.Normalize();
            eyePos3 = eyePos3 * Entity.SPRITE_SCALE_DEFAULT * 3.25f + eyeballPos3;

            eyePos4 = Game1.Player.Center - eyeballPos4;
            eyePos4.Normalize();
            eyePos4 = eyePos4 * Entity.SPRITE_SCALE_DEFAULT * 3.25f + eyeballPos4;

            eyePos5 = Game1.Player.Center - eyeballPos5;
            eyePos5.Normalize();
            eyePos5 = eyePos5 * Entity.SPRITE_SCALE_DEFAULT * 3.25f + eyeballPos5;

            // The overlay fades in over 40 updates during Slam (4 per update up to the 160 cap)
            // and fades out at the same rate in the other states.
            if (BossState == SplitterLState.Slam)
            {
                redAlpha += 4;
            }
            else
            {
                redAlpha -= 4;
            }

            if (redAlpha < 0)
            {
                redAlpha = 0;
            }

            if (redAlpha > 160)
            {
                redAlpha = 160;
            }
        }

        /// <summary>
        /// Order on each update: animation bookkeeping, the state case, base.customUpdate, then the
        /// bucketing of scaleV into newScaleV that customDraw uses.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            updateAnimations(elapsedTimeMilliseconds);
            switch (this.BossState)
            {
                case SplitterLState.Idle:
                    // Writing 0 here on every update is what ends the slam drop, since
                    // launchAttack_Idle leaves Weight alone.
                    this.Weight = 0;

                    // Minions spawn in random directions at speed 15 on a jittered timer; the
                    // timer keeps running while spawns are refused at the cap.
                    minionTimer -= elapsedTimeMilliseconds;
                    if(minionTimer <= 0)
                    {
                        minionTimer = Game1.RandomNumber.Next(MINION_SPAWN_TIME - MINION_SPAWN_VAR, MINION_SPAWN_TIME + MINION_SPAWN_VAR);
                        this.spawnMinion(Game1.RandomNumber.Next(0, 360), 15);
                    }

                    attackTimer -= elapsedTimeMilliseconds;
                    if(attackTimer <= 0)
                    {
                        // Next(1, 11) gives 1 to 10, so 1 to 5 picks Fire and 6 to 10 picks Slam,
                        // even odds.
                        int cr = Game1.RandomNumber.Next(1, 11);
                        if(cr <= 5)
                        {
                            this.launchAttack_Fire();
                        }
                        else
                        {
                            this.launchAttack_Slam();
                        }
                    }

                    // An edge flips the target only while the boss moves toward it, so a boss
                    // already turning back is left alone, and a zero velocity component flips
                    // nothing.
                    if(this.Velocity.X < 0)
                    {
                        if(this.Center.X < MIN_X)
                        {
                            targetXVel = IDLE_MOVE_SPEED;
                        }
                    }
                    else if (this.Velocity.X > 0)
                    {
                        if (this.Center.X > MAX_X)
                        {
                            targetXVel = -IDLE_MOVE_SPEED;
                        }
                    }

                    if (this.Velocity.Y < 0)
                    {
                        if (this.Center.Y < MIN_Y)
                        {
                            targetYVel = IDLE_MOVE_SPEED;
                        }
                    }
                    else if (this.Velocity.Y > 0)
                    {
                        if (this.Center.Y > MAX_Y)
                        {
                            targetYVel = -IDLE_MOVE_SPEED;
                        }
                    }

                    // Velocity closes 3.5% of the gap to the target on each update. Example: from
                    // -4 with target +4, the next X is -4 + 8 × 0.035 = -3.72.
                    this.Velocity = Vector2.Lerp(this.Velocity, new Vector2(targetXVel, targetYVel), IDLE_LERP);
                    
                    break;
                case SplitterLState.Fire:

                    // These are set after updateAnimations, so blinks are suppressed and the
                    // pupils hidden (they draw only at frame 0) for the whole Fire state.
                    eye1FrameX = 2;
                    eye2FrameX = 2;
                    eye3FrameX = 2;
                    eye4FrameX = 2;
                    eye5FrameX = 2;
                    mouthFrameX = 1;

                    this.Weight = 0;

                    this.attackTimer -= elapsedTimeMilliseconds;
                    // Shot schedule within the last 1000 ms: one shot each as the timer drops
                    // below 900, 800, 700, 600 and 500, then Idle at 250 or less, which is reached
                    // only after all five shots. The else-if chain fires at most one shot per
                    // update, so marks skipped by a long frame are made up on the following
                    // updates. With WARNING_TIME 500 the attack runs 1500 ms: first shot about 600
                    // ms in, fifth about 1000 ms in, Idle at about 1250 ms.
                    if(this.attackTimer <= (1000))
                    {
                        if (this.attackTimer < 900 && this.shotsFired < 1)
                        {
                            this.fireProjectile();
                            this.shotsFired += 1;
                        }
                        else if (this.attackTimer < 800 && this.shotsFired < 2)
                        {
                            this.fireProjectile();
                            this.shotsFired += 1;
                        }
                        else if (this.attackTimer < 700 && this.shotsFired < 3)
                        {
                            this.fireProjectile();
                            this.shotsFired += 1;
                        }
                        else if (this.attackTimer < 600 && this.shotsFired < 4)
                        {
                            this.fireProjectile();
                            this.shotsFired += 1;
                        }
                        else if (this.attackTimer < 500 && this.shotsFired < 5)
                        {
                            this.fireProjectile();
                            this.shotsFired += 1;
                        }
                        else if (this.attackTimer <= (250))
                        {
                            this.launchAttack_Idle();
                        }
                    }


                    // Any speed above 1 is cut to a quarter on each update, so 8 becomes 2, then
                    // 0.5, and is then left as it is.
                    if (Velocity.Length() > 1)
                    {
                        Velocity *= 0.25f;
                    }



                    break;
                case SplitterLState.Slam:
                    // Eyes stay open for all of Slam, since the blinks written by updateAnimations
                    // are overwritten here.
                    eye1FrameX = 0;
                    eye2FrameX = 0;
                    eye3FrameX = 0;
                    eye4FrameX = 0;
                    eye5FrameX = 0;

                    // While Weight is 0 the boss is in the warning or the rush; once Weight rises
                    // it is dropping or has landed. The branch below is reached only when
                    // SLAM_WEIGHT is above zero.
                    if (Weight <= 0)
                    {

                        // Warning: counts down to exactly 0 and brakes the same way as Fire.
                        if (attackTimer > (0))
                        {
                            attackTimer -= elapsedTimeMilliseconds;

                            if (attackTimer <= 0)
                            {
                                attackTimer = 0;

                            }
                            if (Velocity.Length() > 1)
                            {
                                Velocity *= 0.25f;
                            }
                        }
                        else
                        {
                            // Rush: X closes half its gap to SLAM_RUSH_SPEED toward the player's
                            // side on each update, and Y closes half its gap to 4.
                            if (Game1.Player.Center.X < Center.X)
                            {
                                Velocity.X = MathHelper.Lerp(Velocity.X, (-SLAM_RUSH_SPEED), SLAM_LERP);
                            }
                            else
                            {
                                Velocity.X = MathHelper.Lerp(Velocity.X, (SLAM_RUSH_SPEED), SLAM_LERP);
                            }
                            Velocity.Y = MathHelper.Lerp(Velocity.Y, (B_SplitterL.SLAM_LOWER_SPEED), SLAM_LERP);
                            // The drop starts once the player's centre lies between MinX - 96 and
                            // MaxX + 96. It gets an immediate downward speed of 20 and keeps three
                            // quarters of the horizontal speed.
                            if (Game1.Player.Center.X > MinX - (24 * 4))
                            {
                                if (Game1.Player.Center.X < MaxX + (24 * 4))
                                {

                                    //Foreslam, get this idiot!
                                    Weight = SLAM_WEIGHT;
                                    Velocity.Y = 20;
                                    Velocity.X *= 0.75f;
                                }
                            }
                        }
                    }
                    else
                    {
                        // While weighted, the wings and the stretch are pinned, overriding
                        // updateAnimations; the grounded check below swaps the stretch for a
                        // squash.
                        wingFrameX = 1;

                        scaleV.X = 0.9f;
                        scaleV.Y = 1.1f;

                        // attackTimer is still 0 from the warning, so this waits for the first
                        // grounded update and runs the landing once, because it then sets the 750
                        // ms pause.
                        if (attackTimer <= 0)
                        {
                            if (onGround)
                            {
                                for(int i = 0; i < 12; i++)
                                {
                                    // Angles of 270 to 449 degrees from straight up cover a half
                                    // circle centred on up, so the blood sprays upward. A
                                    // magnitude of 10 to 29 sets both the offset and the speed.
                                    Vector2 rotation = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(90, 270) + 180)));
                                    rotation.Normalize();
                                    rotation *= Game1.RandomNumber.Next(10, 30);
                                    ParticleFactory.getInstance().makeP_SplitterBlood(this.Center + rotation, rotation, texture, false);
                                }
                                MIRIZOAudioEngine.GetInstance().PlaySound("splitterSlamH");

                                // Minion fan by difficulty, all at speed 25: 2 at ±30 degrees on
                                // Easy, 3 at -30, 0 and 30 on Normal, and 4 at ±15 and ±45
                                // otherwise. Each call still respects MAX_MINIONS.
                                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                                {
                                    this.spawnMinion(-30, 25);
                                    this.spawnMinion(30, 25);
                                }
                                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                                {
                                    this.spawnMinion(-30, 25);
                                    this.spawnMinion(0, 25);
                                    this.spawnMinion(30, 25);
                                }
                                else
                                {
                                    this.spawnMinion(-45, 25);
                                    this.spawnMinion(-15, 25);
                                    this.spawnMinion(15, 25);
                                    this.spawnMinion(45, 25);
                                }

                                Game1.Camera.Shake(Vector2.UnitY, 50, 0.925f);
                                // frameX 2 also hides the eyes in customDraw until
                                // updateAnimations wraps it back to 0.
                                attackTimer = B_SplitterL.SLAM_LANDED_PAUSE;
                                frameX = 2;
                                mouthFrameX = 2;
                                this.animTimer = 400 - attackTimer;
                            }
                        }
                        else
                        {
                            // During the pause the horizontal speed decays by 2% per update. When
                            // the pause ends the boss is thrown up at 25 and its idle target
                            // points upward, so it climbs back toward the box.
                            Velocity.X *= 0.98f;
                            attackTimer -= elapsedTimeMilliseconds;
                            if (attackTimer <= 0)
                            {
                                Velocity.Y = -25;
                                targetYVel = -IDLE_MOVE_SPEED;
                                this.launchAttack_Idle();
                            }
                        }
                        // Grounded updates switch to wing frame 2 and the wide squash, replacing
                        // the stretch set above.
                        if (onGround)
                        {
                            wingFrameX = 2;
                            scaleV.X = 1.1f;
                            scaleV.Y = 0.9f;
                        }

                    }
                    break;
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Bucketing leaves the drawn body at one of three sizes per axis. Example: scaleV
            // (1.05, 0.95) gives newScaleV (1.1, 0.9).
            if (scaleV.X < 0.96f)
            {
                newScaleV.X = 0.9f;
            }
            else if (scaleV.X < 1.03f)
            {
                newScaleV.X = 1.0f;
            }
            else
            {
                newScaleV.X = 1.1f;
            }

            if (scaleV.Y < 0.96f)
            {
                newScaleV.Y = 0.9f;
            }
            else if (scaleV.Y < 1.03f)
            {
                newScaleV.Y = 1.0f;
            }
            else
            {
                newScaleV.Y = 1.1f;
            }
        }

        /// <summary>
        /// Every hit spawns two particles from the enemies sheet, 140 units out in a random
        /// direction and moving outward at 4 to 9. The shudder restarts at (6, 6) before the base
        /// class applies the damage.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            
                for (int i = 0; i < 2; i++)
                {
                    Vector2 rotation = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(this.Center + rotation * 140, 
                        rotation * Game1.RandomNumber.Next(4, 10),
                                                        this.pTexture, 
                                                        new Rectangle(208, 219, 20, 20), 
                                                        Game1.RandomNumber.Next(50,60) / 10.0f, 
                                                        0.975f, 
                                                        255, 
                                                        6, 
                                                        0, 
                                                        0, 
                                                        new Vector2(10, 10),
                                                        1, 
                                                        0, 
                                                        false, 
                                                        1.0f, 
                                                        Color.White);
                }
            

            this.shudderV = new Vector2(SHUDDER_AMOUNT);
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The Alive guard makes a second call do nothing. Each split is placed on a diagonal (45,
        /// 135, 225 and 315 degrees from up) at 0.75 of a scaled sprite size from Center and sent
        /// at speed 35 opposite to its offset, back through the centre. Its position and velocity
        /// are set before its Reset.
        /// </summary>
        protected override void Die()
        {
            if (!Alive)
            {
                return;
            }

            Vector2 rotation = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(45)));

            rotation.Normalize();
            split1.Center = (rotation * Entity.SPRITE_SIZE * Entity.SPRITE_SCALE_DEFAULT * 0.75f) + this.Center;
            split1.Velocity = rotation * -35;
            split1.Reset();

            rotation = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(135)));

            rotation.Normalize();
            split2.Center = (rotation * Entity.SPRITE_SIZE * Entity.SPRITE_SCALE_DEFAULT * 0.75f) + this.Center;
            split2.Velocity = rotation * -35;
            split2.Reset();

            rotation = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(225)));

            rotation.Normalize();
            split3.Center = (rotation * Entity.SPRITE_SIZE * Entity.SPRITE_SCALE_DEFAULT * 0.75f) + this.Center;
            split3.Velocity = rotation * -35;
            split3.Reset();

            Vector2 rotation4 = Vector2.Zero;

            rotation4 = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(315)));

            rotation4.Normalize();
            split4.Center = (rotation4 * Entity.SPRITE_SIZE * Entity.SPRITE_SCALE_DEFAULT * 0.75f) + this.Center;
            split4.Velocity = rotation4 * -35;
            split4.Reset();

            // base.Die runs after the splits are set up, followed by the death sound and 15 blood
            // particles in any direction, since Next(0, 361) covers 0 to 360 degrees.
            base.Die();
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterLDie");

            for (int i = 0; i < 15; i++)
            {
                rotation = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 361))));
                rotation.Normalize();
                rotation *= Game1.RandomNumber.Next(10, 30);
                ParticleFactory.getInstance().makeP_SplitterBlood(this.Center + rotation, rotation, texture, false);
            }
        }

        /// <summary>
        /// Draws back to front: wings, body, mouth, the red body and mouth overlay, then the eyes,
        /// pupils and their red overlay. Body and mouth use the stepped newScaleV, and every sprite
        /// is offset by shudderV.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Folding frame 1 back to 0 before drawing means the body draws from column 0 during
            // the idle alternation, and only the landing frame 2 uses another column.
            if (frameX == 1)
            {
                frameX = 0;
            }

            // The left wing is the right wing's sprite mirrored; both come from the 32-pixel strip
            // at y 160, indexed by wingFrameX.
            spriteBatch.Draw(texture, wingPosL + shudderV,
                                                new Rectangle(96 + (wingFrameX * 32), 160, 32, 32),
                                                Color.White,
                                                0,
                                                new Vector2(10, 26),
                                                Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.FlipHorizontally, 0f);

            spriteBatch.Draw(texture, wingPosR + shudderV,
                                                new Rectangle(96 + (wingFrameX * 32), 160, 32, 32),
                                                Color.White,
                                                0,
                                                new Vector2(10, 26),
                                                Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

            spriteBatch.Draw(texture, this.Center + shudderV,
                                                new Rectangle(frameX * 140, 0, 140, 140),
                                                Color.White,
                                                0,
                                                new Vector2(70, 70),
                                                newScaleV * Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

            spriteBatch.Draw(texture, this.Center + shudderV,
                                                new Rectangle(162 + (mouthFrameX * 86), 140, 86, 20),
                                                Color.White,
                                                0,
                                                new Vector2(43, 10),
                                                newScaleV * Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

            // Red overlays come from the same cells 192 pixels lower in the sheet and are tinted
            // only by alpha. redAlpha stays within 0 to 160, so the byte cast keeps its value.
            if (redAlpha > 0)
            {
                spriteBatch.Draw(texture, this.Center + shudderV,
                                                new Rectangle(frameX * 140, 192, 140, 140),
                                                new Color(255, 255, 255, (int)(byte)redAlpha),
                                                0,
                                                new Vector2(70, 70),
                                                newScaleV * Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);
                spriteBatch.Draw(texture, this.Center + shudderV,
                                                new Rectangle(162 + (mouthFrameX * 86), 140 + 192, 86, 20),
                                                new Color(255, 255, 255, (int)(byte)redAlpha),
                                                0,
                                                new Vector2(43, 10),
                                                newScaleV * Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);
            }


            // Eyes are skipped while frameX is 2, during the landing. Each eyeball is rotated by
            // the angle from Center to it, and the eyes are drawn at scales 1.25, 1, 1.5, 1.25 and
            // 1.
            if (frameX < 2)
            {
                //eyes
                spriteBatch.Draw(texture, eyeballPos1 + shudderV,
                                                new Rectangle(eye1FrameX * 20, 140, 20, 20),
                                                Color.White,
                                                Entity.Vector2ToRadians(eyeballPos1 - this.Center),
                                                new Vector2(10),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);

                spriteBatch.Draw(texture, eyeballPos2 + shudderV,
                                                new Rectangle(eye2FrameX * 20, 140, 20, 20),
                                                Color.White,
                                                Entity.Vector2ToRadians(eyeballPos2 - this.Center),
                                                new Vector2(10),
                                                Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

                spriteBatch.Draw(texture, eyeballPos3 + shudderV,
                                                new Rectangle(eye3FrameX * 20, 140, 20, 20),
                                                Color.White,
                                                Entity.Vector2ToRadians(eyeballPos3 - this.Center),
                                                new Vector2(10),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.5f, SpriteEffects.None, 0f);

                spriteBatch.Draw(texture, eyeballPos4 + shudderV,
                                                new Rectangle(eye4FrameX * 20, 140, 20, 20),
                                                Color.White,
                                                Entity.Vector2ToRadians(eyeballPos4 - this.Center),
                                                new Vector2(10),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);

                spriteBatch.Draw(texture, eyeballPos5 + shudderV,
                                                new Rectangle(eye5FrameX * 20, 140, 20, 20),
                                                Color.White,
                                                Entity.Vector2ToRadians(eyeballPos5 - this.Center),
                                                new Vector2(10),
                                                Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

                //pips
                if (eye1FrameX == 0)
                {
                    // Pupils draw only for open eyes (frame 0), so the blink and firing frames
                    // hide them; all five are drawn at scale 1.25.
                    spriteBatch.Draw(texture, eyePos1 + shudderV,
                                                new Rectangle(68, 148, 4, 4),
                                                Color.White,
                                                0,
                                                new Vector2(2),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                }

                if (eye2FrameX == 0)
                {
                    spriteBatch.Draw(texture, eyePos2 + shudderV,
                                                new Rectangle(68, 148, 4, 4),
                                                Color.White,
                                                0,
                                                new Vector2(2),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                }

                if (eye3FrameX == 0)
                {
                    spriteBatch.Draw(texture, eyePos3 + shudderV,
                                                new Rectangle(68, 148, 4, 4),
                                                Color.White,
                                                0,
                                                new Vector2(2),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                }

                if (eye4FrameX == 0)
                {
                    spriteBatch.Draw(texture, eyePos4 + shudderV,
                                                new Rectangle(68, 148, 4, 4),
                                                Color.White,
                                                0,
                                                new Vector2(2),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                }

                if (eye5FrameX == 0)
                {
                    spriteBatch.Draw(texture, eyePos5 + shudderV,
                                                new Rectangle(68, 148, 4, 4),
                                                Color.White,
                                                0,
                                                new Vector2(2),
                                                Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                }

                // The red eyes and pupils follow the same frame rules as the plain ones, so the
                // overlay matches what lies beneath it.
                if (redAlpha > 0)
                {

                    spriteBatch.Draw(texture, eyeballPos1 + shudderV,
                                                   new Rectangle(eye1FrameX * 20, 140 + 192, 20, 20),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                   Entity.Vector2ToRadians(eyeballPos1 - this.Center),
                                                   new Vector2(10),
                                                   Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(texture, eyeballPos2 + shudderV,
                                                    new Rectangle(eye2FrameX * 20, 140 + 192, 20, 20),
                                                    new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    Entity.Vector2ToRadians(eyeballPos2 - this.Center),
                                                    new Vector2(10),
                                                    Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

                    spriteBatch.Draw(texture, eyeballPos3 + shudderV,
                                                    new Rectangle(eye3FrameX * 20, 140 + 192, 20, 20),
                                                    new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    Entity.Vector2ToRadians(eyeballPos3 - this.Center),
                                                    new Vector2(10),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.5f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(texture, eyeballPos4 + shudderV,
                                                    new Rectangle(eye4FrameX * 20, 140 + 192, 20, 20),
                                                    new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    Entity.Vector2ToRadians(eyeballPos4 - this.Center),
                                                    new Vector2(10),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(texture, eyeballPos5 + shudderV,
                                                    new Rectangle(eye5FrameX * 20, 140 + 192, 20, 20),
                                                    new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    Entity.Vector2ToRadians(eyeballPos5 - this.Center),
                                                    new Vector2(10),
                                                    Entity.SPRITE_SCALE_DEFAULT, SpriteEffects.None, 0f);

                    //pips
                    if (eye1FrameX == 0)
                    {
                        spriteBatch.Draw(texture, eyePos1 + shudderV,
                                                    new Rectangle(68, 148 + 192, 4, 4),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    0,
                                                    new Vector2(2),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                    }

                    if (eye2FrameX == 0)
                    {
                        spriteBatch.Draw(texture, eyePos2 + shudderV,
                                                    new Rectangle(68, 148 + 192, 4, 4),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    0,
                                                    new Vector2(2),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                    }

                    if (eye3FrameX == 0)
                    {
                        spriteBatch.Draw(texture, eyePos3 + shudderV,
                                                    new Rectangle(68, 148 + 192, 4, 4),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    0,
                                                    new Vector2(2),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                    }

                    if (eye4FrameX == 0)
                    {
                        spriteBatch.Draw(texture, eyePos4 + shudderV,
                                                    new Rectangle(68, 148 + 192, 4, 4),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    0,
                                                    new Vector2(2),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                    }

                    if (eye5FrameX == 0)
                    {
                        spriteBatch.Draw(texture, eyePos5 + shudderV,
                                                    new Rectangle(68, 148 + 192, 4, 4),
                                                   new Color(255, 255, 255, (int)(byte)redAlpha),
                                                    0,
                                                    new Vector2(2),
                                                    Entity.SPRITE_SCALE_DEFAULT * 1.25f, SpriteEffects.None, 0f);
                    }
                }
            }
        }

        /// <summary>
        /// States of the attack cycle: Idle leads to Fire or Slam, and both return to Idle through
        /// launchAttack_Idle.
        /// </summary>
        private enum SplitterLState
        {
            Idle = 0,
            Slam = 1,
            Fire = 2
        }
    }
}
