/*
 * Runs a boss that cycles through five attack patterns inside a fixed arena rectangle, along with
 * its dodging, its reaction to damage and its layered drawing. On each frame customUpdate first
 * runs the air-dodge countdown and the bullet-dodge check. It then advances the numbered
 * attackPhase of the current state, calls the base update, clamps the position to the arena, and
 * refreshes the animation and the two hit-boxes. Every state change goes through the BossState
 * setter, which zeroes the shared attackTimer, attackPhase, shotTimer and shotCounter so each
 * attack starts at phase 0. Idle then picks a new attack that differs from the last one. Reset
 * loads the per-difficulty tuning and creates the hit-boxes, and the constructor calls it before
 * the texture is loaded.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Diagnostics;

namespace RenneVel
{
    /// <summary>
    /// The fields fall into three groups: arena bounds and tuning values, many of which Reset
    /// overwrites per difficulty; attack bookkeeping shared by every state; and animation timers
    /// and frames read by customDraw.
    /// </summary>
    public class B_Rival : Boss
    {
        //The boss sheet store in memory.
        private Texture2D texture;

        //The arena constants.
        private int ARENA_MIN_X = 7 * Game1.TileSize;
        /// <summary>
        /// With ARENA_MIN_X these bounds are tile counts times Game1.TileSize. They clamp the
        /// boss's Center after every update, limit dodges and random mine targets, and are handed
        /// to the airstrike entity.
        /// </summary>
        private int ARENA_MAX_X = 43 * Game1.TileSize;
        private int ARENA_MIN_Y = 2 * Game1.TileSize;
        private int ARENA_MAX_Y = 20 * Game1.TileSize;
        /// <summary>
        /// Attacks that start a run compare Center.X against this value and run toward the far
        /// side: a boss right of it runs left.
        /// </summary>
        private int ARENA_CENTER_X = 25 * Game1.TileSize;

        //The head hit-boxes.
        private E_HitBox hbTop; //When top of boss is damaged.
        /// <summary>
        /// Reset creates both boxes at 64 by 64. On each frame hbTop is moved to Center plus
        /// HeadOffset and hbMiddle to Center.
        /// </summary>
        private E_HitBox hbMiddle; //When bottom of boss is damaged.

        //Keeping track of attacks
        private int lastBossState = 0; //The last attack staven by the boss.
        /// <summary>
        /// attackTimer counts up toward a limit in most phases, but counts down to the next shot in
        /// the mine-firing phase and the airborne rocket phase. Reset sets it to -1000, so the
        /// first Idle wait needs about 1500 ms on the ground before it passes 500.
        /// </summary>
        private int attackTimer = 0; //Used for doing basically anything.
        /// <summary>
        /// shotTimer has three uses. It is a countdown cooldown in the sword and combo states and a
        /// count-up particle interval in the airstrike warning. In the rocket hops it is a one-shot
        /// flag, set to 100 and cleared only on landing.
        /// </summary>
        private int shotTimer = 0; //Used for firing weapons.
        /// <summary>
        /// Phase numbers are not contiguous in the sword state, which goes from 4 to 11 and from 14
        /// to 21.
        /// </summary>
        private int attackPhase = 0; //Used for finite attack states.
        /// <summary>
        /// shotCounter counts rockets fired in the rocket state and mines fired in the mine state.
        /// In the sword state it holds the rushes left, and in the combo state the shots left in
        /// the current pistol burst.
        /// </summary>
        private int shotCounter = 0; //Used for number of shots fired.

        // Used for damage taken timer.
        private const int HURT_TIME_MILSEC = 350;

        //The states that the boss is in.
        private RivalBossState bossState = RivalBossState.Idle;

        //The general constants.
        private int PRE_ATTACK_WARNING = 500; //Time to wait before beginning attack.

        //The ROCKET attack constants.
        private int AVOID_CHANCE = 75; //When chance happens, will dodge.
        /// <summary>
        /// Reset overwrites ROCKET_RUN_SPEED, ROCKET_NUM_OF_ATTACKS and ROCKET_LEAD_SHOTS for each
        /// difficulty, as it does AVOID_CHANCE and PRE_ATTACK_WARNING. The initial values here stay
        /// only when the difficulty matches none of its four cases.
        /// </summary>
        private int ROCKET_RUN_SPEED = 12;  //MIN: 9 Moderate: 12 Max: 16
        /// <summary>
        /// Time spent on the ground, measured in attackTimer, before the next hop or the finisher
        /// begins.
        /// </summary>
        private int ROCKET_GROUND_TIME = 250; //Time between ground hits
        private int ROCKET_NUM_OF_ATTACKS = 5; //Hits before exploding
        /// <summary>
        /// These are passed as bounds to Random.Next, whose upper bound is exclusive, so hop
        /// strength is 20 to 24 and never 25.
        /// </summary>
        private int ROCKET_JUMP_POWER_MIN = 20; //Min power of jump
        private int ROCKET_JUMP_POWER_MAX = 25; //Mmax power of jump
        /// <summary>
        /// When true, rockets aim at the player's centre plus the player's velocity times 20 to 25.
        /// When false they aim straight at the player.
        /// </summary>
        private bool ROCKET_LEAD_SHOTS = true; //Aims at where the player is going.

        //The LANDMINE attack constants.
        private int MINES_ATTACK_TIME_MIN = 320; //Min timer till next attack
        /// <summary>
        /// The gap between mines is drawn with Random.Next(MIN, MAX), so it falls between 320 and
        /// 639 ms.
        /// </summary>
        private int MINES_ATTACK_TIME_MAX = 640; //Max timer till next attack
        /// <summary>
        /// Reset replaces this count per difficulty, from 6 on Easy to 9 on VeryHard.
        /// </summary>
        private int MINES_NUM_OF_ATTACKS = 8; //Attacks before boss tries
                                              //  to detonate

        //The SWORD attack constants.
        private int SWORD_RUSH_TIME = 500;
        /// <summary>
        /// Each rush aims at the player's centre offset by a random -80 to 79 pixels on each axis.
        /// </summary>
        private int SWORD_RUSH_TARGET_VARIANCE = 80;
        /// <summary>
        /// Short pause between rushes within one volley. The long pause separates the two volleys
        /// and ends the attack.
        /// </summary>
        private int SWORD_PAUSE_TIME_SHORT = 20;
        private int SWORD_PAUSE_TIME_LONG = 800; //MIN: 600
        /// <summary>
        /// Rushes per volley are drawn with Random.Next(SWORD_RUSHES_MIN,
        /// MAX_CONSECUTIVE_AIR_DODGES + 1). With a minimum of 2 and 3 dodges that gives 2 or 3
        /// rushes, and with a minimum of 3 it always gives 3.
        /// </summary>
        private int SWORD_RUSHES_MIN = 2;
        /// <summary>
        /// A player within this distance of the boss's Center gets a sword thrown straight at them,
        /// and in that case the bullet-reflect scan is skipped.
        /// </summary>
        private int SWORD_ATTACK_RADIUS = 300; //range till stops dashing.
        /// <summary>
        /// Player bullets farther than this from the boss's Center are ignored by the sword-state
        /// reflect scan.
        /// </summary>
        private int SWORD_REFLECT_RADIUS = 400;
        /// <summary>
        /// Passed to Game1.GetRandomBool both in the reflect scan and in TakeDamage. Reset sets it
        /// per difficulty.
        /// </summary>
        private int SWORD_REFLECT_CHANCE = 80;
        /// <summary>
        /// The sword throw cooldown is Random.Next(80, 160), so 80 to 159 ms. It is set after every
        /// throw attempt, whether or not a sword actually spawns.
        /// </summary>
        private int SWORD_COOLDOWN_MIN = 80;
        private int SWORD_COOLDOWN_MAX = 160;

        //The combo attack constants.
        private int COMBO_RUN_SPEED = 16;  //MIN: 13 Moderate: 16 Max: 19
        /// <summary>
        /// The gap between shots within a burst gets a -40 to 39 jitter, so it runs from 88 to 167
        /// ms.
        /// </summary>
        private int COMBO_PISTOL_COOLDOWN_SHORT = 128;
        /// <summary>
        /// Gap after a burst ends, before the next burst begins.
        /// </summary>
        private int COMBO_PISTOL_COOLDOWN_LONG = 800; //MIN: 600
        /// <summary>
        /// Burst length is drawn with Random.Next(MIN, MAX), whose upper bound is exclusive, so on
        /// Hard (4, 8) a burst is 4 to 7 shots.
        /// </summary>
        private int COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3;
        private int COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8;
        private int COMBO_PISTOL_SHOT_VARIANCE = 80;
        /// <summary>
        /// Milliseconds the boss spends running, jumping and firing in the combo's main phase,
        /// before a 300 ms wind-down.
        /// </summary>
        private int COMBO_DURATION = 6400; //length of combo attack.

        //The airstrike attack constants.
        private int AIRSTRIKE_WARNING = 750; //Time to wait before remining airstrike
        /// <summary>
        /// Wait in the final airstrike phase before the boss returns to Idle.
        /// </summary>
        private int AIRSTRIKE_POST_PAUSE = 250;

        //The air dodge constants (players BASE speed is 18 btw)
        private int airDodgesLeft = 3; //Amount of dodges boss has left
        /// <summary>
        /// Counts down by frame time while positive, and InAirDodge is true exactly while it is
        /// above zero. The sword rushes pin it at 999 to hold a dodge open past its normal length.
        /// </summary>
        private int airDodgeTimer = 0; //Dodge timer 
        /// <summary>
        /// Length of one normal dodge started by airDodge.
        /// </summary>
        private int AIR_DODGE_DURATION_MILSEC = 300;
        /// <summary>
        /// While a dodge lasts, customUpdate sets Velocity to airDodgeDirection times this value at
        /// the start of every frame.
        /// </summary>
        private int AIR_DODGE_SPEED = 18;
        /// <summary>
        /// Refill value for airDodgesLeft whenever the boss is on the ground and not dodging. It
        /// also sets the upper bound of the sword rush count.
        /// </summary>
        private int MAX_CONSECUTIVE_AIR_DODGES = 3;
        /// <summary>
        /// Unit vector while a dodge runs, zero after a dodge has expired. It drives the body
        /// rotation, the head offset and the dodge trail particles.
        /// </summary>
        private Vector2 airDodgeDirection = Vector2.Zero;

        /// <summary>
        /// Each state's update assigns this at its start, but the bullet-dodge check runs earlier
        /// in customUpdate, so that check sees the value set during the previous frame.
        /// </summary>
        private AvoidState avoidState = AvoidState.AvoidAll; //The bosses dodge powers.
        //Basic dodge constants.
        private int DODGE_RADIUS = 320; //Radius player hitting dodges from.
        /// <summary>
        /// Set on every avoidAttack call that passes the AvoidState and random checks, even if the
        /// boss then only jumps or returns early. While it runs, no bullet scan happens.
        /// </summary>
        private int DODGE_COOLDOWN_MILSEC = 250; //Wait between dodges.
        /// <summary>
        /// The dodge direction is turned by a random whole-degree angle from -16 to 15.
        /// </summary>
        private int DODGE_VECTOR_VARIANCE_IN_DEG = 16; //Amount to vary angle of dodge by.
        private int dodgeCooldownTimer = 0;

        //Sound effect constants.
        private int sfxTimer = 0;

        //Graphical constants.
        private float storedArmRotation = 0.0f; //For the arm down rotation
        private int bodyAnimTimer = 0; //Basic body animation timer.
        /// <summary>
        /// Body frame column and row in 32-pixel sprite cells. Row 2 holds the ground poses and row
        /// 3 the air and dodge poses.
        /// </summary>
        private int bodyFrameX = 2; //Basic body frame X.
        private int bodyFrameY = 2; //Basic body frame Y.
        /// <summary>
        /// Accumulates time between dodge trail particles, and is zeroed whenever no dodge is
        /// running.
        /// </summary>
        private int dodgeFXTimer = 0; //Timer for dodge FX.
        /// <summary>
        /// 0 selects the normal head row and 1 the hurt row, shown while hurtAnimTimer runs.
        /// </summary>
        private int headFrameY = 0; //Basic head frame Y.
        private int hurtAnimTimer = 0; //Amount of time to display hurt state.
        

        /// <summary>
        /// Sets the base entity flags, then calls Reset, which overwrites Health and MAX_HEALTH
        /// with the difficulty values and builds the hit-boxes. The texture is loaded after Reset,
        /// which does not use it.
        /// </summary>
        public B_Rival()
        {
            //General properties.
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;
            this.width = 48;
            this.height = 126;

            //Set specifics per difficulty
            this.Health = 1800;
            // Overwritten by Reset whenever Game1.DifficultyLevel matches one of its four cases.
            MAX_HEALTH = 1800;

            //Boss constants
            Weight = 3.0f;
            // The arena clamp at the end of customUpdate keeps Center inside the arena rectangle
            // on every frame.
            this.ignoreAllCollisions = true; //Hanldes its own collisions
            this.drawOnTop = true;
            Knockback = 25;
            Invincible = false;
            Unflinching = true;

            //Additional
            this.moneyWorth = 150;

            Reset();

            // One sprite sheet serves the body, head, weapons and every particle the boss spawns.
            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        /// <summary>
        /// Unit vector from the boss's Center to the player's. It returns zero instead of
        /// normalizing when both centres coincide, because normalizing a zero vector gives NaN
        /// components.
        /// </summary>
        private Vector2 NORMALIZED_VECTOR_FACING_PLAYER_ONE
        {
            get
            {
                Vector2 vector = Game1.Player.Center - this.Center;
                if (vector != Vector2.Zero)
                {
                    vector.Normalize();
                }
                return vector;
            }
        }

        /// <summary>
        /// Every assignment, including one to the same state, zeroes attackTimer, attackPhase,
        /// shotTimer and shotCounter. Leaving a non-Idle attack records it in lastBossState so Idle
        /// can avoid repeating it, and leaving Idle keeps the earlier record.
        /// </summary>
        private RivalBossState BossState
        {
            get
            {
                return bossState;
            }
            set
            {
                //Last boss state will be a marked attack
                if (bossState != RivalBossState.Idle)
                {
                    lastBossState = (int)bossState;
                }

                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                shotCounter = 0;
                bossState = value;
            }
        }

        /* PROPERTIES::AIR DODGE | START */
        //AIR DODGE FUNCTION | START
        private void airDodge(Vector2 dodgeDirection)
        {
            // Starts a dodge only when the direction is non-zero, no dodge is running and a charge
            // remains; otherwise it returns and the caller gets no signal. On success it
            // normalizes the direction, sets the timer to AIR_DODGE_DURATION_MILSEC, spawns two
            // burst particles, plays a sound and spends a charge. customUpdate then applies the
            // velocity on each frame.
            if (dodgeDirection == Vector2.Zero || InAirDodge)
                return;

            if (airDodgesLeft <= 0)
                return;

            dodgeDirection.Normalize();

            airDodgeDirection = dodgeDirection;
            airDodgeTimer = AIR_DODGE_DURATION_MILSEC;

            ParticleFactory.getInstance().MakeGenericParticle(
                Center, Vector2.Zero, texture, new Rectangle(0, 192, 66, 80),
                5.0f, 1.035f, 160, 12, Entity.Vector2ToRadians(airDodgeDirection), 0.0f,
                new Vector2(33.0f, 48.0f), 1, 0, false, 0.0f, Color.White);

            ParticleFactory.getInstance().MakeGenericParticle(
                Center, Vector2.Zero, texture, new Rectangle(66, 192, 52, 52),
                5.0f, 1.09f, 128, 14, 0.0f, 0.0f,
                new Vector2(26.0f, 26.0f), 1, 0, false, 0.0f, Color.White);

            MIRIZOAudioEngine.GetInstance().PlaySound("playerDash");
            // Charges refill only in customUpdate while the boss is on the ground and not dodging,
            // so at most MAX_CONSECUTIVE_AIR_DODGES dodges happen in one stretch of airtime.
            airDodgesLeft--;
        }

        private Boolean InAirDodge
        {
            get
            {
                if (airDodgeTimer > 0)
                    return true;

                return false;
            }
        }
        //AIR DODGE FUNCTION | END

        /* PROPERTIES ::DODGE INCOMING BULLET| START */
        //BASIC DODGE FUNCTION | START
        void avoidAttack(Vector2 attackDirection)
        {
            // Reacts to an attack, given its travel direction. NoAvoid exits at once, and
            // otherwise a GetRandomBool roll with AVOID_CHANCE may skip the reaction. A mostly
            // horizontal attack against a grounded boss triggers a jump. Any other case becomes a
            // sideways air dodge through airDodge, unless only jumps are allowed.
            if (avoidState == AvoidState.NoAvoid)
                return;

            //Chance to not dodge.
            if (Game1.GetRandomBool(AVOID_CHANCE) == false)
                return;

            // The cooldown starts before the JumpsOnly exit, so even an attack the boss then
            // ignores blocks the bullet scan for 250 ms.
            dodgeCooldownTimer = DODGE_COOLDOWN_MILSEC;

            //Jump over attacks that come in horizontally while on the ground.
            if (onGround 
                && Math.Abs(attackDirection.X) > Math.Abs(attackDirection.Y))
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                // Random.Next(-30, -20) gives an upward speed of 21 to 30, since negative Y is up
                // and the upper bound is exclusive.
                Velocity.Y = Game1.RandomNumber.Next(-30, -20);
            }
            else
            {
                // A JumpsOnly boss, as in the rocket attack, never air-dodges. Vertical attacks,
                // and attacks that arrive while it is airborne, are ignored here.
                if (avoidState == AvoidState.JumpsOnly)
                    return;

                //Dodge perpendicular to the attack.
                if (attackDirection.X > 0)
                {
                    // The rotation picks the perpendicular that points up for horizontal shots
                    // from either side. (1,0) turned by -90 degrees becomes (0,-1), and (-1,0)
                    // turned by +90 also becomes (0,-1).
                    attackDirection = Vector2.Transform(attackDirection,
                        Matrix.CreateRotationZ(MathHelper.ToRadians(-90)));
                }
                else
                {
                    attackDirection = Vector2.Transform(attackDirection,
                        Matrix.CreateRotationZ(MathHelper.ToRadians(90)));
                }

                //Make sure shot doesn't take the boss off top of arena.
                if (this.Center.Y < this.ARENA_MIN_Y + 256)
                    attackDirection *= -1;

                // Within 256 pixels of the top, the whole vector was flipped downward just above.
                // Here only X flips, when the dodge heads toward a side wall less than 256 pixels
                // away. Example: with Center.X at ARENA_MIN_X + 100, a dodge of (-0.6, -0.8)
                // becomes (0.6, -0.8).
                if (attackDirection.X < 0)
                {
                    if (this.Center.X < this.ARENA_MIN_X + 256)
                    {
                        attackDirection.X *= -1;
                    }
                }
                else
                {
                    if (this.Center.X > this.ARENA_MAX_X - 256)
                    {
                        attackDirection.X *= -1;
                    }
                }

                // Adds a jitter of -16 to 15 degrees, then airDodge normalizes. A zero attack
                // vector, such as from a bullet with no velocity, stays zero, and airDodge ignores
                // it.
                attackDirection = Vector2.Transform(attackDirection,
                    Matrix.CreateRotationZ(MathHelper.ToRadians(
                        Game1.RandomNumber.Next(-this.DODGE_VECTOR_VARIANCE_IN_DEG,
                        this.DODGE_VECTOR_VARIANCE_IN_DEG))));

                airDodge(attackDirection);
            }
        }
        //BASIC DODGE FUNCTION | END
        /* PROPERTIES ::DODGE INCOMING BULLET| END */

        //RESET FUNCTION | START
        public override void Reset()
        {
            // Applies the per-difficulty health and tuning, builds new hit-boxes, refills the
            // dodges and cancels any running dodge. It then calls the base reset, sets attackTimer
            // to -1000 and restores the animation fields. Health and MAX_HEALTH are set separately
            // in each case, for example 1200 and 1400 on Easy.
            sfxTimer = 0;

            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.Health = 1200;
                    MAX_HEALTH = 1400;
                    AIR_DODGE_SPEED = 15;
                    PRE_ATTACK_WARNING = 750;
                    AVOID_CHANCE = 60;
                    SWORD_REFLECT_CHANCE = 60;
                    ROCKET_NUM_OF_ATTACKS = 4;
                    ROCKET_LEAD_SHOTS = false;
                    MINES_NUM_OF_ATTACKS = 6;
                    SWORD_RUSH_TIME = 450;
                    SWORD_PAUSE_TIME_LONG = 900;
                    SWORD_RUSHES_MIN = 2;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 5;
                    ROCKET_RUN_SPEED = 9;
                    COMBO_RUN_SPEED = 11;
                    break;
                case DifficultyLevel.Normal:
                    this.Health = 1400;
                    MAX_HEALTH = 1500;
                    AIR_DODGE_SPEED = 15;
                    PRE_ATTACK_WARNING = 700;
                    AVOID_CHANCE = 65;
                    SWORD_REFLECT_CHANCE = 70;
                    ROCKET_NUM_OF_ATTACKS = 5;
                    ROCKET_LEAD_SHOTS = false;
                    MINES_NUM_OF_ATTACKS = 7;
                    SWORD_RUSH_TIME = 450;
                    SWORD_PAUSE_TIME_LONG = 900;
                    SWORD_RUSHES_MIN = 2;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 7;
                    ROCKET_RUN_SPEED = 10;
                    COMBO_RUN_SPEED = 13;
                    break;
                case DifficultyLevel.Hard:
                    this.Health = 1500;
                    MAX_HEALTH = 1600;
                    AIR_DODGE_SPEED = 16;
                    PRE_ATTACK_WARNING = 600;
                    AVOID_CHANCE = 70;
                    SWORD_REFLECT_CHANCE = 80;
                    ROCKET_NUM_OF_ATTACKS = 4;
                    ROCKET_LEAD_SHOTS = true;
                    MINES_NUM_OF_ATTACKS = 8;
                    SWORD_RUSH_TIME = 500;
                    SWORD_PAUSE_TIME_LONG = 850;
                    SWORD_RUSHES_MIN = 3;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 4;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8;
                    ROCKET_RUN_SPEED = 12;
                    COMBO_RUN_SPEED = 15;
                    break;
                case DifficultyLevel.VeryHard:
                    this.Health = 1600;
                    MAX_HEALTH = 1700;
                    AIR_DODGE_SPEED = 18;
                    PRE_ATTACK_WARNING = 500;
                    AVOID_CHANCE = 75;
                    SWORD_REFLECT_CHANCE = 85;
                    ROCKET_NUM_OF_ATTACKS = 5;
                    ROCKET_LEAD_SHOTS = true;
                    MINES_NUM_OF_ATTACKS = 9;
                    SWORD_RUSH_TIME = 600;
                    SWORD_PAUSE_TIME_LONG = 750;
                    SWORD_RUSHES_MIN = 3;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 5;
                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8;
                    ROCKET_RUN_SPEED = 14;
                    COMBO_RUN_SPEED = 17;
                    break;
            }

            // Every Reset call makes a new pair of hit-boxes through EntityFactory, each tied to
            // this boss.
            hbTop = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hbMiddle = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            airDodgesLeft = this.MAX_CONSECUTIVE_AIR_DODGES;
            airDodgeDirection = Vector2.Zero;
            airDodgeTimer = 0;

            base.Reset();

            // Set after base.Reset. In Idle the timer only counts up while the boss is grounded
            // and picks an attack once it passes 500, so the first attack comes after about 1500
            // ms on the ground.
            attackTimer = -1000;

            resetAnimations();
        }
        //RESET FUNCTION | END

        //UPDATE FUNCTION | START
        /******************************************************
         *                                                    *
         *                                                    *
         *  Overridden Update Method                          *
         *                                                    *
         *                                                    *
         ******************************************************/
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            /* PROPERTIES::AIR DODGE | START */
            if (InAirDodge)
            {
                // A running dodge counts down first in the frame. On the frame it expires, the
                // direction is zeroed, so the velocity assigned below is zero for that frame. The
                // state code later in the frame can still change Velocity before the base update
                // moves the boss.
                airDodgeTimer -= elapsedTimeMilliseconds;

                if (airDodgeTimer <= 0)
                {
                    airDodgeTimer = 0;
                    airDodgeDirection = Vector2.Zero;
                }

                Velocity = airDodgeDirection * AIR_DODGE_SPEED;
            }
            else if (onGround)
            {
                // Dodge charges refill only while grounded and not dodging.
                airDodgesLeft = this.MAX_CONSECUTIVE_AIR_DODGES;
            }
            /* PROPERTIES::AIR DODGE | END */

            /* PROPERTIES ::DODGE INCOMING BULLET| START */
            //Cooldown on basic dodge
            if (dodgeCooldownTimer > 0)
            {
                // No bullet is checked while the cooldown runs. Once it reaches zero, the scan
                // resumes on the next frame.
                dodgeCooldownTimer -= elapsedTimeMilliseconds;
                if (dodgeCooldownTimer <= 0)
                {
                    dodgeCooldownTimer = 0;
                }
            } //Check for player hit dodge
            else if (this.avoidState != AvoidState.NoAvoid)
            {
                // Scans the active entities for a player bullet within DODGE_RADIUS of the boss's
                // Center and reacts only to the first one found, using that bullet's velocity as
                // the attack direction. Other bullets are handled in a later frame.
                foreach (Entity e in EntityFactory.ActiveEntities)
                {
                    if (e is PlayerBullet)
                    {
                        Vector2 distance = e.Center - this.Center;
                        if (distance.Length() < this.DODGE_RADIUS)
                        {
                            avoidAttack(e.Velocity);
                            break;
                        }
                    }
                }
            }
            /* PROPERTIES ::DODGE INCOMING BULLET| END */

            /* ---------- STATE UPDATES: START ---------- */
            switch (bossState)
            {
                /* ---------- IDLE ---------------------- */
                case RivalBossState.Idle:
                    //Basic stuff.
                    this.Weight = 3.0f;
                    // Idle restores the weight to 3, which the rocket finisher lowered, and turns
                    // off dodging.
                    this.avoidState = AvoidState.NoAvoid;
                    
                    //Make him cool
                    if (onGround)
                    {
                        //Stop
                        Velocity.X *= 0.85f;

                        //Arrive
                        attackTimer += elapsedTimeMilliseconds;
                        // An attack is chosen only while grounded. A boss that ends an attack in
                        // the air stays Idle until it lands, and then waits the full time.
                        if (attackTimer > 500)
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(
                                Center, Vector2.Zero, texture, new Rectangle(66, 192, 52, 52),
                                5.0f, 1.09f, 128, 14, 0.0f, 0.0f,
                                new Vector2(26.0f, 26.0f), 1, 0, false, 0.0f, Color.White);

                            ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);

                            //Choose attack
                            int chosenState = this.lastBossState;
                            // Random.Next(1, 6) yields 1 to 5, the non-Idle RivalBossState values,
                            // and the loop rerolls until the pick differs from lastBossState.
                            // lastBossState starts at 0, which is Idle, so the first pick succeeds
                            // at once; later picks are one of the other four attacks.
                            while (chosenState == this.lastBossState)
                            {
                                chosenState = Game1.RandomNumber.Next(1, 6);
                            }
                            // Assigning through the property resets all the attack bookkeeping to
                            // phase 0.
                            BossState = (RivalBossState)chosenState;
                        }
                    }
                    break;

                /* ---------- ROCKET ---------------------- */
                case RivalBossState.Rockets:

                    // JumpsOnly lets the boss hop over horizontal shots but never air-dodge out of
                    // its arc.
                    avoidState = AvoidState.JumpsOnly;

                    /* Pre-Attack | START */
                    if (attackPhase == 0)
                    {
                        // Rocket phases: 0 waits; 1 starts the run; 2 hops and fires one rocket
                        // per hop; 3 launches the finisher leap; 4 waits to land and bounces high;
                        // 5 fires rockets rapidly near the apex until landing.
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            this.shotCounter = 0;
                            this.attackTimer = 0;
                            this.attackPhase++;
                        }
                    }
                    /* Pre-Attack | END */
                    /* Move Start | START */
                    else if (this.attackPhase == 1)
                    {
                        // Runs toward the far side of the arena from where the boss stands, at the
                        // per-difficulty speed, for example 12 on Hard.
                        if (this.Center.X > ARENA_CENTER_X)
                        {
                            Velocity.X = -this.ROCKET_RUN_SPEED;
                        }
                        else
                        {
                            Velocity.X = this.ROCKET_RUN_SPEED;
                        }

                        attackPhase++;
                    }
                    /* Move Start | END */
                    /* Do Attack | START */
                    else if (attackPhase == 2)
                    {
                        //Run Small Cute Jump.
                        if (onGround)
                        {
                            //Reset shot timer
                            shotTimer = 0;

                            //Head Hits Walls.
                            if ((Velocity.X > 0 && this.MaxX > ARENA_MAX_X - 16)
                                    ||
                                (Velocity.X < 0 && this.MinX < ARENA_MIN_X + 16)
                                )
                            {
                                // Turns around when within 16 pixels of a side bound while moving
                                // toward it. This is checked only on the ground.
                                this.Velocity.X *= -1;
                            }

                            //Count time on ground.
                            this.attackTimer += elapsedTimeMilliseconds;
                            // attackTimer holds the ground time since the last hop, and is cleared
                            // only when a hop starts.
                            if (this.attackTimer > this.ROCKET_GROUND_TIME)
                            {
                                //If hit enough times, Start Forced Face Plant Jump.
                                if (shotCounter >= this.ROCKET_NUM_OF_ATTACKS)
                                {
                                    // The finisher waits for the landing after the last rocket.
                                    // With ROCKET_NUM_OF_ATTACKS at 4, four hops fire four
                                    // rockets, and the fifth stop on the ground starts phase 3.
                                    attackPhase++;
                                }
                                else
                                {
                                    MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                    Velocity.Y = -Game1.RandomNumber.Next(this.ROCKET_JUMP_POWER_MIN,
                                        this.ROCKET_JUMP_POWER_MAX);
                                    this.attackTimer = 0;
                                }
                            }
                        }
                        else if (Math.Abs(this.Velocity.Y) < 2.0f && this.shotTimer == 0)
                        {
                            // Fires near the apex, where vertical speed is under 2, once per hop.
                            // shotTimer becomes 100 and only the landing branch clears it, so a
                            // second rocket cannot fire on the same jump.
                            Vector2 direction;
                            if (this.ROCKET_LEAD_SHOTS)
                            {
                                // Leading aim: with the player moving at (10, 0) and a multiplier
                                // of 20 to 25, the target sits 200 to 250 pixels ahead of the
                                // player.
                                direction = Game1.Player.Center
                                    + (Game1.Player.Velocity * Game1.RandomNumber.Next(20, 26))
                                    - this.Center;
                                if (direction != Vector2.Zero)
                                {
                                    direction.Normalize();
                                }
                            }
                            else
                            {
                                direction = this.NormalizedVectorFacingPlayer;
                            }

                            // The rocket starts one unit past the muzzle along its direction. The
                            // muzzle follows ArmRotation, which points at the player in this
                            // state, not along the leading direction.
                            EntityFactory.getInstance().makeE_RivalRocket(this.muzzlePosition + direction,
                                direction);
                            ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(this.muzzlePosition, direction);
                            this.shotTimer = 100;
                            this.shotCounter++;

                        }
                    }/* Do Attack | END */
                    /* Finisher | START */
                    else if (attackPhase == 3)
                    {
                        //This will change based on mass of boss in AI.
                        this.Weight = 2.0f;

                        // shotCounter is cleared as the finisher begins. The lowered Weight lasts
                        // for the rest of the attack and is restored only in Idle.
                        this.shotCounter = 0;

                        //Forced Jump
                        Velocity.Y = -16;
                        // Finisher leap: an upward speed of 16 and a horizontal speed of 30 toward
                        // the far side of the arena.
                        MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");

                        //Starting horizontal velocity.
                        if (this.Center.X > ARENA_CENTER_X)
                        {
                            Velocity.X = -30;

                        }
                        else
                        {
                            Velocity.X = 30;
                        }

                        attackPhase++;
                    }
                    /* Finisher | END */
                    /* Air Loop | START */
                    else if (attackPhase == 4)
                    {
                        //Air Loop (Loop only if hit the ground).
                        if (onGround)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                            // On landing the boss bounces with upward speed 35 and reverses
                            // horizontally at 16. Clearing attackTimer lets the first air rocket
                            // fire as soon as the vertical speed drops below 12.
                            Velocity.Y = -35;

                            if (Velocity.X < 0)
                            {
                                Velocity.X = 16;
                            }
                            else
                            {
                                Velocity.X = -16;
                            }

                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    /* Air Loop | END */
                    /* Air Shooting | START */
                    else if (attackPhase == 5)
                    {
                        // Fires only while vertical speed is under 12, a band around the apex of
                        // the high bounce. Each shot schedules the next one 40 to 159 ms later.
                        if (Math.Abs(this.Velocity.Y) < 12.0f)
                        {

                            this.attackTimer -= elapsedTimeMilliseconds;
                            if (this.attackTimer <= 0)
                            {
                                Vector2 direction;

                                if (this.ROCKET_LEAD_SHOTS)
                                {
                                    direction = Game1.Player.Center
                                        + (Game1.Player.Velocity * Game1.RandomNumber.Next(20, 26))
                                        - this.Center;
                                    if (direction != Vector2.Zero)
                                    {
                                        direction.Normalize();
                                    }
                                }
                                else
                                {
                                    direction = this.NormalizedVectorFacingPlayer;
                                }

                                EntityFactory.getInstance().makeE_RivalRocket(this.muzzlePosition + direction,
                                    direction);
                                ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(this.muzzlePosition, direction);
                                this.attackTimer = Game1.RandomNumber.Next(40, 160);
                            }
                        }

                        //Return to idle once the ground is hit.
                        if (onGround)
                        {
                            // Landing ends the attack, and Weight stays at 2 until Idle resets it.
                            BossState = RivalBossState.Idle;
                        }
                    }
                    /* Air Shooting | END */
                    break;

                /* ---------- MINES ---------------------- */
                case RivalBossState.Mines:

                    // AvoidAll allows both jumps and air dodges, and dodges are capped at one per
                    // stretch of airtime during this attack.
                    avoidState = AvoidState.AvoidAll;

                    //Limit air dodges on this attack.
                    if (airDodgesLeft > 1)
                    {
                        airDodgesLeft = 1;
                    }

                    /* Pre-Attack | START */
                    if (attackPhase == 0)
                    {
                        //Delay before attacks start.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Reset states
                            shotCounter = 0;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    /* Pre-Attack | END */
                    /* Shoot Mines | START */
                    else if (attackPhase == 1)
                    {
                        //Stop at correct place
                        if (onGround)
                        {
                            // On the ground the boss slides to a stop: its speed is multiplied by
                            // 0.85 on each frame and snaps to zero under 2.
                            Velocity.X *= 0.85f;
                            if (Math.Abs(Velocity.X) < 2.0f)
                            {
                                Velocity.X = 0;
                            }
                        }
                        else if (Velocity.X == 0)
                        {
                            // When airborne with no horizontal speed, it drifts at 8 in a random
                            // direction.
                            if (Game1.GetRandomBool())
                            {
                                Velocity.X = 8;
                            }
                            else
                            {
                                Velocity.X = -8;
                            }
                        }

                        //Shoot some mines
                        attackTimer -= elapsedTimeMilliseconds;
                        // attackTimer starts this phase at 0, so the first mine fires on the first
                        // frame. Later mines follow after MINES_ATTACK_TIME_MIN to
                        // MINES_ATTACK_TIME_MAX.
                        if (attackTimer < 0)
                        {
                            Vector2 target = Game1.Player.Center;

                            // About half the mines go at the player. The rest go to a random point
                            // at least 128 pixels inside the side bounds, and between 256 pixels
                            // below the top bound and 128 above the bottom one.
                            if (Game1.GetRandomBool())
                            {
                                target = new Vector2(Game1.RandomNumber.Next(this.ARENA_MIN_X + 128,
                                        this.ARENA_MAX_X - 128), //Wall
                                    Game1.RandomNumber.Next(this.ARENA_MIN_Y + 256,
                                        this.ARENA_MAX_Y - 128)); //Top, bottom
                            }

                            EntityFactory.getInstance().makeE_RivalMine(this.muzzlePosition, target);
                            shotCounter++;
                            attackTimer = Game1.RandomNumber.Next(this.MINES_ATTACK_TIME_MIN,
                                this.MINES_ATTACK_TIME_MAX);
                        }

                        // Checked on every frame of the phase, right after a possible shot, so the
                        // phase ends on the same frame the last mine is fired.
                        if (shotCounter >= MINES_NUM_OF_ATTACKS)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    /* Shoot Mines | END */
                    /* Explosion (oooo wowie) | START */
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        // 2500 ms pass for the mines to go off before cleanup.
                        if (attackTimer >= 2500)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    /* Explosion (oooo wowie) | END */
                    /* Clean | START */
                    else if (this.attackPhase == 3)
                    {
                        // Every remaining mine and mine explosion is removed, whoever spawned it,
                        // before the return to Idle.
                        foreach (Entity e in EntityFactory.ActiveEntities)
                        {
                            if (e is EB_RivalMine_Explosion || e is E_RivalMine)
                            {
                                e.Alive = false;
                            }
                        }
                        BossState = RivalBossState.Idle;
                    }
                    /* Clean | END */
                    break;

                /* ---------- SWORD ---------------------- */
                case RivalBossState.Sword:

                    IJCHUDEngine.GetInstance().Persist();
                    // NoAvoid stops the bullet-dodge scan. Movement in this attack comes from the
                    // rushes below, which call airDodge directly.
                    avoidState = AvoidState.NoAvoid;

                    //Generic Sword Attack
                    if (shotTimer > 0)
                    {
                        // The throw and reflect logic share shotTimer as a cooldown. While it
                        // runs, neither the close-range throw nor the bullet scan happens; from
                        // phase 1 on, both run on every frame alongside the rush phases.
                        shotTimer -= elapsedTimeMilliseconds;
                        if (shotTimer <= 0)
                        {
                            shotTimer = 0;
                        }
                    }
                    else if (attackPhase > 0)
                    {
                        Vector2 dist = Game1.Player.Center - this.Center;
                        // Close range takes priority over reflecting: a player within 300 pixels
                        // gets a sword thrown from 80 pixels out along the facing vector, at speed
                        // 12.
                        if (dist.Length() < this.SWORD_ATTACK_RADIUS)
                        {
                            EntityFactory.getInstance().makeE_RivalSword(
                                this.Center + (this.NORMALIZED_VECTOR_FACING_PLAYER_ONE * 80),
                                this.NORMALIZED_VECTOR_FACING_PLAYER_ONE * 12);
                            shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN,
                                        SWORD_COOLDOWN_MAX);
                        }
                        else
                        {
                            foreach (Entity e in EntityFactory.ActiveEntities)
                            {
                                if (e is PlayerBullet)
                                {
                                    // Katana reflections, melee, chainsaw, flamethrower, explosion
                                    // and katana entities are skipped. Any other PlayerBullet in
                                    // range may be reflected.
                                    if (e is PlayerBullet_KatanaReflect
                                        || e is PlayerBullet_Melee)
                                        continue;
                                    
                                    if (e is PlayerBullet_ChainsawBlade
                                        || e is PlayerBullet_ChainsawBase_P1
                                        || e is PlayerBullet_Flamethrower
                                        || e is PlayerBullet_Explosion
                                        || e is PlayerBullet_Katana)
                                        continue;
                                    
                                    Vector2 bulletDist = e.Center - this.Center;
                                    if (bulletDist.Length() <= SWORD_REFLECT_RADIUS)
                                    {
                                        // Aims back at the bullet with a random offset of -64 to
                                        // 63 pixels on each axis. The loop does not break, so
                                        // every bullet in range on the same frame gets its own
                                        // roll and resets the cooldown.
                                        Vector2 dir = e.Center
                                            + new Vector2(Game1.RandomNumber.Next(-64, 64),
                                                Game1.RandomNumber.Next(-64, 64))
                                            - this.Center;
                                        dir.Normalize();

                                        if (Game1.GetRandomBool(this.SWORD_REFLECT_CHANCE))
                                        {
                                            EntityFactory.getInstance().makeE_RivalSword(
                                                this.Center + (dir * 80),
                                                dir * 12);
                                        }

                                        // The cooldown is set even when the roll fails, so a
                                        // failed reflect still blocks the next check for 80 to 159
                                        // ms.
                                        shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN,
                                            SWORD_COOLDOWN_MAX);
                                    }

                                }
                            }
                        }
                    }

                    #region Long slash

                    // Sword phases: 0 waits and picks a rush count; 1 starts a rush; 2 holds it
                    // for SWORD_RUSH_TIME; 3 pauses briefly and repeats; 4 takes the long pause
                    // and draws a new count. Phases 11 to 13 repeat the rush loop, 14 is the
                    // second long pause, and 21 returns to Idle.
                    if (attackPhase == 0)
                    {
                        //Delay before attacks start.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Reset states
                            shotCounter = Game1.RandomNumber.Next(this.SWORD_RUSHES_MIN, 
                                this.MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        // Starts a rush toward the player, with the rush-target jitter, through
                        // airDodge. It spends a dodge charge, and no rush starts when no charge
                        // remains.
                        airDodge(Game1.Player.Center
                            + new Vector2(Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE,
                                    SWORD_RUSH_TARGET_VARIANCE),
                                Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE,
                                    SWORD_RUSH_TARGET_VARIANCE))
                            - this.Center);
                        attackTimer = 0;
                        attackPhase++;
                    }
                    else if (this.attackPhase == 2)
                    {
                        //Keep dodging for x seconds
                        airDodgeTimer = 999;
                        // With the dodge timer pinned at 999 on every frame, the rush does not
                        // expire on its own and lasts SWORD_RUSH_TIME instead, for example 500 ms
                        // on Hard. After that the timer is cleared and one rush is counted off.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.SWORD_RUSH_TIME)
                        {
                            airDodgeTimer = 0;
                            this.shotCounter--;
                            this.attackTimer = 0;
                            // With a count of 3, the phases run 1, 2, 3, 1, 2, 3, 1, 2 and then
                            // move on to phase 4.
                            if (this.shotCounter <= 0)
                            {
                                this.attackPhase = 4;
                            }
                            else
                            {
                                this.attackPhase = 3;
                            }
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        //After dash, pause before dashing again.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.SWORD_PAUSE_TIME_SHORT)
                        {
                            attackTimer = 0;
                            attackPhase = 1;
                        }
                    }

                    #endregion

                    #region Short Slash

                    else if (this.attackPhase == 4)
                    {
                        // During the long pause, horizontal speed decays by a factor of 0.925 per
                        // frame.
                        this.Velocity.X *= 0.925f;

                        //Reset for next half of rush attack.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.SWORD_PAUSE_TIME_LONG)
                        {
                            // A fresh rush count is drawn for the second volley, which starts at
                            // phase 11.
                            this.shotCounter = Game1.RandomNumber.Next(this.SWORD_RUSHES_MIN,
                                this.MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;
                            this.attackPhase = 11;
                        }
                    }
                    else if (this.attackPhase == 11)
                    {
                        airDodge(Game1.Player.Center
                            + new Vector2(Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE,
                                    SWORD_RUSH_TARGET_VARIANCE),
                                Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE,
                                    SWORD_RUSH_TARGET_VARIANCE))
                            - this.Center);
                        attackTimer = 0;
                        attackPhase++;
                    }
                    else if (this.attackPhase == 12)
                    {
                        //Keep dodging for x seconds
                        airDodgeTimer = 999;
                        attackTimer += elapsedTimeMilliseconds;
                        // Same rush hold as phase 2, but the volley ends at phase 14 instead of 4.
                        if (attackTimer >= this.SWORD_RUSH_TIME)
                        {
                            airDodgeTimer = 0;
                            this.shotCounter--;
                            this.attackTimer = 0;
                            if (this.shotCounter <= 0)
                            {
                                this.attackPhase = 14;
                            }
                            else
                            {
                                this.attackPhase = 13;
                            }
                        }
                    }
                    else if (this.attackPhase == 13)
                    {
                        //After dash, pause before dashing again.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.SWORD_PAUSE_TIME_SHORT)
                        {
                            attackTimer = 0;
                            attackPhase = 11;
                        }
                    }

                    #endregion

                    else if (this.attackPhase == 14)
                    {
                        this.Velocity.X *= 0.925f;

                        //Finish attack or go back to start
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.SWORD_PAUSE_TIME_LONG)
                        {
                            this.shotCounter = Game1.RandomNumber.Next(this.SWORD_RUSHES_MIN,
                                this.MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;

                            // Phase 21 switches to Idle on the next frame.
                            attackPhase = 21;
                        }

                    }
                    else if (attackPhase == 21)
                    {
                        BossState = RivalBossState.Idle;
                    }
                    break;

                /* ---------- COMBO PISTOL ---------------------- */
                case RivalBossState.Combo:

                // Both jumps and air dodges are allowed, with dodges capped at one per stretch of
                // airtime.
                avoidState = AvoidState.AvoidAll;

                    //Limit air dodges on this attack.
                    if (airDodgesLeft > 1)
                    {
                        airDodgesLeft = 1;
                    }

                    //Pre-Attack
                    if (attackPhase == 0)
                    {
                        //Delay before attacks start.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        //Start moving across arena and reset values.
                        if (Center.X > ARENA_CENTER_X)
                        {
                            // Runs toward the far side of the arena, then draws the length of the
                            // first burst.
                            Velocity.X = -COMBO_RUN_SPEED;
                        }
                        else
                        {
                            Velocity.X = COMBO_RUN_SPEED;
                        }

                        //Start firing number of consecutive rounds at random.
                        shotCounter = Game1.RandomNumber.Next(
                            COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN,
                            COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX);

                        // shotTimer was zeroed by the BossState setter and is not set here, so the
                        // first pistol shot fires on the first frame of phase 2.
                        attackTimer = 0;
                        attackPhase++;
                    }
                    else if (attackPhase == 2)
                    {
                        //Start attacking until timer is done
                        attackTimer += elapsedTimeMilliseconds;
                        // The main phase lasts COMBO_DURATION, and its movement and firing still
                        // run on the frame the limit is reached.
                        if (attackTimer >= COMBO_DURATION)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }

                        //Boss will change directions randomly if run into wall.
                        if (Velocity.X == 0)
                        {
                            // When horizontal speed is exactly zero, it is restored to full run
                            // speed in a random direction.
                            Velocity.X = COMBO_RUN_SPEED;
                            if (Game1.GetRandomBool())
                            {
                                Velocity.X *= -1;
                            }
                        }

                        //Shoot pistol at player on random timer.
                        this.shotTimer -= elapsedTimeMilliseconds;
                        if (this.shotTimer <= 0)
                        {
                            // The aim point is the player's centre plus -80 to 79 pixels on each
                            // axis. The zero check avoids normalizing a zero vector.
                            Vector2 dir = Game1.Player.Center +
                                new Vector2(Game1.RandomNumber.Next(
                                        -COMBO_PISTOL_SHOT_VARIANCE,
                                        COMBO_PISTOL_SHOT_VARIANCE),
                                    Game1.RandomNumber.Next(
                                        -COMBO_PISTOL_SHOT_VARIANCE,
                                        COMBO_PISTOL_SHOT_VARIANCE))
                            - this.Center;

                            if (dir != Vector2.Zero)
                            {
                                dir.Normalize();
                            }

                            EntityFactory.getInstance().makeEB_RivalPistol(this.muzzlePosition, dir);
                            ParticleFactory.getInstance().MakeP_RevolverFlare(this.muzzlePosition, dir + this.Velocity);
                            this.shotCounter--;
                            // Burst bookkeeping: a burst of 5 fires five shots 88 to 167 ms apart,
                            // then waits 800 ms before a newly drawn burst starts.
                            if (this.shotCounter <= 0)
                            {
                                this.shotTimer = this.COMBO_PISTOL_COOLDOWN_LONG;
                                this.shotCounter = Game1.RandomNumber.Next(
                                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN,
                                    COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX);
                            }
                            else
                            {
                                this.shotTimer = this.COMBO_PISTOL_COOLDOWN_SHORT
                                    + Game1.RandomNumber.Next(-40, 40);
                            }
                        }

                        //Jump if run in to wall.
                        if (onGround)
                        {
                            // On the ground, speed is reset to full run speed in the current
                            // direction, undoing any slowdown.
                            if (Velocity.X < 0)
                            {
                                Velocity.X = -COMBO_RUN_SPEED;
                            }
                            if (Velocity.X > 0)
                            {
                                Velocity.X = COMBO_RUN_SPEED;
                            }

                            // Within 320 pixels of the wall it runs toward, the boss leaps with a
                            // vector from GetRandomVector2 scaled by 28. The two walls use
                            // mirrored ranges, 35 to 55 and -55 to -35.
                            if (Velocity.X > 0
                                && MaxX > ARENA_MAX_X - 320)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(35, 55) * 28;
                            }
                            if (Velocity.X < 0
                                && MinX < ARENA_MIN_X + 320)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(-55, -35) * 28;
                            }
                        }
                        else
                        {
                            //Bounce off walls while in air
                            if (Velocity.X > 0
                                && MaxX > ARENA_MAX_X - 8)
                            {
                                // In the air, coming within 8 pixels of a side bound while moving
                                // toward it replaces the velocity with a new random vector scaled
                                // by 35. Each wall has its own mirrored range.
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(-40, -20) * 35;
                            }
                            if (Velocity.X < 0
                                && MinX < ARENA_MIN_X + 8)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(20, 40) * 35;
                            }
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        // 300 ms wind-down before the return to Idle.
                        if (attackTimer >= 300)
                        {
                            BossState = RivalBossState.Idle;
                        }
                    }
                    break;

                /* ---------- AIRSTRIKE---------------------- */
                case RivalBossState.Airstrike:

                    // The boss stands still for the whole attack: velocity is zeroed on every
                    // frame before the phase logic, and updateAnimations holds the body in the
                    // standing frame.
                    avoidState = AvoidState.NoAvoid;

                    this.Velocity = Vector2.Zero;

                    if (attackPhase == 0)
                    {
                        //Delay before attack starts.
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            attackTimer = 0;
                            this.attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        //Particles and warning countdown
                        this.shotTimer += elapsedTimeMilliseconds;
                        // Roughly every 83 ms a warning particle spawns 224 pixels up and to the
                        // left of the boss, moving up and to the left.
                        if (shotTimer >= 83)
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(
                                this.Center + new Vector2(-224, -224), new Vector2(-1, -1), texture, new Rectangle(318, 192, 70, 60),
                                4.0f, 1.0f, 255, 16, 0.0f, 0.0f,
                                new Vector2(35.0f, 30.0f), 1, 0, false, 0.0f, Color.White);

                            shotTimer = 0;
                        }

                        attackTimer += elapsedTimeMilliseconds;
                        // After AIRSTRIKE_WARNING, both timers are cleared and the strike is
                        // launched on the next frame.
                        if (attackTimer >= AIRSTRIKE_WARNING)
                        {
                            this.shotTimer = 0;
                            attackTimer = 0;
                            this.attackPhase++;
                        }


                        //Beeps
                        sfxTimer -= elapsedTimeMilliseconds;
                        // Beeps repeat at random gaps of 50 to 149 ms. sfxTimer is zeroed only in
                        // Reset, so the first beep of a later airstrike may wait out a gap left
                        // over from the previous one.
                        if (sfxTimer <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("beepBeep3");
                            sfxTimer = Game1.RandomNumber.Next(50, 150);
                        }
                    }
                    else if (this.attackPhase == 2)
                    {
                        // One airstrike entity is spawned with the four arena bounds. The phase
                        // advances at once, so it is created exactly once per attack.
                        EntityFactory.getInstance().makeE_RivalAirstrike(
                            this.ARENA_MIN_X,
                            this.ARENA_MAX_X,
                            this.ARENA_MIN_Y,
                            this.ARENA_MAX_Y);

                        attackPhase++;
                    }
                    else if (this.attackPhase == 3)
                    {
                        //Let the bombs explode
                        this.attackTimer += elapsedTimeMilliseconds;
                        // 1500 ms pass for the strike to play out before the post pause.
                        if (this.attackTimer >= 1500)
                        {
                            this.attackTimer = 0;
                            this.attackPhase++;
                        }
                    }
                    else if (this.attackPhase == 4)
                    {
                        //Brief pause after attack.
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= AIRSTRIKE_POST_PAUSE)
                        {
                            BossState = RivalBossState.Idle;
                        }
                    }
                    break;
            }
            /* ---------- STATE UPDATES: END ---------- */

                /* ---------- BASIC UPDATER: START ---------- */
                base.customUpdate(elapsedTimeMilliseconds);

            /* ---------- OTHER UPDATES: START ---------- */
            if (InAirDodge)
            {
                // While dodging, base.customUpdate is called a second time on the same frame with
                // the same elapsed time, and damageOffset changes sign on each such frame.
                base.customUpdate(elapsedTimeMilliseconds);
                this.damageOffset *= -1;
            }

            /* MIN - MAX Placement constraints. */
            if (this.Center.X < this.ARENA_MIN_X)
            {
                // Center is clamped to the arena rectangle on each axis after all of this frame's
                // movement; velocity is left unchanged.
                this.Center = new Vector2(this.ARENA_MIN_X, this.Center.Y);
            }
            if (this.Center.X > this.ARENA_MAX_X)
            {
                this.Center = new Vector2(this.ARENA_MAX_X, this.Center.Y);
            }
            if (this.Center.Y < this.ARENA_MIN_Y)
            {
                this.Center = new Vector2(this.Center.X, this.ARENA_MIN_Y);
            }
            if (this.Center.Y > this.ARENA_MAX_Y)
            {
                this.Center = new Vector2(this.Center.X, this.ARENA_MAX_Y);
            }

            // Animation uses this frame's final clamped position and state, and the hit-boxes
            // follow afterward.
            updateAnimations(elapsedTimeMilliseconds);

            //Update head and middle hit-boxes.
            hbTop.Center = this.Center + this.HeadOffset;
            // hbTop tracks the head through HeadOffset, which depends on the body frame and dodge
            // state, while hbMiddle sits on Center.
            hbMiddle.Center = this.Center;
            /* ---------- OTHER UPDATES: END ---------- */
        }
        //UPDATE FUNCTION | END

        //BLOODY FX | START
        private void makeBloodGib(Vector2 gibPos, Vector2 velocity)
        {
            // Scale is Random.Next(30, 55) / 10, so 3.0 to 5.4. The gib starts at gibPos plus 24
            // times the given vector and moves at 4 to 15 times that vector.
            float initScale = Game1.RandomNumber.Next(30, 55) / 10.0f;

            ParticleFactory.getInstance().MakeGenericParticle(
                gibPos + (velocity * 24), velocity * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(246, 296, 12, 12),
                initScale, 0.975f, 224, 6, 0.0f, 0.0f,
                new Vector2(6.0f), 1, 0, false, 1.0f, Color.White);
        }
        //BLOODY FX | END

        /******************************************************
         *                                                    *
         *                                                    *
         *  Overridden Damage / Death Methods                 *
         *                                                    *
         *                                                    *
         ******************************************************/
        
        //TAKING DAMAGE | START
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            //Swords reflect -> Sword attack
            if (this.BossState == RivalBossState.Sword && attackPhase > 0)
            {
                // During the sword attack past its wind-up, a katana hit with the throw cooldown
                // idle rolls SWORD_REFLECT_CHANCE to throw a sword back, and the cooldown is set
                // either way. Otherwise a katana or laser hit calls avoidAttack with the direction
                // from the player to the boss, without checking the dodge cooldown. Every hit then
                // plays blood effects, shudders, restarts the hurt timer and passes the damage to
                // the base.
                if(Game1.Player.CurrentWeapon == WeaponType.Katana
                    && this.shotTimer <= 0)
                {
                    if (Game1.GetRandomBool(this.SWORD_REFLECT_CHANCE))
                    {
                        EntityFactory.getInstance().makeE_RivalSword(
                            this.Center + (this.NormalizedVectorFacingPlayer * 80),
                            this.NormalizedVectorFacingPlayer * 12);
                    }
                    shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN,
                                        SWORD_COOLDOWN_MAX);
                }
            }
            else if (Game1.Player.CurrentWeapon == WeaponType.Katana 
                    || Game1.Player.CurrentWeapon == WeaponType.Laser)
            {
                this.avoidAttack(this.Center - Game1.Player.Center);
            }

            if (!playedFxThisFrame)
            {
                // Four gibs fly out in random directions, only if this frame has not already
                // played them. playedFxThisFrame is set here, and while it stays set, later hits
                // skip the gibs.
                for (int i = 0; i < 4; i++)
                {
                    makeBloodGib(this.Center, Entity.GetRandom360Vector2());
                }
                playedFxThisFrame = true;
            }

            this.manualDamageShudder();

            // Restarts the 350 ms hurt head frame, which updateAnimations counts down.
            this.hurtAnimTimer = HURT_TIME_MILSEC;

            base.TakeDamage(damageAmount, causesFlinching);
        }//TAKING DAMAGE | END

        //DEATH | START
        protected override void Die()
        {
            // Removes every live projectile and effect from the boss's attacks before spawning the
            // outro.
            foreach (Entity e in EntityFactory.ActiveEntities)
            {
                if (e is E_RivalMine || e is E_RivalRocket
                    || e is E_RivalSword || e is EB_RivalMine_Explosion
                    || e is E_RivalAirstrike || e is EB_RivalPistol
                    || e is EB_RivalSword_Reflected)
                {
                    e.Alive = false;
                }
            }

            // The outro entity gets true when the player is left of the boss.
            if (Game1.Player.Center.X < Center.X)
            {
                EntityFactory.getInstance().makeWE_Rival_Outro(this.Center, true);
            }
            else
            {
                EntityFactory.getInstance().makeWE_Rival_Outro(this.Center, false);
            }

            // A StyleRank of 4 or more unlocks the rank achievement for this boss.
            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Rival);
            }

            base.Die();
        }
        //DEATH | END



        private float RotationInRadians
        {
            // The body rotates to the dodge direction only while dodging, and is drawn upright
            // otherwise.
            get
            {
                if(InAirDodge)
                {
                    return Entity.Vector2ToRadians(airDodgeDirection);
                }

                return 0.0f;
            }
        }

        private SpriteEffects SpriteEffects_Body
        {
            get
            {
                // Below a horizontal speed of 2 the body faces the player; above it, the body
                // faces its direction of travel. Flipped means facing left.
                if (Math.Abs(Velocity.X) < 2.0f)
                {
                    if (Game1.Player.Center.X < Center.X)
                    {
                        return SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        return SpriteEffects.None;
                    }
                }
                else
                {
                    if (Velocity.X < 0)
                    {
                        return SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        return SpriteEffects.None;
                    }
                }
            }
        }

        private SpriteEffects SpriteEffects_Weapon
        {
            get
            {
                // Flips the weapon sprites when the player is to the right, whatever the body's
                // facing.
                if ((Game1.Player.Center - this.Center).X < 0)
                {
                    return SpriteEffects.None;
                }

                return SpriteEffects.FlipHorizontally;
            }
        }

        private int HeadFrameX
        {
            get
            {
                // Picks a head column from 0 to 8, laid out as a 3-by-3 grid of look directions:
                // the vertical band chooses 1, 4 or 7, and the horizontal part shifts it by one.
                // Example: a player up-left at (-0.7, -0.7) gives 1, then 0; straight right at (1,
                // 0) gives 4, then 5.
                int headFrameX = 4;
                Vector2 facingPlayer = NORMALIZED_VECTOR_FACING_PLAYER_ONE;

                //vertical component.
                if (facingPlayer.Y < -0.4f)
                {
                    headFrameX = 1;
                }
                else if (facingPlayer.Y > 0.4f)
                {
                    headFrameX = 7;
                }
                else
                {
                    headFrameX = 4;
                }

                //horizontal component.
                if (facingPlayer.X < -0.3f)
                {
                    headFrameX--;
                }
                else if (facingPlayer.X > 0.3f)
                {
                    headFrameX++;
                }

                return headFrameX;
            }
        }

        private Vector2 HeadOffset
        {
            get
            {
                // Head position relative to Center. During a dodge it is (0, -48) rotated with the
                // body. On the ground it sits 56 up, bobbing 4 or 8 higher on run frames 3, 4, 6
                // and 7, and shifts 10 toward the direction of travel above speed 2. In the air it
                // sits 56 up with the same forward shift.
                Vector2 headOffset = Vector2.Zero;

                if (InAirDodge)
                {
                    headOffset = Vector2.Transform(new Vector2(0.0f, -48f), 
                        Matrix.CreateRotationZ(RotationInRadians));
                }
                else if (this.onGround)
                {
                    headOffset = new Vector2(0.0f, -56.0f);

                    switch (this.bodyFrameX)
                    {
                        //Start Idle Animation
                        case 0:
                            headOffset.Y = headOffset.Y;
                            break;

                        case 1:
                            headOffset.Y = headOffset.Y;
                            break;

                        case 2:
                            headOffset.Y = headOffset.Y;
                            break;
                        //Start Run Animation
                        case 3:
                            headOffset.Y = headOffset.Y - 4;
                            break;
                        case 4:
                            headOffset.Y = headOffset.Y - 8;
                            break;
                        case 5:
                            headOffset.Y = headOffset.Y;
                            break;
                        case 6:
                            headOffset.Y = headOffset.Y - 4;
                            break;
                        case 7:
                            headOffset.Y = headOffset.Y - 8;
                            break;
                        case 8:
                            headOffset.Y = headOffset.Y;
                            break;
                    }

                    if (Velocity.X > 2.0f)
                    {
                        headOffset.X = 10;
                    }
                    else if (Velocity.X < -2.0f)
                    {
                        headOffset.X = -10;
                    }
                }
                else //Air
                {
                    headOffset = new Vector2(0.0f, -56.0f);

                    if (Velocity.X > 2.0f)
                    {
                        headOffset.X = 10;
                    }
                    else if (Velocity.X < -2.0f)
                    {
                        headOffset.X = -10;
                    }
                }

                return headOffset;
            }
        }

        private float ArmRotation
        {
            get
            {
                // While the player is dying, the last stored angle is returned unchanged, so the
                // arms freeze. Otherwise the arms point at the player; they are turned 180 degrees
                // away during the sword attack, and set to +90 or -90 degrees by body facing
                // during the airstrike.
                if (!Game1.Player.Dying)
                {
                    if (this.BossState == RivalBossState.Airstrike)
                    {
                        if (SpriteEffects_Body == SpriteEffects.None)
                        {
                            this.storedArmRotation = MathHelper.ToRadians(90);
                        }
                        else
                        {
                            this.storedArmRotation = MathHelper.ToRadians(-90);
                        }
                    }
                    else if (this.BossState == RivalBossState.Sword)
                    {
                        this.storedArmRotation = Vector2ToRadians(Game1.Player.Center - this.Center) +
                            MathHelper.ToRadians(180);
                    }
                    else
                    {
                        this.storedArmRotation = Vector2ToRadians(Game1.Player.Center - this.Center);
                    }
                }

                return this.storedArmRotation;
            }
        }

        private Vector2 ArmPivot_B
        {
            get
            {
                // Shoulder pivots sit 24 pixels above Center and 16 to either side. The back pivot
                // takes the side toward the player and the front pivot the other side, and both
                // drop to Center's height during a dodge.
                Vector2 armPivot = Vector2.Zero;

                if (this.NORMALIZED_VECTOR_FACING_PLAYER_ONE.X < 0)
                {
                    armPivot = new Vector2(-16, -24);
                }
                else
                {
                    armPivot = new Vector2(16, -24);
                }

                if (this.InAirDodge)
                {
                    armPivot.Y = 0;
                }


                return this.Center + armPivot;
            }
        }

        private Vector2 ArmPivot_F
        {
            get
            {
                // Mirror of ArmPivot_B, and muzzlePosition is measured from this pivot.
                Vector2 armPivot = Vector2.Zero;

                if (this.NORMALIZED_VECTOR_FACING_PLAYER_ONE.X < 0)
                {
                    armPivot = new Vector2(16, -24);
                }
                else
                {
                    armPivot = new Vector2(-16, -24);
                }

                if (this.InAirDodge)
                {
                    armPivot.Y = 0;
                }

                return this.Center + armPivot;
            }
        }

        private int weaponNumber_Front
        {
            get
            {
                // Column in the weapon strip for the front arm; the strip is row y 128, in cells
                // 32 wide. Returns -1 for the states with no case here, Idle and Airstrike.
                int weaponNumber = -1;

                switch (this.BossState)
                {
                    case RivalBossState.Mines:
                        weaponNumber = 2;
                        break;
                    case RivalBossState.Rockets:
                        weaponNumber = 1;
                        break;
                    case RivalBossState.Sword:
                        weaponNumber = 3;
                        break;
                    case RivalBossState.Combo:
                        weaponNumber = 0;
                        break;
                }

                return weaponNumber;
            }
        }

        private int weaponNumber_Back
        {
            get
            {
                // Column for the back arm. The combo shows the same weapon in both hands, and
                // Idle, Rockets and Sword return -1.
                int weaponNumber = -1;

                switch (this.BossState)
                {
                    case RivalBossState.Mines:
                        weaponNumber = 6;
                        break;
                    case RivalBossState.Combo:
                        weaponNumber = 0;
                        break;
                    case RivalBossState.Airstrike:
                        weaponNumber = 4;
                        break;
                }

                return weaponNumber;
            }
        }

        private int weaponLength
        {
            get
            {
                // Distance from the front pivot to the muzzle. It is 0 in Idle, Sword and
                // Airstrike, which puts the muzzle on the pivot itself.
                int weaponLength = 0;

                switch (this.BossState)
                {
                    case RivalBossState.Combo:
                        weaponLength = 84;
                        break;
                    case RivalBossState.Rockets:
                        weaponLength = 124;
                        break;
                    case RivalBossState.Mines:
                        weaponLength = 64;
                        break;
                }

                return weaponLength;
            }
        }

        private Vector2 muzzlePosition
        {
            get
            {
                // Rotates (0, -weaponLength) by ArmRotation and adds the result to the front
                // pivot. Example: in the rocket state with ArmRotation 0, the muzzle is 124 pixels
                // above the front shoulder.
                return this.ArmPivot_F + Vector2.Transform(new Vector2(0.0f,
                    -this.weaponLength), Matrix.CreateRotationZ(this.ArmRotation));
            }
        }

        private void resetAnimations()
        {
            // Restores the standing frame and clears the hurt and dodge effect timers. Reset calls
            // this at its end.
            this.bodyFrameX = 2;
            this.bodyAnimTimer = 0;
            this.bodyFrameY = 2;
            this.dodgeFXTimer = 0;
            this.headFrameY = 0;
            this.hurtAnimTimer = 0;
        }

        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            /* Update animation states | START */
            if (this.InAirDodge)
            {
                // During a dodge the row is 3, and the column comes from the dot product of the
                // facing and dodge directions. A magnitude under 0.3 gives column 1, dodging away
                // from the player gives 0, and dodging toward the player gives 2.
                this.bodyFrameY = 3;

                float newFacingValue = Vector2.Dot(NORMALIZED_VECTOR_FACING_PLAYER_ONE, this.airDodgeDirection);
                if (Math.Abs(newFacingValue) < 0.3f)
                {
                    this.bodyFrameX = 1;
                }
                else if(newFacingValue < 0)
                {
                    this.bodyFrameX = 0;
                }
                else
                {
                    this.bodyFrameX = 2;
                }
            }
            else if (onGround)
            {
                this.bodyFrameY = 2;

                // On the ground below speed 2, the body shows standing frame 2, or 1 in Idle.
                // Faster than that, it runs a loop over columns 3 to 8 that advances once the
                // timer exceeds 83 ms and wraps from 8 back to 3.
                if (Math.Abs(this.Velocity.X) < 2)
                {
                    this.bodyFrameX = 2;
                    this.bodyAnimTimer = 0;

                    if (this.BossState == RivalBossState.Idle)
                    {
                        this.bodyFrameX = 1;
                    }
                }
                else
                {
                    //Make sure in correct rows of new loop.
                    if (bodyFrameX < 3)
                        bodyFrameX = 3;
                    if (bodyFrameX > 8)
                        bodyFrameX = 8;

                    this.bodyAnimTimer += elapsedTimeMilliseconds;
                    if (this.bodyAnimTimer > 83) //12 FPS
                    {
                        this.bodyFrameX++;

                        //Loop back to 1st frame in loop.
                        if (this.bodyFrameX > 8)
                        {
                            this.bodyFrameX = 3;
                        }

                        this.bodyAnimTimer = 0;
                    }
                }
            }
            else
            {
                this.bodyFrameY = 3;

                // Airborne frames: column 8 near the apex, with vertical speed under 4; column 6
                // while rising; column 7 while falling.
                if (Math.Abs(this.Velocity.Y) < 4.0f)
                {
                    this.bodyFrameX = 8;
                }
                else if (this.Velocity.Y < 0)
                {
                    this.bodyFrameX = 6;
                }
                else
                {
                    this.bodyFrameX = 7;
                }
            }

            //Quick validation.
            if (this.bodyFrameY < 2)
                this.bodyFrameY = 2;
            if (this.bodyFrameY > 3)
                this.bodyFrameY = 3;

            // The airstrike forces the standing frame regardless of movement, overriding every
            // branch above.
            if (this.BossState == RivalBossState.Airstrike)
            {
                this.bodyFrameX = 2;
                this.bodyFrameY = 2;
            }
            /* Update animation states | END */

            /* Head Frame Y - Start */
            this.headFrameY = 0;

            //Switch headFrameY to hurt whenever hurtAnimTimer is running.
            if (this.hurtAnimTimer > 0)
            {
                // Head row 1 shows while hurtAnimTimer runs. The timer counts down here, so it
                // only advances when customUpdate runs.
                this.headFrameY = 1;

                hurtAnimTimer -= elapsedTimeMilliseconds;
                if (hurtAnimTimer <= 0)
                {
                    hurtAnimTimer = 0;
                }
            }
            /* Head Frame Y - End */

            /* FX - Start */
            if (this.InAirDodge)
            {
                // While dodging, a trail particle rotated to the dodge direction spawns whenever
                // more than 25 ms have built up.
                this.dodgeFXTimer += elapsedTimeMilliseconds;
                if (dodgeFXTimer > 25) //40fps
                {
                    ParticleFactory.getInstance().MakeGenericParticle(
                        this.Center + this.airDodgeDirection * 4, Vector2.Zero, texture, new Rectangle(118, 192, 80, 80),
                        5.0f, 1.04f, 60, 5, Entity.Vector2ToRadians(airDodgeDirection), 0.0f,
                        new Vector2(40.0f, 40.0f), 1, 0, false, 0.0f, Color.White);

                    this.dodgeFXTimer = 0;
                }
            }
            else
            {
                this.dodgeFXTimer = 0;
            }
            /* FX - End */
        }

        //DRAW FUNCTION | START
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //Rival Body (Lowest Level).
            spriteBatch.Draw(texture, new Vector2(this.damageOffset)
                + Center, new Rectangle(this.bodyFrameX * 32, this.bodyFrameY * 32, 32, 32),
                Color.White, this.RotationInRadians, new Vector2(16, 8), 4.0f, this.SpriteEffects_Body, 0);

            //Layer Zero: Behind Weapon.
            spriteBatch.Draw(texture, new Vector2(this.damageOffset)
                + ArmPivot_B, new Rectangle(this.weaponNumber_Back * 32, 128, 32, 64),
                new Color(192, 192, 192), ArmRotation, new Vector2(16, 50),
                4.0f, SpriteEffects_Weapon, 0);

            //Rival Head (Middle Level).
            spriteBatch.Draw(texture, new Vector2(this.damageOffset) 
                + Center + HeadOffset, new Rectangle(HeadFrameX * 32, this.headFrameY * 32, 32, 32),
                Color.White, 0, new Vector2(16, 16), 4.0f, SpriteEffects.None, 0);

            //Layer Zero: InFront of Weapon.
            spriteBatch.Draw(texture, new Vector2(this.damageOffset)
                + ArmPivot_F, new Rectangle(this.weaponNumber_Front * 32, 128, 32, 64),
                Color.White, ArmRotation, new Vector2(16, 50),
                4.0f, SpriteEffects_Weapon, 0);

            // The draws above are layered as body, back-arm weapon tinted grey at 192, head, then
            // front-arm weapon. Each is offset by damageOffset and scaled 4x, so a 32-pixel cell
            // covers 128 pixels. Only the body uses RotationInRadians, and the weapons pivot at
            // (16, 50) within their 32-by-64 cells. The base drawing comes last.
            base.customDraw(spriteBatch);
        }
        //DRAW FUNCTION | END

        enum AvoidState
        {
            /// <summary>
            /// AvoidAll allows both the ground jump and air dodges, JumpsOnly allows only the
            /// ground jump, and NoAvoid turns off both the bullet scan and avoidAttack.
            /// </summary>
            AvoidAll,
            JumpsOnly,
            NoAvoid
        }

        enum RivalBossState
        {
            /// <summary>
            /// Values are cast to and from int, so Idle must stay 0 and the five attacks 1 to 5:
            /// Idle picks Random.Next(1, 6), and lastBossState stores the state as an int.
            /// </summary>
            Idle,
            Rockets,
            Mines,
            Sword,
            Combo,
            Airstrike
        }
    }
}
