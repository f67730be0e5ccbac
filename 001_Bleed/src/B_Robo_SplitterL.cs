/*
 * A boss floats inside a fixed box and keeps choosing between a five-shot volley aimed at the
 * player and a slam, in which it rushes sideways, drops to the ground and throws out minions. On
 * death it splits into four smaller bosses. customUpdate drives a three-state machine (Idle, Fire,
 * Slam) through the shared attackTimer: each launchAttack_ method sets the state and reloads that
 * timer, and the code for each state counts it down and picks the next one. Reset sets tuning by
 * difficulty and creates the four inactive split pieces that Die later places and resets.
 * TakeDamage and Die share playedFxThisFrame so that, once it is set, repeated particle bursts are
 * skipped.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class B_Robo_SplitterL : Boss
    {
        Texture2D texture;
        Texture2D pTexture;

        /// <summary>
        /// Four pieces are created inactive in Reset and brought back in Die on the four diagonals
        /// around the center.
        /// </summary>
        B_Robo_SplitterM split1;
        B_Robo_SplitterM split2;
        B_Robo_SplitterM split3;
        B_Robo_SplitterM split4;

        SplitterLState bossState = SplitterLState.Idle;

        /// <summary>
        /// Milliseconds until the next idle minion spawn. It counts down only in Idle, and Reset
        /// replaces this starting value with 1000 to 1249.
        /// </summary>
        int minionTimer = 800;
        /// <summary>
        /// Box the Center is kept in while idling. The idle code flips the target velocity once the
        /// center passes an edge while still moving toward it.
        /// </summary>
        const int MIN_Y = 512;
        const int MAX_Y = 640;
        const int MIN_X = 512;
        const int MAX_X = 2816;

        /// <summary>
        /// Spread in milliseconds around MINION_SPAWN_TIME. Random.Next excludes its upper bound,
        /// so 1800 gives a delay of 1600 to 1999.
        /// </summary>
        const int MINION_SPAWN_VAR = 200;

        /// <summary>
        /// Spread around IDLE_TIME for the length of an idle phase: with IDLE_TIME 2800 the phase
        /// lasts 2300 to 3299 ms.
        /// </summary>
        const int IDLE_TIME_VAR = 500;
        /// <summary>
        /// Fraction of the gap to the target velocity closed on each idle update, so turns ease in
        /// over many frames instead of snapping.
        /// </summary>
        const float IDLE_LERP = 0.035f;
        /// <summary>
        /// Set from the difficulty engine in Reset, and used as the size of both idle target
        /// velocities.
        /// </summary>
        int IDLE_MOVE_SPEED = 0;

        /// <summary>
        /// Cap on all active E_Robo_SplitterMinion entities, whatever spawned them; spawnMinion
        /// does nothing once the count reaches it.
        /// </summary>
        int MAX_MINIONS = 16;

        /// <summary>
        /// Scratch direction written by both spawnMinion and fireProjectile before each use;
        /// neither reads a value left by an earlier call.
        /// </summary>
        Vector2 minionRotationVector;

        /// <summary>
        /// Milliseconds the boss stays on the ground after a slam lands, before it leaps back up.
        /// </summary>
        const int SLAM_LANDED_PAUSE = 750;
        /// <summary>
        /// Downward speed approached while rushing sideways toward the player, before the slam
        /// drops.
        /// </summary>
        const int SLAM_LOWER_SPEED = 4;
        /// <summary>
        /// Half the remaining gap to the rush velocity is closed on each update, so the rush
        /// reaches speed within a few frames.
        /// </summary>
        const float SLAM_LERP = 0.5f;

        /// <summary>
        /// Sprite column in 140-pixel steps: 0 normally, and 2 while landed after a slam.
        /// </summary>
        int frameX;

        /// <summary>
        /// Tuning that depends on difficulty, all filled in by Reset.
        /// </summary>
        int
            IDLE_TIME = 0,
            WARNING_TIME = 0,
            MINION_SPAWN_TIME = 0,
            SLAM_WEIGHT = 0,
            SLAM_RUSH_SPEED = 0,
            PROJECTILE_SPEED = 0 ;

        /// <summary>
        /// Target idle velocity on each axis. It is only ever plus or minus IDLE_MOVE_SPEED and
        /// flips at the box edges.
        /// </summary>
        int targetXVel = 0;
        int targetYVel = 0;

        /// <summary>
        /// Milliseconds left in the current phase. What it times depends on BossState: the idle
        /// length, the warning plus the volley, or the slam warning and then the landed pause.
        /// </summary>
        int attackTimer = 0;

        /// <summary>
        /// Shots fired so far in the current Fire volley; the volley is capped at five.
        /// </summary>
        int shotsFired = 0;

        const int SHUDDER_AMOUNT = 6;

        /// <summary>
        /// Draw offset set to (6, 6) on each hit, then flipped and shrunk on every update to give a
        /// fading jitter.
        /// </summary>
        Vector2 shudderV = Vector2.Zero;

        /// <summary>
        /// Opacity of the red overlay, from 0 to 160. It rises during Slam and falls otherwise.
        /// </summary>
        int redAlpha = 0;

        private enum SplitterLState
        {
            Idle = 0,
            Slam = 1,
            Fire = 2
        }

        public
        B_Robo_SplitterL()
            : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;
            this.width = 304;
            this.height = 304;

            this.Weight = 0f;
            this.Knockback = 50;

            this.Invincible = false;
            this.Unflinching = true;

            this.Velocity.X = 0f;
            this.Velocity.Y = 0f;

            moneyWorth = 8;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        public override
        void Reset()
        {
            // Read on every reset, so the idle speed follows the difficulty engine's value at that
            // moment.
            IDLE_MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterLMoveSpeed();

            // Cases 0 to 3 raise health, damage, rush and projectile speed, slam weight and the
            // minion cap in steps, and shorten the spawn, warning and idle times.
            switch((int)Game1.DifficultyLevel)
            {
                case 0:
                    this.Health = 200;
                    MAX_HEALTH = this.Health;

                    this.DAMAGE = 10;

                    this.SLAM_RUSH_SPEED = 16;
                    this.PROJECTILE_SPEED = 10;
                    this.MINION_SPAWN_TIME = 2000;
                    this.SLAM_WEIGHT = 12;
                    this.WARNING_TIME = 1000;
                    this.IDLE_TIME = 3200;
                    MAX_MINIONS = 4;
                    break;
                case 1:
                    this.Health = 200;
                    MAX_HEALTH = this.Health;

                    this.DAMAGE = 10;

                    this.SLAM_RUSH_SPEED = 16;
                    this.PROJECTILE_SPEED = 12;
                    this.MINION_SPAWN_TIME = 1800;
                    this.SLAM_WEIGHT = 14;
                    this.WARNING_TIME = 800;
                    this.IDLE_TIME = 2800;
                    MAX_MINIONS = 5;
                    break;
                case 2:
                    this.Health = 250;
                    MAX_HEALTH = this.Health;

                    this.DAMAGE = 12;

                    this.SLAM_RUSH_SPEED = 18;
                    this.PROJECTILE_SPEED = 13;
                    this.MINION_SPAWN_TIME = 1600;
                    this.SLAM_WEIGHT = 16;
                    this.WARNING_TIME = 600;
                    this.IDLE_TIME = 2400;
                    MAX_MINIONS = 6;
                    break;
                case 3:
                    this.Health = 300;
                    MAX_HEALTH = this.Health;

                    this.DAMAGE = 12;

                    this.SLAM_RUSH_SPEED = 20;
                    this.PROJECTILE_SPEED = 16;
                    this.MINION_SPAWN_TIME = 1300;
                    this.SLAM_WEIGHT = 18;
                    this.WARNING_TIME = 500;
                    this.IDLE_TIME = 2000;
                    MAX_MINIONS = 7;
                    break;
            }

            // From Idle, the first attack comes 2 seconds after a reset.
            this.attackTimer = 2000;
            this.minionTimer = Game1.RandomNumber.Next(1000, 1250);

            // Starts the idle drift toward smaller X and Y.
            this.targetXVel = -IDLE_MOVE_SPEED;
            this.targetYVel = -IDLE_MOVE_SPEED;

            base.Reset();

            // A fresh set of four pieces is made on each reset and kept inactive until Die places
            // them.
            split1 = EntityFactory.getInstance().makeB_Robo_SplitterM(Vector2.Zero);
            split2 = EntityFactory.getInstance().makeB_Robo_SplitterM(Vector2.Zero);
            split3 = EntityFactory.getInstance().makeB_Robo_SplitterM(Vector2.Zero);
            split4 = EntityFactory.getInstance().makeB_Robo_SplitterM(Vector2.Zero);

            split1.Alive = false;
            split2.Alive = false;
            split3.Alive = false;
            split4.Alive = false;

            this.redAlpha = 0;
        }

        private
        SplitterLState BossState
        {
            get
            {
                return this.bossState;
            }
            set
            {
                this.bossState = value;
            }
        }


        /// <summary>
        /// Launches one minion at an angle in degrees measured clockwise on screen from straight
        /// up. The vector (0, -1) is rotated, so 0 points up, 90 points right and 30 gives about
        /// (0.5, -0.87). The minion starts 96 pixels out along that direction and moves along it at
        /// speed. Once the active minion count has reached MAX_MINIONS, the call returns before
        /// spawning or playing the sound.
        /// </summary>
        void
        spawnMinion( int rotation, int speed )
        {
            if (EntityFactory.FindAllActive<E_Robo_SplitterMinion>().Count() >= MAX_MINIONS)
            {
                return;
            }

            this.minionRotationVector = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation)));
            this.minionRotationVector.Normalize();

            EntityFactory.getInstance().makeE_Robo_SplitterMinion(
                this.Center + (this.minionRotationVector * 96), 
                this.minionRotationVector * speed);

            MIRIZOAudioEngine.GetInstance().PlaySound("splitterSpawn");
        }

        /// <summary>
        /// Fires one projectile toward the player, starting 128 pixels out along
        /// NormalizedVectorFacingPlayer and moving at PROJECTILE_SPEED.
        /// </summary>
        void
        fireProjectile()
        {
            this.minionRotationVector = this.NormalizedVectorFacingPlayer;

            EntityFactory.getInstance().makeE_Robo_SplitterProjectile(this.Center + (this.minionRotationVector * 128), this.minionRotationVector * PROJECTILE_SPEED);

            MIRIZOAudioEngine.GetInstance().PlaySound("splitterFire");
        }

        /// <summary>
        /// Enters Fire with the warning time plus a 1000 ms volley window. customUpdate fires
        /// nothing until the timer falls below 900, then one shot per 100 ms.
        /// </summary>
        void
        launchAttack_Fire()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningF");
            this.BossState = SplitterLState.Fire;
            this.attackTimer = 1000 + WARNING_TIME;
            this.shotsFired = 0;
        }

        /// <summary>
        /// Enters Slam with only the warning time on the timer. Weight is still 0 here, because it
        /// comes from Idle, so customUpdate first runs the wind-up branch.
        /// </summary>
        void
        launchAttack_Slam()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningS");
            this.BossState = SplitterLState.Slam;
            this.attackTimer = WARNING_TIME;
            this.shotsFired = 0;
        }

        /// <summary>
        /// Returns to Idle for a random IDLE_TIME ± IDLE_TIME_VAR ms.
        /// </summary>
        void
        launchAttack_Idle()
        {
            this.BossState = SplitterLState.Idle;
            this.attackTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_TIME_VAR, IDLE_TIME + IDLE_TIME_VAR);
        }

        /// <summary>
        /// Runs once per update whatever the elapsed time, so the jitter decay and the overlay fade
        /// are counted in frames, not milliseconds.
        /// </summary>
        void
        updateAnimations( int elapsedTimeMilliseconds )
        {
            // Flipping the sign on each update makes the sprite jitter. From (6, 6), length about
            // 8.5, it takes about 56 updates to fall to 0.5 and snap to zero.
            this.shudderV *= -0.95f;
            if(this.shudderV.Length() <= 0.5f)
            {
                this.shudderV = Vector2.Zero;
            }

            // At 4 per update the overlay needs 40 updates to reach its cap of 160, and as many to
            // fade out.
            if(this.BossState == SplitterLState.Slam)
            {
                this.redAlpha += 4;
            }
            else
            {
                this.redAlpha -= 4;
            }

            if(this.redAlpha < 0)
            {
                this.redAlpha = 0;
            }

            if(this.redAlpha > 160)
            {
                this.redAlpha = 160;
            }
        }

        public override
        void customUpdate( int elapsedTimeMilliseconds )
        {
            updateAnimations( elapsedTimeMilliseconds );

            switch(this.BossState)
            {
                case SplitterLState.Idle:
                    // Clearing Weight on each Idle update undoes the SLAM_WEIGHT set by a slam.
                    this.Weight = 0;

                    #region spawn minions
                    this.minionTimer -= elapsedTimeMilliseconds;

                    if(this.minionTimer <= 0)
                    {
                        // Minions spawn only while idling, in a random direction at speed 15, and
                        // are subject to the MAX_MINIONS cap.
                        this.minionTimer = Game1.RandomNumber.Next(MINION_SPAWN_TIME - MINION_SPAWN_VAR, MINION_SPAWN_TIME + MINION_SPAWN_VAR);
                        this.spawnMinion(Game1.RandomNumber.Next(0, 360), 15);
                    }
                    #endregion

                    #region idling/attack timer
                    this.attackTimer -= elapsedTimeMilliseconds;

                    if(this.attackTimer <= 0)
                    {
                        // Next(1, 11) yields 1 to 10, so Fire and Slam are equally likely.
                        int randNum = Game1.RandomNumber.Next(1, 11);
                        if(randNum <= 5)
                        {
                            this.launchAttack_Fire();
                        }
                        else
                        {
                            this.launchAttack_Slam();
                        }
                    }
                    #endregion

                    #region idling movement
                    // Each check also needs the boss to be moving toward that edge, so a boss that
                    // has already turned back is not flipped again while it is still past the
                    // edge.
                    if (this.Velocity.X < 0 && this.Center.X < MIN_X)
                    {
                        this.targetXVel = IDLE_MOVE_SPEED;
                    }
                    else if (this.Velocity.X > 0 && this.Center.X > MAX_X)
                    {
                        this.targetXVel = -IDLE_MOVE_SPEED;
                    }

                    if (this.Velocity.Y < 0 && this.Center.Y < MIN_Y)
                    {
                        this.targetYVel = IDLE_MOVE_SPEED;
                    }
                    else if (this.Velocity.Y > 0 && this.Center.Y > MAX_Y)
                    {
                        this.targetYVel = -IDLE_MOVE_SPEED;
                    }

                    // Eases toward the target. With a current X of 4 and a target of -4, one
                    // update gives 4 + 0.035 * -8 = 3.72.
                    this.Velocity = Vector2.Lerp(this.Velocity, new Vector2(targetXVel, targetYVel), IDLE_LERP);
                    #endregion

                    break;
                case SplitterLState.Fire:
                    this.Weight = 0;

                    this.attackTimer -= elapsedTimeMilliseconds;

                    // Above 1000 ms is the warning. Between 1000 and 900 no branch matches, so
                    // nothing happens.
                    if( this.attackTimer > 1000 )
                    {

                    }
                    else if (this.attackTimer < 900 && this.shotsFired < 1)
                    {
                        // The else-if chain fires at most one shot per update, so a long frame
                        // delays later shots instead of firing several at once. With WARNING_TIME
                        // 800 the timer starts at 1800, and shots fall just under 900, 800, 700,
                        // 600 and 500 ms left.
                        this.fireProjectile();
                        this.shotsFired++;
                    }
                    else if (this.attackTimer < 800 && this.shotsFired < 2)
                    {
                        this.fireProjectile();
                        this.shotsFired++;
                    }
                    else if (this.attackTimer < 700 && this.shotsFired < 3)
                    {
                        this.fireProjectile();
                        this.shotsFired++;
                    }
                    else if (this.attackTimer < 600 && this.shotsFired < 4)
                    {
                        this.fireProjectile();
                        this.shotsFired++;
                    }
                    else if (this.attackTimer < 500 && this.shotsFired < 5)
                    {
                        this.fireProjectile();
                        this.shotsFired++;
                    }
                    else if (this.attackTimer <= 250)
                    {
                        // The volley ends with 250 ms left on the timer, not at zero.
                        this.launchAttack_Idle();
                    }

                    // Quartering speed on each update brings the boss almost to a stop while it
                    // fires.
                    if(this.Velocity.Length() > 1)
                    {
                        this.Velocity *= 0.25f;
                    }

                    break;
                case SplitterLState.Slam:
                    #region carrying out slam function
                    // Weight doubles as the slam phase flag: 0 while winding up and rushing, and
                    // SLAM_WEIGHT once dropping or landed.
                    if (this.Weight <= 0)
                    {
                        #region prepare to slam
                        if (this.attackTimer > 0)
                        {
                            this.attackTimer -= elapsedTimeMilliseconds;

                            // Clamped to exactly 0, which the rush branch needs and which the
                            // landed check later reads as waiting for the ground.
                            if (this.attackTimer <= 0)
                            {
                                this.attackTimer = 0;
                            }

                            if (this.Velocity.Length() > 1)
                            {
                                this.Velocity *= 0.25f;
                            }
                        }
                        else
                        {
                            #region get lined up with player point
                            // Rushes toward the player's side at SLAM_RUSH_SPEED while sinking
                            // toward SLAM_LOWER_SPEED.
                            if (Game1.Player.Center.X < this.Center.X)
                            {
                                this.Velocity.X = MathHelper.Lerp(this.Velocity.X, -SLAM_RUSH_SPEED, SLAM_LERP);
                            }
                            else
                            {
                                this.Velocity.X = MathHelper.Lerp(this.Velocity.X, SLAM_RUSH_SPEED, SLAM_LERP);
                            }

                            this.Velocity.Y = MathHelper.Lerp(this.Velocity.Y, SLAM_LOWER_SPEED, SLAM_LERP);
                            #endregion

                            #region if lined up with player, SLAM
                            // Drops once the player's center is within 96 pixels of the boss's own
                            // horizontal extent. The sideways speed is cut to 75% and a downward
                            // speed of 20 is set.
                            if (Game1.Player.Center.X > MinX - 96 && Game1.Player.Center.X < MaxX + 96)
                            {
                                this.Weight = SLAM_WEIGHT;

                                this.Velocity.Y = 20;
                                this.Velocity.X *= 0.75f;
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else
                    {
                        #region damaging slam here
                        // The timer is 0 when the drop starts, so this branch waits until the boss
                        // is on the ground. Landing reloads the timer with SLAM_LANDED_PAUSE,
                        // which sends later updates to the pause branch.
                        if(this.attackTimer <= 0)
                        {
                            #region boom
                            if (onGround)
                            {
                                #region splitter blood
                                Vector2 rotationVector2;

                                for (int x = 0; x < 12; x++)
                                {
                                    // Next(90, 270) + 180 gives angles from 270 to 449 degrees, so
                                    // the 12 blood particles fan over the upper half from left
                                    // through up to right. Each starts 10 to 29 pixels out and
                                    // moves at that same speed.
                                    rotationVector2 = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(90, 270) + 180)));
                                    rotationVector2.Normalize();
                                    rotationVector2 *= Game1.RandomNumber.Next(10, 30);

                                    ParticleFactory.getInstance().makeP_SplitterBlood(this.Center + rotationVector2, rotationVector2, this.texture, false);
                                }
                                #endregion

                                MIRIZOAudioEngine.GetInstance().PlaySound("splitterSlamH");

                                #region splitter minions
                                // Two, three or four minions fan upward at speed 25 depending on
                                // difficulty, each subject to MAX_MINIONS.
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
                                #endregion

                                Game1.Camera.Shake(Vector2.UnitY, 50f, 0.925f);

                                this.attackTimer = SLAM_LANDED_PAUSE;

                                this.frameX = 2;
                            }
                            #endregion
                        }
                        else
                        {
                            // Landed pause: sideways drift is damped while the timer runs out.
                            this.Velocity.X *= 0.98f;

                            this.attackTimer -= elapsedTimeMilliseconds;

                            if (this.attackTimer <= 0)
                            {
                                // Leaps back upward, and the idle target Y velocity is set upward
                                // to match; the first Idle update then clears Weight.
                                this.Velocity.Y = -25;

                                this.targetYVel = -IDLE_MOVE_SPEED;
                                this.launchAttack_Idle();

                                this.frameX = 0;
                            }
                        }
                        #endregion
                    }
                    #endregion
                    break;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Spawns sparks on a ring 192 to 255 pixels from the center. Each flies outward at 12 to
        /// 23 and is rotated to its direction, and its source cell is one of five 20-pixel cells
        /// starting at x 372.
        /// </summary>
        void
        makeSparks( int numberOfSparks )
        {
            Vector2 randomOut = Vector2.Zero;
            for (int x = 0; x < numberOfSparks; x++)
            {
                randomOut = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (randomOut * Game1.RandomNumber.Next(192, 256)),
                    randomOut * Game1.RandomNumber.Next(12, 24),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                    5f,
                    1f,
                    255,
                    18,
                    Entity.Vector2ToRadians(randomOut),
                    0f, 
                    new Vector2(10, 10),
                    1,
                    0,
                    false,
                    0f,
                    Color.White);
            }
        }

        /// <summary>
        /// Works like makeSparks, but from a 128-pixel ring at speeds of 14 to 19, with a spin
        /// taken from the X part of the direction and a purple tint.
        /// </summary>
        void
        makeScraps( int numberOfScraps )
        {
            Vector2 randomOut = Vector2.Zero;
            for (int x = 0; x < numberOfScraps; x++)
            {
                randomOut = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (randomOut * 128),
                    randomOut * Game1.RandomNumber.Next(14, 20),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                    Game1.RandomNumber.Next(5, 10),
                    1f,
                    255,
                    2,
                    Entity.Vector2ToRadians(randomOut),
                    randomOut.X * 4,
                    new Vector2(10, 10),
                    1,
                    0,
                    false,
                    1f,
                    new Color(147, 92, 171));
            }
        }

        /// <summary>
        /// Smoke puffs start 128 pixels out in a random direction and drift outward at 4.
        /// </summary>
        void
        makeSmoke( int numberOfSmoke )
        {
            Vector2 randomOut = Vector2.Zero;
            for(int x = 0; x < numberOfSmoke; x ++)
            {
                randomOut = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (randomOut * 128),
                    randomOut * 4,
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4f,
                    1f,
                    255,
                    1,
                    0f,
                    0f,
                    new Vector2(16, 16),
                    16,
                    5,
                    true,
                    0f,
                    Color.White);
            }
        }

        /// <summary>
        /// A single particle at the center with no velocity.
        /// </summary>
        void
        makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center,
                Vector2.Zero,
                game.CurrentLevel.EntityTexture,
                new Rectangle(240, 285, 34, 34),
                16f,
                1.01f,
                255,
                1,
                0f,
                0f,
                new Vector2(17, 17),
                14,
                1,
                true,
                0f,
                Color.White);
        }

        /// <summary>
        /// Every hit plays one of two sounds and restarts the jitter. Sparks and smoke come only
        /// while playedFxThisFrame is unset, and the flag is set after base.TakeDamage runs.
        /// </summary>
        public override
        void TakeDamage( int damageAmount, bool causesFlinching )
        {
            if(Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2"); 
            }

            if(!playedFxThisFrame)
            {
                makeSparks(4);
                makeSmoke(1);
            }
            
            this.shudderV = new Vector2(SHUDDER_AMOUNT);

            base.TakeDamage(damageAmount, causesFlinching);

            playedFxThisFrame = true;
        }

        /// <summary>
        /// The Alive guard makes a repeated call do nothing. The four pieces are placed 96 pixels
        /// out at 45, 135, 225 and 315 degrees and thrown the opposite way at 35. At 45 degrees the
        /// offset is about (68, -68) and the velocity about (-25, 25), so each piece starts on a
        /// diagonal and flies back across the center.
        /// </summary>
        protected override
        void Die()
        {
            if(!this.Alive)
            {
                return;
            }

            #region split here

            Vector2 rotationVector = Vector2.Zero;
            
            #region split1
            rotationVector = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(45)));
            rotationVector.Normalize();

            split1.Center = (rotationVector * 96) + this.Center;
            split1.Velocity = rotationVector * -35;

            split1.Reset();

            #endregion

            #region split2
            rotationVector = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(135)));
            rotationVector.Normalize();

            split2.Center = (rotationVector * 96) + this.Center;
            split2.Velocity = rotationVector * -35;

            split2.Reset();

            #endregion

            #region split3
            rotationVector = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(225)));
            rotationVector.Normalize();

            split3.Center = (rotationVector * 96) + this.Center;
            split3.Velocity = rotationVector * -35;

            split3.Reset();
            #endregion

            #region split4
            rotationVector = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(315)));
            rotationVector.Normalize();

            split4.Center = (rotationVector * 96) + this.Center;
            split4.Velocity = rotationVector * -35;

            split4.Reset();
            #endregion

            #endregion

            base.Die();

            // Next(0, 3) gives 0, 1 or 2, one for each explosion sound.
            int randomOut = Game1.RandomNumber.Next(0, 3);
            if(randomOut == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            }
            else if(randomOut == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");
            }

            // Uses the same flag as TakeDamage, so if a hit already made its particles while the
            // flag was unset, the death burst is skipped.
            if(!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);

                playedFxThisFrame = true;
            }
        }

        /// <summary>
        /// Column 1 is never drawn; it is mapped back to 0. Each 140-pixel cell is drawn at scale
        /// 4, 560 pixels across, around its center and offset by the jitter.
        /// </summary>
        public override
        void customDraw( SpriteBatch spriteBatch )
        {
            if(this.frameX == 1)
            {
                this.frameX = 0;
            }

            spriteBatch.Draw(texture,
                             this.Center + this.shudderV,
                             new Rectangle(this.frameX * 140, 0, 140, 140),
                             Color.White,
                             0f,
                             new Vector2(70, 70),
                             4,
                             SpriteEffects.None,
                             0f);

            // The red overlay comes from the row at y 192 in the same column and is drawn over the
            // body with redAlpha as its alpha. The byte cast leaves values from 0 to 160
            // unchanged.
            if(this.redAlpha > 0)
            {
                spriteBatch.Draw(texture,
                                 this.Center + this.shudderV,
                                 new Rectangle(this.frameX * 140, 192, 140, 140),
                                 new Color(255, 255, 255, (int)(byte)this.redAlpha),
                                 0f,
                                 new Vector2(70, 70),
                                 4,
                                 SpriteEffects.None,
                                 0f);
            }
        }
    }
}
