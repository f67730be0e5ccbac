/*
 * Drives a boss enemy that idles on the ground and then picks one of five attack patterns at
 * random (rocket jumps, mine launches, sword rushes, a run-and-gun combo and an airstrike), never
 * the same one twice in a row. Each frame customUpdate advances any air dodge, scans player
 * bullets that may trigger avoidAttack, steps the current pattern's attackPhase state machine,
 * runs the base update, clamps the boss inside the arena rectangle, and refreshes animation and
 * hitboxes. All patterns share attackTimer, shotTimer, attackPhase and shotCounter, and the
 * BossState setter zeroes them on every transition. Reset, which the constructor also calls, loads
 * difficulty tuning and builds the hitboxes that customUpdate moves. The drawing members derive
 * body, head and arm frames from velocity, dodge state and the player's position.
 */
using Microsoft.Xna.Framework.Input;
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace RenneVel
{
    /// <summary>
    /// Timers in this class are compared against the elapsedTimeMilliseconds passed to
    /// customUpdate, so durations are measured in milliseconds rather than frames.
    /// </summary>
    public class CHALLENGE_B_Rival : Boss
    {
        /// <summary>
        /// Controls how the boss reacts to player attacks: AvoidAll may jump or air-dodge,
        /// JumpsOnly allows only the grounded jump, and NoAvoid skips both the bullet scan in
        /// customUpdate and avoidAttack itself.
        /// </summary>
        private enum AvoidState
        {
            AvoidAll,
            JumpsOnly,
            NoAvoid
        }

        /// <summary>
        /// Idle is pinned to 0 and the attacks take 1 to 5, so the roll Game1.RandomNumber.Next(1,
        /// 6) in the Idle case, whose upper bound is exclusive, can only yield an attack; a new
        /// state needs that roll widened.
        /// </summary>
        private enum RivalBossState
        {
            Idle = 0,
            Rockets,
            Mines,
            Sword,
            Combo,
            Airstrike
        }

        /// <summary>
        /// Single sprite sheet for the body, head, arms, weapons and every particle this class
        /// spawns; it is loaded in the constructor after Reset has run.
        /// </summary>
        Texture2D texture;
        /// <summary>
        /// Two 64 by 64 hitboxes created by Reset and moved each update: hbTop follows the head at
        /// Center plus HeadOffset, and hbMiddle sits on Center.
        /// </summary>
        E_HitBox hbTop;
        E_HitBox hbMiddle;
        /// <summary>
        /// How long the head shows its hurt row after TakeDamage.
        /// </summary>
        const int HURT_TIME_MILSEC = 350;

        //ANIM
        int bodyAnimTimer = 0;
        /// <summary>
        /// Column and row of the 32 by 32 body cell on the sheet; row 2 holds standing and walking
        /// poses and row 3 the airborne and dodge poses. Frame 2 of row 2 is the standing pose.
        /// </summary>
        int bodyFrameX = 2;
        int bodyFrameY = 2;
        /// <summary>
        /// Accumulates time during an air dodge so that a trail particle is emitted every 25 ms.
        /// </summary>
        int dodgeFXTimer = 0;
        int headFrameY = 0;
        int hurtAnimTimer = 0;

        //ARENA CONSTRAINTS
        int ARENA_MIN_X = 4 * Game1.TileSize;
        /// <summary>
        /// Arena bounds in world pixels, as multiples of Game1.TileSize; the boss centre is clamped
        /// into this rectangle at the end of each update, and attacks steer and bounce against
        /// these edges.
        /// </summary>
        int ARENA_MAX_X = 41 * Game1.TileSize;
        int ARENA_MIN_Y = 2 * Game1.TileSize;
        int ARENA_MAX_Y = 21 * Game1.TileSize;

        //AI
            //Boss state and attack
            int lastBossState = (int)RivalBossState.Idle;
            /// <summary>
            /// lastBossState is written only by the BossState setter and remembers the most recent
            /// non-idle pattern, so Idle's reroll loop can exclude it; it starts as Idle, which no
            /// roll can produce, so the first pick is unrestricted.
            /// </summary>
            private RivalBossState bossState = RivalBossState.Idle;
            /// <summary>
            /// attackTimer, shotTimer, attackPhase and shotCounter are scratch values shared by
            /// every pattern, and their meaning changes per pattern: for example, shotCounter
            /// counts fired rockets upward but counts remaining sword rushes and pistol shots
            /// downward.
            /// </summary>
            int attackTimer = 0;
            int shotTimer = 0;
            int attackPhase = 0;
            int shotCounter = 0;

            //Avoidance
            AvoidState avoidState = AvoidState.AvoidAll;
            /// <summary>
            /// A player bullet whose centre lies within this many pixels of the boss centre
            /// triggers avoidAttack.
            /// </summary>
            int DODGE_RADIUS = 320;
            /// <summary>
            /// After a successful avoidance roll the bullet scan pauses for this long, so a single
            /// bullet does not cause a reaction every frame.
            /// </summary>
            int DODGE_COOLDOWN_MILSEC = 250;
            /// <summary>
            /// The dodge vector is turned by a random whole-degree angle from -16 to 15, because
            /// Random.Next excludes its upper bound.
            /// </summary>
            int DODGE_VECTOR_VARIANCE_IN_DEG = 16;
            int dodgeCooldownTimer = 0;
            /// <summary>
            /// Countdown between warning beeps during the airstrike build-up; Reset zeroes it so
            /// the first beep plays at once.
            /// </summary>
            int sfxTimer = 0;

            //Off-kilter
            int PRE_ATTACK_WARNING =          500; //Important - give the player a second to react before the boss attacks.
            /// <summary>
            /// Reset overwrites this and most of the tuning values below for each difficulty level.
            /// The initializers only remain for values a case does not assign.
            /// </summary>
            int AVOID_CHANCE =                75;  //general chance to avoid being hit. Higher is better. 100 = always avoid.

            //Rocket attack
            int ROCKET_RUN_SPEED = 12;
            int ROCKET_GROUND_TIME = 250;       //Time spent on the ground between jumps
            int ROCKET_NUM_OF_ATTACKS = 5;		   //The boss makes this many rocket jumps before returning home
            /// <summary>
            /// Jump strength is drawn from MIN up to MAX minus one and then negated, because
            /// negative Y is upward in these screen coordinates.
            /// </summary>
            int ROCKET_JUMP_POWER_MIN = 20;         //Height of jump
            int ROCKET_JUMP_POWER_MAX = 25;         //Height of jump
            bool ROCKET_LEAD_SHOTS = true;		//Rocket shots target the player's jump if TRUE or his current position if FALSE

            //Mines attack
            int MINES_ATTACK_TIME_MIN =            320;     //How quickly the boss launches mines, with variance.
            /// <summary>
            /// The delay between mines is drawn from 320 to 639 ms.
            /// </summary>
            int MINES_ATTACK_TIME_MAX =            640;     //How quickly the boss launches mines, with variance.
            int MINES_NUM_OF_ATTACKS =             8;

            //Sword attack
            int SWORD_RUSH_TIME =               500;	    //Time spent rushing at the target before pausing.
            /// <summary>
            /// Each rush aims at the player's centre offset by up to 80 pixels on each axis.
            /// </summary>
            int SWORD_RUSH_TARGET_VARIANCE =    80;
            int SWORD_PAUSE_TIME_SHORT =        20;     //Time spent in the pause during a rush, in milliseconds
            int SWORD_PAUSE_TIME_LONG =         800;    //Time spent at the finish of a sequence, in milliseconds.
            /// <summary>
            /// The number of rushes per sequence is drawn from SWORD_RUSHES_MIN up to
            /// MAX_CONSECUTIVE_AIR_DODGES inclusive. With both at 3, as on Hard and VeryHard, every
            /// sequence has exactly 3 rushes.
            /// </summary>
            int SWORD_RUSHES_MIN =              2;      //Minimum # of rushes per sequence; may be incremented for balance purposes
                                                        //What the boss does if the player gets too close.
            int SWORD_ATTACK_RADIUS =           300;    //If the player gets this close to the boss, he shoots an energy projectile at the player.
            int SWORD_REFLECT_RADIUS =          400;    //If something gets this close (and it isn't a player melee attack), he shoots an energy projectile back at the offender.
            int SWORD_REFLECT_CHANCE =          80;     //Not guaranteed, this chance rolls to see whether or not the boss acts to attack.
            /// <summary>
            /// The cooldown between sword projectiles is drawn from 80 to 159 ms and held in
            /// shotTimer, which TakeDamage also reads and sets.
            /// </summary>
            int SWORD_COOLDOWN_MIN =            80;     //Min time between melee energy attacks.
            int SWORD_COOLDOWN_MAX =            160;    //Max time between melee energy attacks.

            //Combo attack
            int COMBO_RUN_SPEED =               16;     //How fast the boss runs during the combo attack.
            int COMBO_PISTOL_COOLDOWN_SHORT =   128;    //How quickly the boss can fire back to back pistol bullets.
            int COMBO_PISTOL_COOLDOWN_LONG =    800;    //How quickly the boss actually fires.
            /// <summary>
            /// Burst length is drawn with Random.Next(MIN, MAX), so MAX itself is never reached: on
            /// Easy a burst is 3 or 4 shots.
            /// </summary>
            int COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3; //The minimum # of shots that duel pistol bosses fire before a long break. Can be varied
            int COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8; //The maximum # of shots that duel pistol bosses fire before a long break.
            /// <summary>
            /// Pixel range of the random offset added on each axis to the player's centre before
            /// aiming.
            /// </summary>
            int COMBO_PISTOL_SHOT_VARIANCE =    80;     //How likely the boss is to miss the player.
            int COMBO_DURATION =                6400;    //How long the boss keeps running and shooting

            //Airstrike attack
            int AIRSTRIKE_WARNING =             750;    //Time between player experiencing activation cue and boss attacks
            /// <summary>
            /// The build-up flare lasts AIRSTRIKE_WARNING; after the strike is spawned, a fixed
            /// 1500 ms wait and then this pause pass before the boss returns to Idle.
            /// </summary>
            int AIRSTRIKE_POST_PAUSE =          250;    //Time after boss attacks

            //Dodge behavior
            int airDodgeTimer = 0;
            /// <summary>
            /// Dashes allowed before touching the ground again. The count refills to
            /// MAX_CONSECUTIVE_AIR_DODGES whenever the boss is grounded and not dashing, and the
            /// Mines and Combo patterns cap it at 1.
            /// </summary>
            int airDodgesLeft = 3;
            /// <summary>
            /// An air dodge lasts 300 ms. During it, customUpdate overwrites Velocity with
            /// airDodgeDirection times AIR_DODGE_SPEED every frame.
            /// </summary>
            int AIR_DODGE_DURATION_MILSEC = 300;
            int AIR_DODGE_SPEED = 18;
            int MAX_CONSECUTIVE_AIR_DODGES = 3;
            /// <summary>
            /// Unit vector of the current dash. It is kept after the dash ends if the timer is
            /// cleared directly, as the Sword pattern does.
            /// </summary>
            Vector2 airDodgeDirection = Vector2.Zero;
            /// <summary>
            /// Last arm angle computed while the player was alive; ArmRotation returns it unchanged
            /// once the player is dying, so the arms freeze in place.
            /// </summary>
            float storedArmRotation = 0;

        /// <summary>
        /// Every pattern switch goes through this setter. It saves the outgoing pattern unless that
        /// pattern was Idle, then zeroes the four shared scratch values so the new pattern starts
        /// at phase 0 with empty timers.
        /// </summary>
        private RivalBossState BossState {
            get {
                return bossState;
            } set {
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

        /// <summary>
        /// Sets body size and combat flags first. Reset then overwrites Health and MAX_HEALTH with
        /// the values for the four listed difficulty levels, so 1800 only remains for any other
        /// level.
        /// </summary>
        public CHALLENGE_B_Rival() : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;
            this.width = 48;
            this.height = 126;
            this.Health = 1800;
            this.MAX_HEALTH = 1800;
            this.Weight = 3f;
            this.ignoreAllCollisions = true;
            this.Knockback = 25;
            this.Invincible = false;
            this.Unflinching = true;
            this.moneyWorth = 125;
            this.Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        /// <summary>
        /// Unit vector from the boss centre to the player's centre, or the zero vector when the two
        /// centres coincide, because normalizing a zero vector would produce NaN components.
        /// </summary>
        private Vector2 NORMALIZED_VECTOR_FACING_PLAYER_ONE
        {
            get
            {
                var vector = Game1.Player.Center - this.Center;
                if (vector != Vector2.Zero)
                {
                    vector.Normalize();
                }
                return vector;
            }
        }

        /// <summary>
        /// Integer midpoint of the arena bounds, rounded down when the span is odd.
        /// </summary>
        protected int ARENA_CENTER_X
        {
            get
            {
                return (ARENA_MAX_X - ARENA_MIN_X) / 2 + ARENA_MIN_X;
            }
        }

        protected int ARENA_CENTER_Y
        {
            get
            {
                return (ARENA_MAX_Y - ARENA_MIN_Y) / 2 + ARENA_MIN_Y;
            }
        }

        /// <summary>
        /// Starts a timed dash along dodgeDirection. It refuses a zero direction, a dash already in
        /// progress, or an empty dash budget, so dashes cannot be chained beyond airDodgesLeft.
        /// Only the direction, timer, effects and budget change here; customUpdate applies the
        /// movement each frame.
        /// </summary>
        private void airDodge(Vector2 dodgeDirection)
        {
            if (dodgeDirection == Vector2.Zero)
            {
                return;
            }
            if (InAirDodge)
            {
                return;
            }
            if (airDodgesLeft <= 0)
            {
                return;
            }
            // Normalized here so dash speed depends only on AIR_DODGE_SPEED and not on the length
            // of the caller's vector.
            dodgeDirection.Normalize();
            this.airDodgeDirection = dodgeDirection;
            this.airDodgeTimer = AIR_DODGE_DURATION_MILSEC;

            // Two one-off effect particles from the sheet mark the start of the dash: the first is
            // rotated to the dash angle and the second is unrotated.
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, texture,
                new Rectangle(0, 192, 66, 80), 5, 1.035f, 160, 12, Vector2ToRadians(this.airDodgeDirection), 0, new Vector2(33, 48), 1, 
                0, false, 0, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, texture,
                new Rectangle(66, 192, 52, 52), 5, 1.09f, 128, 14, 0, 0, new Vector2(26, 26), 1,
                0, false, 0, Color.White);
            MIRIZOAudioEngine.GetInstance().PlaySound("playerDash");

            airDodgesLeft--;
        }
        /// <summary>
        /// True while airDodgeTimer is positive. This one test decides dash movement, the doubled
        /// base update, rotated drawing, and whether the dash budget may refill.
        /// </summary>
        private bool InAirDodge
        {
            get
            {
                if (this.airDodgeTimer > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Given the direction of something coming at the other thing, avoid it if possible.
        /// "something" = attack (EntityDirection).
        /// "other thing" = boss (Velocity).
        /// "dodge" = avoid.
        /// </summary>
        /// <param name="attackDirection"></param>
        private void avoidAttack(Vector2 attackDirection)
        {
            // The order of the checks matters: NoAvoid exits before the random roll, and a failed
            // AVOID_CHANCE roll exits before the cooldown is set, so after a miss the scan rolls
            // again on the next frame.
            if (avoidState == AvoidState.NoAvoid)
            {
                return; //Do not avoid
            }
            if (!Game1.GetRandomBool(this.AVOID_CHANCE))
            {
                return;
            }
            // The cooldown is set before the branch, so even a JumpsOnly state that declines to
            // dash still pauses the scan for DODGE_COOLDOWN_MILSEC.
            this.dodgeCooldownTimer = DODGE_COOLDOWN_MILSEC;

            // Jumps horizontal attacks, else dodges
            if (onGround && Math.Abs(attackDirection.X) > Math.Abs(attackDirection.Y))
            {
                // A grounded boss jumps over attacks that travel more horizontally than
                // vertically, with an upward speed from 21 to 30.
                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                this.Velocity.Y = Game1.RandomNumber.Next(-30, -20);
            } else
            {
                // Attacks met while airborne, or attacks that travel mostly vertically, are
                // handled by dashing, which JumpsOnly forbids.
                if (avoidState == AvoidState.JumpsOnly)
                {
                    return;
                }

                // Turns the attack vector a quarter turn so the dash crosses its path, with the
                // sign of X choosing the side. Example: a bullet moving right, (1, 0), rotated by
                // -90 degrees gives (0, -1), and one moving left, (-1, 0), rotated by +90 degrees
                // also gives (0, -1), so horizontal shots are dodged upward.
                if (attackDirection.X > 0)
                {
                    attackDirection = Vector2.Transform(attackDirection, Matrix.CreateRotationZ(MathHelper.ToRadians(-90f)));
                }
                else
                {
                    attackDirection = Vector2.Transform(attackDirection, Matrix.CreateRotationZ(MathHelper.ToRadians(90f)));
                }

                //Flip direction at arena edges
                if (this.Center.Y < ARENA_MIN_Y + 256)
                {
                    // Within 256 pixels of the top bound the whole vector is reversed, so the dash
                    // heads down instead of into the ceiling.
                    attackDirection *= -1;
                }
                // The horizontal part is mirrored when it points into a side wall less than 256
                // pixels away.
                if (attackDirection.X < 0 && this.Center.X < ARENA_MIN_X + 256 ||
                    attackDirection.X > 0 && this.Center.X > ARENA_MAX_X - 256)
                {
                    attackDirection.X *= -1;
                }

                // A random tilt of -16 to 15 degrees keeps repeated dodges from following
                // identical lines.
                attackDirection = Vector2.Transform(attackDirection, 
                    Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-DODGE_VECTOR_VARIANCE_IN_DEG, DODGE_VECTOR_VARIANCE_IN_DEG))));
                // airDodge may still refuse, for instance when no dashes are left, and then the
                // cooldown above is the only effect.
                this.airDodge(attackDirection);
            }
        }

        /// <summary>
        /// Reapplies the tuning for Game1.DifficultyLevel, rebuilds both hitboxes through
        /// EntityFactory, refills the dash budget, runs the base reset and clears animation state.
        /// Values not assigned in a case keep their field initializers or whatever an earlier Reset
        /// set.
        /// </summary>
        public override void Reset()
        {
            this.sfxTimer = 0;
            // Harder levels raise health, dodge speed, avoid and reflect chances and both run
            // speeds, and shorten the pre-attack warning from 750 ms on Easy to 500 ms on
            // VeryHard.
            switch (Game1.DifficultyLevel) {
                case DifficultyLevel.Easy: {
                    this.Health = 1200;
                    this.MAX_HEALTH = 1400;
                    this.AIR_DODGE_SPEED = 15;
                    this.PRE_ATTACK_WARNING = 750;
                    this.AVOID_CHANCE = 60;
                    this.SWORD_REFLECT_CHANCE = 60;
                    this.ROCKET_NUM_OF_ATTACKS = 4;
                    this.ROCKET_LEAD_SHOTS = false;
                    this.MINES_NUM_OF_ATTACKS = 6;
                    this.SWORD_RUSH_TIME = 450;
                    this.SWORD_PAUSE_TIME_LONG = 900;
                    this.SWORD_RUSHES_MIN = 2;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 5;
                    this.ROCKET_RUN_SPEED = 9;
                    this.COMBO_RUN_SPEED = 11;
                    break;
                }
                case DifficultyLevel.Normal: {
                    this.Health = 1400;
                    this.MAX_HEALTH = 1500;
                    this.AIR_DODGE_SPEED = 15;
                    this.PRE_ATTACK_WARNING = 700;
                    this.AVOID_CHANCE = 65;
                    this.SWORD_REFLECT_CHANCE = 70;
                    this.ROCKET_NUM_OF_ATTACKS = 5;
                    this.ROCKET_LEAD_SHOTS = false;
                    this.MINES_NUM_OF_ATTACKS = 7;
                    this.SWORD_RUSH_TIME = 450;
                    this.SWORD_PAUSE_TIME_LONG = 900;
                    this.SWORD_RUSHES_MIN = 2;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 3;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 7;
                    this.ROCKET_RUN_SPEED = 10;
                    this.COMBO_RUN_SPEED = 13;
                    break;
                }
                case DifficultyLevel.Hard: {
                    this.Health = 1500;
                    this.MAX_HEALTH = 1600;
                    this.AIR_DODGE_SPEED = 16;
                    this.PRE_ATTACK_WARNING = 600;
                    this.AVOID_CHANCE = 70;
                    this.SWORD_REFLECT_CHANCE = 80;
                    this.ROCKET_NUM_OF_ATTACKS = 4;
                    this.ROCKET_LEAD_SHOTS = true;
                    this.MINES_NUM_OF_ATTACKS = 8;
                    this.SWORD_RUSH_TIME = 500;
                    this.SWORD_PAUSE_TIME_LONG = 850;
                    this.SWORD_RUSHES_MIN = 3;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 4;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8;
                    this.ROCKET_RUN_SPEED = 12;
                    this.COMBO_RUN_SPEED = 15;
                    break;
                }
                case DifficultyLevel.VeryHard: {
                    this.Health = 1600;
                    this.MAX_HEALTH = 1700;
                    this.AIR_DODGE_SPEED = 18;
                    this.PRE_ATTACK_WARNING = 500;
                    this.AVOID_CHANCE = 75;
                    this.SWORD_REFLECT_CHANCE = 85;
                    this.ROCKET_NUM_OF_ATTACKS = 5;
                    this.ROCKET_LEAD_SHOTS = true;
                    this.MINES_NUM_OF_ATTACKS = 9;
                    this.SWORD_RUSH_TIME = 600;
                    this.SWORD_PAUSE_TIME_LONG = 750;
                    this.SWORD_RUSHES_MIN = 3;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN = 5;
                    this.COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX = 8;
                    this.ROCKET_RUN_SPEED = 14;
                    this.COMBO_RUN_SPEED = 17;
                    break;
                }
            }

            // New hitboxes are made on each Reset, and customUpdate positions them every frame.
            hbTop = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hbMiddle = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            this.airDodgesLeft = MAX_CONSECUTIVE_AIR_DODGES;
            this.airDodgeDirection = Vector2.Zero;
            this.airDodgeTimer = 0;
            base.Reset();
            // Set after base.Reset. Idle only picks an attack once attackTimer exceeds 500 and
            // counts only grounded time, so from Idle the next attack waits more than 1500 ms on
            // the ground.
            attackTimer = -1000;
            resetAnimations();
        }

        /// <summary>
        /// Runs one frame of the boss in this order: dash movement and budget refill, the bullet
        /// scan with its cooldown, the pattern state machine, the base update (twice while
        /// dashing), arena clamping, animation, and hitbox placement.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //In air dodge takes priority
            if (InAirDodge)
            {
                // While dashing, the timer counts down and Velocity is forced to the dash vector
                // every frame, overriding whatever the pattern set. When the timer runs out the
                // direction is cleared, so the final frame's velocity is zero.
                this.airDodgeTimer -= elapsedTimeMilliseconds;
                if (this.airDodgeTimer <= 0)
                {
                    this.airDodgeTimer = 0;
                    this.airDodgeDirection = Vector2.Zero;
                }
                this.Velocity = airDodgeDirection * AIR_DODGE_SPEED;
            }
            else if (onGround)
            {
                // The budget refills only on the ground and never during a dash.
                airDodgesLeft = MAX_CONSECUTIVE_AIR_DODGES;
            }

            //Otherwise, avoid attacks - cooldown before checking
            if (dodgeCooldownTimer > 0)
            {
                // Counting down and scanning are exclusive, so no scan happens on the frame the
                // cooldown reaches zero.
                this.dodgeCooldownTimer -= elapsedTimeMilliseconds;
                if (dodgeCooldownTimer <= 0)
                {
                    this.dodgeCooldownTimer = 0;
                }
            }
            else if (avoidState != AvoidState.NoAvoid)
            {
                // avoidState is assigned inside the pattern switch below, so this scan uses the
                // value left by the previous frame. Only the first PlayerBullet found within
                // DODGE_RADIUS is handled, and its velocity is passed as the attack direction.
                foreach (Entity e in EntityFactory.ActiveEntities)
                {
                    if (e is PlayerBullet)
                    {
                        var diff = e.Center - this.Center;
                        if (diff.Length() < DODGE_RADIUS)
                        {
                            avoidAttack(e.Velocity);
                            break;
                        }
                    } 
                }
            }

            //The actual boss AI
            switch (bossState)
            {
                // Idle counts only grounded time and, after more than 500 ms, shows a burst effect
                // and rolls a new attack. It also restores Weight to 3 after the rocket return hop
                // lowered it, and it disables avoidance.
                case RivalBossState.Idle:
                    Weight = 3;
                    avoidState = AvoidState.NoAvoid;
                    if (onGround)
                    {
                        // Horizontal speed decays by 15 percent per frame, so the boss slides to a
                        // stop.
                        this.Velocity.X = this.Velocity.X * 0.85f;

                        //State selection
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 500)
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, texture,
                                new Rectangle(66, 192, 52, 52), 5, 1.09f, 128, 14, 0, 0, new Vector2(26, 26), 1,
                                0, false, 0, Color.White);
                            ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);

                            // Rerolls until the result differs from lastBossState, so no pattern
                            // repeats back to back; with five choices, each roll has at least a
                            // four in five chance to finish the loop.
                            int rolledBossState = lastBossState;
                            while(rolledBossState == lastBossState)
                            { 
                                rolledBossState = Game1.RandomNumber.Next(1, 6);
                            }
                            // Going through the setter resets the shared scratch values, so
                            // attackTimer restarts at zero for the new pattern's warning.
                            this.BossState = (RivalBossState)rolledBossState;
                        }
                    }
                    break;
                
                // Rocket phases: 0 warning; 1 start running toward the arena centre; 2 hop
                // repeatedly and fire one rocket near each apex; 3 hop back toward the centre; 4
                // on landing, leap high in the opposite direction; 5 fire a rocket barrage while
                // moving slowly in the air; then Idle on landing.
                case RivalBossState.Rockets:
                    avoidState = AvoidState.JumpsOnly; //only dodges trivial arcs - ignores stuff that seems like it'll clearly hit

                    //Pre-attack warning
                    if (this.attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            shotCounter = 0;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }

                    //Set velocity toward arena center
                    else if (attackPhase == 1)
                    {
                        // The running direction is chosen once here; phase 2 only reverses it at
                        // the walls.
                        if (this.Center.X > ARENA_CENTER_X)
                        {
                            this.Velocity.X = -ROCKET_RUN_SPEED;
                        } else
                        {
                            this.Velocity.X = ROCKET_RUN_SPEED;
                        }
                        attackPhase++;
                    }

                    //Run around on floor, jump every X ms (with variance) and fire rockets
                    else if (attackPhase == 2)
                    {
                        if (this.onGround)
                        {
                            // Clearing shotTimer on the ground re-arms the single apex shot for
                            // the next jump.
                            shotTimer = 0;
                            // Reverses within 16 pixels of a side bound while still moving toward
                            // it, so the boss turns around before the arena clamp stops it.
                            if (this.Velocity.X > 0 && this.MaxX > ARENA_MAX_X - 16 ||
                                this.Velocity.X < 0 && this.MinX < ARENA_MIN_X + 16)
                            {
                                this.Velocity.X *= -1;
                            }

                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > ROCKET_GROUND_TIME)
                            {
                                // shotCounter counts fired rockets, so once ROCKET_NUM_OF_ATTACKS
                                // rockets are out the boss stops jumping and moves to phase 3 on
                                // its next ground check.
                                if (shotCounter >= ROCKET_NUM_OF_ATTACKS)
                                {
                                    attackPhase++;
                                } else
                                {
                                    MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                    this.Velocity.Y = -Game1.RandomNumber.Next(ROCKET_JUMP_POWER_MIN, ROCKET_JUMP_POWER_MAX);
                                    attackTimer = 0;
                                }
                            }
                        } else if (Math.Abs(this.Velocity.Y) < 2 && shotTimer == 0)
                        {
                            // Fires when vertical speed drops below 2, that is near the jump apex.
                            // Setting shotTimer to 100 afterwards blocks further shots until
                            // landing clears it.
                            Vector2 shootVector;
                            if (ROCKET_LEAD_SHOTS)
                            {
                                // Leading shots aim at the player's centre plus its velocity
                                // scaled by a random 20 to 25, so a moving player is aimed ahead
                                // of.
                                shootVector = Game1.Player.Center + Game1.Player.Velocity * Game1.RandomNumber.Next(20, 26) - this.Center;
                                if (shootVector != Vector2.Zero)
                                {
                                    shootVector.Normalize();
                                }
                            } else
                            {
                                shootVector = this.NormalizedVectorFacingPlayer;
                            }
                            // The rocket spawns one unit along the aim vector from the muzzle,
                            // which depends on the rocket arm length and the current ArmRotation.
                            EntityFactory.getInstance().makeE_RivalRocket(this.muzzlePosition + shootVector, shootVector);
                            ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(this.muzzlePosition, shootVector);
                            shotTimer = 100;
                            shotCounter++;
                        }
                    }

                    //Return home
                    else if (attackPhase == 3)
                    {
                        // Lighter weight for the return hop; Idle resets it to 3.
                        this.Weight = 2f;
                        shotCounter = 0;
                        // A quick hop at horizontal speed 30 toward the arena centre.
                        this.Velocity.Y = -16;
                        MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                        if (this.Center.X > ARENA_CENTER_X)
                        {
                            this.Velocity.X = -30;
                        }
                        else
                        {
                            this.Velocity.X = 30;
                        }
                        attackPhase++;
                    }

                    else if (attackPhase == 4)
                    {
                        if (this.onGround)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                            this.Velocity.Y = -35;
                            // On landing, the horizontal direction is reversed at a fixed speed of
                            // 16, combined with a strong jump of -35.
                            if (this.Velocity.X < 0)
                            {
                                this.Velocity.X = 16;
                            }
                            else
                            {
                                this.Velocity.X = -16;
                            }
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }

                    //Rocket barrage
                    else if (attackPhase == 5)
                    {
                        // Fires only while vertical speed is under 12 in either direction, the
                        // slower part of the arc. attackTimer starts at 0 here, so the first
                        // rocket leaves as soon as that holds; later gaps are 40 to 159 ms.
                        if (Math.Abs(this.Velocity.Y) < 12)
                        {
                            this.attackTimer -= elapsedTimeMilliseconds;
                            if (attackTimer <= 0)
                            {
                                Vector2 shootVector;
                                if (ROCKET_LEAD_SHOTS)
                                {
                                    shootVector = Game1.Player.Center + Game1.Player.Velocity * Game1.RandomNumber.Next(20, 26) - this.Center;
                                    if (shootVector != Vector2.Zero)
                                    {
                                        shootVector.Normalize();
                                    }
                                } else
                                {
                                    shootVector = this.NormalizedVectorFacingPlayer;
                                }
                                EntityFactory.getInstance().makeE_RivalRocket(this.muzzlePosition + shootVector, shootVector);
                                ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(this.muzzlePosition, shootVector);
                                attackTimer = Game1.RandomNumber.Next(40, 160);
                            }
                        }

                        if (this.onGround)
                        {
                            this.BossState = RivalBossState.Idle;
                        }
                    }
                    break;

                // Mine phases: 0 warning; 1 slow down and launch MINES_NUM_OF_ATTACKS mines; 2
                // wait 2500 ms; 3 remove leftover mines and explosions; then Idle.
                case RivalBossState.Mines:
                    this.avoidState = AvoidState.AvoidAll;
                    // The cap runs after the grounded refill and after the bullet scan, so at the
                    // end of each frame at most one dash remains in the budget.
                    if (this.airDodgesLeft > 1)
                    {
                        this.airDodgesLeft = 1; //don't go into a run with 3 dodges.
                    }

                    //Pre-attack warning
                    if (this.attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            shotCounter = 0;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }

                    //Place mines in area until capacity met
                    else if (attackPhase == 1)
                    {
                        // On the ground the boss slows by 15 percent a frame and snaps to zero
                        // below 2. If it is airborne with no horizontal speed, it drifts 8 to the
                        // left or right at random.
                        if (onGround)
                        {
                            this.Velocity.X *= 0.85f;
                            if (Math.Abs(Velocity.X) < 2)
                            {
                                this.Velocity.X = 0;
                            }
                        } else if (Velocity.X == 0)
                        {
                            if (Game1.GetRandomBool())
                            {
                                Velocity.X = 8;
                            } else
                            {
                                Velocity.X = -8;
                            }
                        }

                        // attackTimer is 0 when this phase starts, so the first mine launches on
                        // the first frame with any elapsed time; later launches wait 320 to 639
                        // ms.
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer < 0)
                        {
                            Vector2 mineTarget;
                            // Half of the mines go to a random point kept 128 pixels inside the
                            // side bounds, 256 below the top and 128 above the bottom; the others
                            // go to the player's current centre.
                            if (Game1.GetRandomBool()) //random position or player position
                            {
                                mineTarget = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + 128, ARENA_MAX_X - 128), 
                                    Game1.RandomNumber.Next(ARENA_MIN_Y + 256, ARENA_MAX_Y - 128));
                            } else
                            {
                                mineTarget = Game1.Player.Center;
                            }

                            EntityFactory.getInstance().makeE_RivalMine(this.muzzlePosition, mineTarget);
                            shotCounter++;
                            attackTimer = Game1.RandomNumber.Next(MINES_ATTACK_TIME_MIN, MINES_ATTACK_TIME_MAX);
                        }
                        // Checked every frame of this phase, so the phase ends on the frame the
                        // last mine is launched.
                        if (shotCounter >= MINES_NUM_OF_ATTACKS)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }

                    //Post attack pause
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 2500) //wait for all mines to explode
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }

                    //Mop up any remaining mines/mine explosions
                    else if (attackPhase == 3)
                    {
                        // Every active E_RivalMine and EB_RivalMine_Explosion is marked dead
                        // before the next pattern starts.
                        foreach (Entity e in EntityFactory.ActiveEntities)
                        {
                            if (e is EB_RivalMine_Explosion || e is E_RivalMine)
                            {
                                e.Alive = false;
                            }
                        }
                        this.BossState = RivalBossState.Idle;
                    }

                    break;
                
                // Sword pattern: while attackPhase is above 0, the boss counters nearby threats
                // with sword projectiles. The phases run two rush sequences, 1 to 4 and 11 to 14,
                // each a random number of dashes at the player separated by 20 ms pauses and
                // closed by a long pause, and phase 21 then returns to Idle.
                case RivalBossState.Sword:
                    IJCHUDEngine.GetInstance().Persist();
                    // Avoidance is off for the whole pattern, and TakeDamage also skips
                    // avoidAttack while attackPhase is above 0.
                    this.avoidState = AvoidState.NoAvoid;

                    //Katana reflect
                    if (this.shotTimer > 0)
                    {
                        // shotTimer is the counterattack cooldown here. TakeDamage reads and sets
                        // it as well, so katana counters and projectile counters share one
                        // cooldown.
                        this.shotTimer -= elapsedTimeMilliseconds;
                        if (this.shotTimer <= 0)
                        {
                            this.shotTimer = 0;
                        }
                    } else if (attackPhase > 0)
                    {
                        //Attack anyone near
                        var diff = Game1.Player.Center - this.Center;
                        // A player closer than SWORD_ATTACK_RADIUS is answered without a chance
                        // roll: a sword projectile starts 80 pixels toward the player and travels
                        // at 12 along the same line.
                        if (diff.Length() < SWORD_ATTACK_RADIUS)
                        {
                            EntityFactory.getInstance().makeE_RivalSword(this.Center + this.NORMALIZED_VECTOR_FACING_PLAYER_ONE * 80, this.NORMALIZED_VECTOR_FACING_PLAYER_ONE * 12);
                            shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN, SWORD_COOLDOWN_MAX);
                        } else
                        {
                            //Reflect things coming close.
                            foreach (Entity e in EntityFactory.ActiveEntities)
                            {
                                // Otherwise, any player bullet within SWORD_REFLECT_RADIUS, except
                                // the listed melee, flame and explosion types, may be countered,
                                // and the cooldown restarts whether or not the
                                // SWORD_REFLECT_CHANCE roll succeeds. The loop does not stop at
                                // the first match, so several bullets in one frame each get a
                                // roll.
                                if (e is PlayerBullet)
                                {
                                    if (e is PlayerBullet_KatanaReflect || e is PlayerBullet_Melee ||
                                        e is PlayerBullet_ChainsawBlade || e is PlayerBullet_ChainsawBase_P1 ||
                                        e is PlayerBullet_Flamethrower || e is PlayerBullet_Explosion || e is PlayerBullet_Katana)
                                    {
                                        continue; //ignore these attacks
                                    }
                                    var diff2 = e.Center - this.Center;
                                    if (diff2.Length() <= SWORD_REFLECT_RADIUS)
                                    {
                                        // The aim is the bullet's centre jittered by -64 to 63
                                        // pixels per axis, so counters do not always head straight
                                        // at the bullet.
                                        var target = e.Center + new Vector2(Game1.RandomNumber.Next(-64, 64), Game1.RandomNumber.Next(-64, 64)) - this.Center;
                                        target.Normalize();
                                        if (Game1.GetRandomBool(SWORD_REFLECT_CHANCE))
                                        {
                                            EntityFactory.getInstance().makeE_RivalSword(this.Center + target * 80, target * 12);
                                        }
                                        shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN, SWORD_COOLDOWN_MAX);
                                    }
                                }
                            }
                        }
                    }

                    //Pre-attack warning
                    if (this.attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            shotCounter = Game1.RandomNumber.Next(SWORD_RUSHES_MIN, MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;
                            this.attackPhase++;
                        }
                    }

                    //Step 1: Dodge in the general direction of the player
                    else if (this.attackPhase == 1)
                    {
                        // The dash target is the player's centre plus -80 to 79 pixels per axis,
                        // measured from the boss centre. airDodge normalizes it and spends one
                        // dash from the budget, or does nothing if it refuses.
                        this.airDodge(Game1.Player.Center + new Vector2(Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE, SWORD_RUSH_TARGET_VARIANCE),
                                Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE, SWORD_RUSH_TARGET_VARIANCE))
                         - this.Center);
                        this.attackTimer = 0;
                        this.attackPhase++;
                    }
                    //Step 2: Dodge forever until take over
                    else if (this.attackPhase == 2)
                    {
                        // Rewriting the timer every frame keeps InAirDodge true, so the dash lasts
                        // SWORD_RUSH_TIME instead of 300 ms. Clearing it directly at the end
                        // bypasses customUpdate's path that zeroes airDodgeDirection, so the
                        // direction survives. If airDodge refused in phase 1, this still forces a
                        // dash along whatever airDodgeDirection holds.
                        this.airDodgeTimer = 999;
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= SWORD_RUSH_TIME)
                        {
                            this.attackTimer = 0;
                            // Each finished rush takes one from the count, and at zero the
                            // sequence ends with the long pause.
                            this.shotCounter--;
                            if (shotCounter <= 0)
                            {
                                this.attackPhase = 4;
                            } else
                            {
                                this.attackPhase = 3;
                            }
                            this.airDodgeTimer = 0;
                        }
                    }
                    //Step 3: Pause - then return to step 1
                    else if (this.attackPhase == 3)
                    {
                        this.attackTimer += elapsedTimeMilliseconds;
                        // The short pause lasts 20 ms. A grounded boss refills its dash budget
                        // during it, because InAirDodge is false.
                        if (this.attackTimer >= SWORD_PAUSE_TIME_SHORT)
                        {
                            this.attackTimer = 0;
                            this.attackPhase = 1;
                        }
                    }
                    //Step 4: Long pause at end of sequence, then "phase 2" of patten for a moment
                    else if (this.attackPhase == 4)
                    {
                        // Horizontal speed decays by 7.5 percent a frame during the long pause.
                        this.Velocity.X *= 0.925f;
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (this.attackTimer >= SWORD_PAUSE_TIME_LONG)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            shotCounter = Game1.RandomNumber.Next(SWORD_RUSHES_MIN, MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;
                            // Jumping to 11 runs the second rush sequence with the freshly rolled
                            // count; phases 11 to 14 mirror 1 to 4, except that 14 leads to 21.
                            this.attackPhase = 11;
                        }
                    }

                    //Step 1: Dodge in the general direction of the player
                    else if (this.attackPhase == 11)
                    {
                        this.airDodge(Game1.Player.Center + new Vector2(Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE, SWORD_RUSH_TARGET_VARIANCE),
                                Game1.RandomNumber.Next(-SWORD_RUSH_TARGET_VARIANCE, SWORD_RUSH_TARGET_VARIANCE))
                         - this.Center);
                        this.attackTimer = 0;
                        this.attackPhase++;
                    }
                    //Step 2: Dodge forever until take over
                    else if (this.attackPhase == 12)
                    {
                        this.airDodgeTimer = 999;
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= SWORD_RUSH_TIME)
                        {
                            this.attackTimer = 0;
                            this.shotCounter--;
                            if (shotCounter <= 0)
                            {
                                this.attackPhase = 14;
                            }
                            else
                            {
                                this.attackPhase = 13;
                            }
                            this.airDodgeTimer = 0;
                        }
                    }
                    //Step 3: Pause - then return to step 1
                    else if (this.attackPhase == 13)
                    {
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (this.attackTimer >= SWORD_PAUSE_TIME_SHORT)
                        {
                            this.attackTimer = 0;
                            this.attackPhase = 11;
                        }
                    }
                    //Step 4: Long pause at end of sequence
                    else if (this.attackPhase == 14)
                    {
                        this.Velocity.X *= 0.925f;
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (this.attackTimer >= SWORD_PAUSE_TIME_LONG)
                        {
                            shotCounter = Game1.RandomNumber.Next(SWORD_RUSHES_MIN, MAX_CONSECUTIVE_AIR_DODGES + 1);
                            attackTimer = 0;
                            this.attackPhase = 21;
                        }
                    }

                    else if (attackPhase == 21)
                    {
                        // Phase 21 only hands control back to Idle through the setter, which
                        // clears the shared values.
                        this.BossState = RivalBossState.Idle;
                    }
                    break;

                // Combo phases: 0 warning; 1 run toward the arena centre and roll a burst size; 2
                // run, fire pistol bursts and leap away from the walls for COMBO_DURATION; 3 a 300
                // ms pause; then Idle.
                case RivalBossState.Combo:
                    this.avoidState = AvoidState.AvoidAll;
                    // Capped every frame as in Mines, so at most one dash remains in the budget at
                    // the end of each frame.
                    if (this.airDodgesLeft > 1)
                    {
                        this.airDodgesLeft = 1; //unify move start count
                    }

                    //Pre-attack warning
                    if (this.attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            attackTimer = 0;
                            this.attackPhase++;
                        }
                    }

                    //Start running with the intent of firing
                    else if (this.attackPhase == 1)
                    {
                        if (this.Center.X > ARENA_CENTER_X)
                        {
                            this.Velocity.X = -COMBO_RUN_SPEED;
                        }
                        else
                        {
                            this.Velocity.X = COMBO_RUN_SPEED;
                        }
                        shotCounter = Game1.RandomNumber.Next(COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN, COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX);
                        attackTimer = 0;
                        attackPhase++;
                    }

                    //Run and shoot periodically. Jump away near walls
                    else if (this.attackPhase == 2)
                    {
                        // The duration check does not return, so the rest of phase 2 still runs on
                        // the frame the duration expires.
                        attackTimer += elapsedTimeMilliseconds;
                        if (this.attackTimer >= COMBO_DURATION)
                        {
                            this.attackTimer = 0;
                            this.attackPhase++;
                        }

                        //Restart running in a random direction if stopped
                        if (this.Velocity.X == 0)
                        {
                            // A boss with no horizontal speed restarts at COMBO_RUN_SPEED in a
                            // random direction.
                            this.Velocity.X = COMBO_RUN_SPEED;
                            if (Game1.GetRandomBool())
                            {
                                this.Velocity.X *= -1;
                            }
                        }

                        //Shoot pistol
                        this.shotTimer -= elapsedTimeMilliseconds;
                        // shotTimer is 0 from the setter, so the first shot fires as soon as phase
                        // 2 begins.
                        if (shotTimer <= 0)
                        {
                            // The aim point is the player's centre jittered by -80 to 79 pixels
                            // per axis, then turned into a unit vector from the boss centre.
                            var target = Game1.Player.Center + 
                                new Vector2(Game1.RandomNumber.Next(-COMBO_PISTOL_SHOT_VARIANCE, COMBO_PISTOL_SHOT_VARIANCE),
                                            Game1.RandomNumber.Next(-COMBO_PISTOL_SHOT_VARIANCE, COMBO_PISTOL_SHOT_VARIANCE)) -
                                this.Center;
                            if (target != Vector2.Zero)
                            {
                                target.Normalize();
                            }
                            EntityFactory.getInstance().makeEB_RivalPistol(this.muzzlePosition,
                                target);
                            // The muzzle flare direction adds the boss's own velocity to the aim,
                            // so the flare trails with the movement.
                            ParticleFactory.getInstance().MakeP_RevolverFlare(this.muzzlePosition, target + Velocity);
                            this.shotCounter--;
                            // When a burst is spent, the gun rests 800 ms and rolls the next burst
                            // size; otherwise the next shot follows after 128 plus -40 to 39, that
                            // is 88 to 167 ms.
                            if (shotCounter <= 0)
                            {
                                shotTimer = COMBO_PISTOL_COOLDOWN_LONG;
                                shotCounter = Game1.RandomNumber.Next(COMBO_PISTOL_CONSECUTIVE_SHOTS_MIN, COMBO_PISTOL_CONSECUTIVE_SHOTS_MAX);
                            }
                            else
                            {
                                shotTimer = COMBO_PISTOL_COOLDOWN_SHORT + Game1.RandomNumber.Next(-40, 40);
                            }
                        }

                        //Change direction near walls
                        if (onGround)
                        {
                            // On the ground, speed is reset to the full run speed in its current
                            // direction, undoing any slowdown.
                            if (this.Velocity.X < 0)
                            { this.Velocity.X = -COMBO_RUN_SPEED; }
                            if (this.Velocity.X > 0)
                            { this.Velocity.X = COMBO_RUN_SPEED; }

                            // Within 320 pixels of a wall while heading into it, the boss leaps
                            // with a vector from Entity.GetRandomVector2 scaled by 28; the two
                            // calls use mirrored ranges for the two walls.
                            if (this.Velocity.X > 0 && this.MaxX > ARENA_MAX_X - 320)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(35, 55) * 28;
                            }
                            if (this.Velocity.X < 0 && this.MinX < ARENA_MIN_X + 320)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(-55, -35) * 28;
                            }
                        }
                        else
                        {
                            // In the air the check triggers only 8 pixels from the wall, and the
                            // leap vector is scaled by 35, with ranges mirrored relative to the
                            // grounded case.
                            if (Velocity.X > 0 && MaxX > ARENA_MAX_X - 8)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(-40, -20) * 35;
                            }
                            if (Velocity.X < 0 && MinX < ARENA_MIN_X + 8)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                Velocity = Entity.GetRandomVector2(20, 40) * 35;
                            }
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        // A fixed 300 ms wind-down before Idle.
                        if (attackTimer >= 300)
                        {
                            this.BossState = RivalBossState.Idle;
                        }
                    }

                    break;

                // Airstrike phases: 0 warning; 1 flare and beeping for AIRSTRIKE_WARNING; 2 spawn
                // one airstrike covering the arena bounds; 3 wait 1500 ms; 4 wait
                // AIRSTRIKE_POST_PAUSE; then Idle. With the VeryHard 500 ms warning, the pattern
                // lasts about 500 + 750 + 1500 + 250 = 3000 ms.
                case RivalBossState.Airstrike:
                    this.avoidState = AvoidState.NoAvoid;
                    // Velocity is zeroed every frame before the base update, so this pattern never
                    // moves the boss itself.
                    this.Velocity = Vector2.Zero;

                    //Pre-attack warning
                    if (this.attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= PRE_ATTACK_WARNING)
                        {
                            //Important - give the player a second to react before the boss attacks.
                            attackTimer = 0;
                            this.attackPhase++;
                        }
                    }

                    //Flare effect around boss
                    else if (this.attackPhase == 1)
                    {
                        this.shotTimer += elapsedTimeMilliseconds;
                        // Spawns one flare particle every 83 ms, from (int)(1000f / 12f), placed
                        // 224 pixels up and to the left of the centre and drifting at (-1, -1).
                        if (shotTimer >= (int)(1000f / 12f))
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(this.Center + new Vector2(-224, -224), new Vector2(-1, -1), this.texture,
                                new Rectangle(318, 192, 70, 60), 4, 1f, 255, 16, 0, 0, new Vector2(35, 30), 1,
                                0, false, 0, Color.White);
                            shotTimer = 0;
                        }

                        this.attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= this.AIRSTRIKE_WARNING)
                        {
                            shotTimer = 0;
                            this.attackTimer = 0;
                            this.attackPhase++;
                        }
                        // The beep timer runs on its own, replaying the sound every 50 to 149 ms.
                        // sfxTimer is only zeroed by Reset, so its value carries over between
                        // airstrikes.
                        this.sfxTimer -= elapsedTimeMilliseconds;
                        if (sfxTimer <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("beepBeep3");
                            sfxTimer = Game1.RandomNumber.Next(50, 150);
                        }
                    }
                    
                    //Attack!
                    else if (this.attackPhase == 2)
                    {
                        // Runs once, since the phase advances on the same frame; the airstrike
                        // entity receives the four arena bounds.
                        EntityFactory.getInstance().makeE_RivalAirstrike(this.ARENA_MIN_X, this.ARENA_MAX_X, 
                            this.ARENA_MIN_Y, this.ARENA_MAX_Y);
                        this.attackPhase++;
                    }

                    //Wait for a moment
                    else if (this.attackPhase == 3)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 1500)
                        {
                            this.attackTimer = 0;
                            this.attackPhase++;
                        }
                    }

                    //Short pause before returning to idle
                    else if (this.attackPhase == 4)
                    {
                        this.attackTimer += elapsedTimeMilliseconds;
                        if (this.attackTimer >= this.AIRSTRIKE_POST_PAUSE)
                        {
                            this.BossState = RivalBossState.Idle;
                        }
                    }
                    break;
            }

            // Called after the pattern logic, so it sees the velocity this frame's pattern set.
            base.customUpdate(elapsedTimeMilliseconds);

            if (InAirDodge)
            {
                // During a dash the base update runs a second time and damageOffset changes sign,
                // which alternates the draw offset used by customDraw on each dashing frame.
                base.customUpdate(elapsedTimeMilliseconds);
                this.damageOffset *= -1;
            }
            
            // Clamping happens after all movement, so the boss centre never ends a frame outside
            // the arena rectangle.
            if (this.Center.X < this.ARENA_MIN_X)
            {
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
            
            // Animation runs after clamping and before the hitboxes are placed; the top hitbox
            // uses HeadOffset, which depends on the bodyFrameX just chosen.
            updateAnimations(elapsedTimeMilliseconds);
            hbTop.Center = this.Center + HeadOffset;
            hbMiddle.Center = this.Center;
        }

        /// <summary>
        /// Spawns one blood particle from the sheet, starting 24 pixels along velocity from gibPos
        /// and moving at 4 to 15 times velocity, with an initial scale of 3.0 to 5.4 from Next(30,
        /// 55) / 10.
        /// </summary>
        private void makeBloodGib(Vector2 gibPos, Vector2 velocity)
        {
            float initScale = Game1.RandomNumber.Next(30, 55) / 10f;

            ParticleFactory.getInstance().MakeGenericParticle(gibPos + velocity * 24,
                velocity * Game1.RandomNumber.Next(4, 16), this.texture, new Rectangle(246, 296, 12, 12), initScale, 0.975f, 
                224, 6, 0f, 0f, new Vector2(6f, 6f), 1, 0, false, 1f, Color.White);
        }

        /// <summary>
        /// Reacts to a hit before passing it to the base class. During active Sword phases a katana
        /// hit may trigger a sword counter; otherwise katana or laser hits call avoidAttack. It
        /// also spawns blood once per frame, shakes the sprite and starts the hurt head frame.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            //Reflect katana attacks during the sword attack
            if (this.BossState == RivalBossState.Sword && this.attackPhase > 0)
            {
                //Test for katana attack - special handling to ensure performing the attacks get a reflect as needed
                if (Game1.Player.CurrentWeapon == WeaponType.Katana && this.shotTimer <= 0)
                {
                    // A counter needs both the katana equipped and the shared shotTimer at zero,
                    // and the cooldown restarts whether or not the reflect roll fires a
                    // projectile.
                    if (Game1.GetRandomBool(SWORD_REFLECT_CHANCE))
                    {
                        EntityFactory.getInstance().makeE_RivalSword(this.Center + this.NormalizedVectorFacingPlayer * 80, this.NormalizedVectorFacingPlayer * 12);
                    }
                    shotTimer = Game1.RandomNumber.Next(SWORD_COOLDOWN_MIN, SWORD_COOLDOWN_MAX);
                }
            } else if (Game1.Player.CurrentWeapon == WeaponType.Katana || Game1.Player.CurrentWeapon == WeaponType.Laser)
            {
                // The vector from the player to the boss is passed as the attack direction. A
                // player level with the boss therefore gives a mostly horizontal vector, and a
                // grounded boss jumps when avoidance is allowed and the roll passes.
                avoidAttack(this.Center - Game1.Player.Center);
            }

            // Because playedFxThisFrame is checked and then set, several hits processed while the
            // flag stays true spawn only one set of four gibs.
            if (!this.playedFxThisFrame)
            {
                for (int n = 0; n < 4; n++)
                {
                    makeBloodGib(this.Center, Entity.GetRandom360Vector2());
                }
                this.playedFxThisFrame = true;
            }
            this.manualDamageShudder();
            this.hurtAnimTimer = HURT_TIME_MILSEC;
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Spawns the outro entity at the boss centre, passing whether the player stands to the
        /// left, before the base death handling runs.
        /// </summary>
        protected override void Die()
        {
            if (Game1.Player.Center.X < this.Center.X)
            {
                EntityFactory.getInstance().makeWE_Rival_Outro(this.Center, true);
            } else
            {
                EntityFactory.getInstance().makeWE_Rival_Outro(this.Center, false);
            }
            base.Die();
        }

        //ANIMATION STUFF

        private float RotationInRadians
        {
            get
            {
                // The body tilts to the dash angle only while dashing; otherwise it stays upright.
                if (this.InAirDodge)
                {
                    return Vector2ToRadians(this.airDodgeDirection);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Below 2 units of horizontal speed the body faces the player; faster than that it faces
        /// its direction of travel. It is flipped horizontally when facing left.
        /// </summary>
        private SpriteEffects SpriteEffects_Body
        {
            get
            {
                if (Math.Abs(this.Velocity.X) < 2)
                {
                    if (Game1.Player.Center.X < this.Center.X)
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
                    if (this.Velocity.X < 0)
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

        /// <summary>
        /// Arm sprites use the opposite flip from the body: they are unflipped when the player is
        /// to the left, and they depend only on the player's side, not on movement.
        /// </summary>
        private SpriteEffects SpriteEffects_Weapon
        {
            get
            {
                if ((Game1.Player.Center - this.Center).X < 0)
                {
                    return SpriteEffects.None;
                }
                else
                {
                    return SpriteEffects.FlipHorizontally;
                }
            }
        }

        /// <summary>
        /// Picks one of nine head frames in three groups of three. The base is 1, 4 or 7 depending
        /// on whether the player is above, level with or below the boss (beyond 0.4 on the unit
        /// vector), then it moves down or up by one when the player is more than 0.3 to the left or
        /// right. Example: a vector of (-0.7, -0.7) gives 1 and then 0; (1, 0) gives 5; coinciding
        /// centres give frame 4.
        /// </summary>
        private int HeadFrameX
        {
            get
            {
                int frameOut = 4;
                var vector = this.NORMALIZED_VECTOR_FACING_PLAYER_ONE;
                if (vector.Y < -.4f)
                {
                    //facing upward
                    frameOut = 1;
                } else if (vector.Y > .4f)
                {
                    //facing downward
                    frameOut = 7;
                } else
                {
                    //facing straight ahead
                    frameOut = 4;
                }
                if (vector.X < -.3f)
                {
                    frameOut--;
                }
                else if (vector.X > .3f)
                {
                    frameOut++;
                }
                return frameOut;
            }
        }

        /// <summary>
        /// Places the head relative to the body centre. During a dash it sits 48 pixels along the
        /// rotated up direction. Otherwise it sits 56 pixels up, shifted 10 toward the direction of
        /// travel when moving faster than 2, and on the ground it is raised a further 4 or 8 pixels
        /// on walk frames 3, 4, 6 and 7 to follow the bob.
        /// </summary>
        private Vector2 HeadOffset
        {
            get
            {
                var vector = Vector2.Zero;
                if (InAirDodge)
                {
                    // Rotating (0, -48) by the dash angle keeps the head on top of the rotated
                    // body.
                    vector = Vector2.Transform(new Vector2(0, -48), 
                        Matrix.CreateRotationZ(RotationInRadians));
                }
                else if (onGround)
                {
                    vector = new Vector2(0, -56);
                    switch (bodyFrameX)
                    {
                        case 0:
                            vector.Y += 0;
                            break;
                        case 1:
                            vector.Y += 0;
                            break;
                        case 2:
                            vector.Y += 0;
                            break;
                        case 3:
                            vector.Y += -4;
                            break;
                        case 4:
                            vector.Y += -8;
                            break;
                        case 5:
                            vector.Y += 0;
                            break;
                        case 6:
                            vector.Y += -4;
                            break;
                        case 7:
                            vector.Y += -8;
                            break;
                        case 8:
                            vector.Y += 0;
                            break;
                    }
                    if (Velocity.X > 2)
                    {
                        vector.X = 10;
                    }
                    if (Velocity.X < -2)
                    {
                        vector.X = -10;
                    }
                } else
                {
                    vector = new Vector2(0, -56);
                    if (Velocity.X > 2)
                    {
                        vector.X = 10;
                    }
                    if (Velocity.X < -2)
                    {
                        vector.X = -10;
                    }
                }
                return vector;
            }
        }

        /// <summary>
        /// Computes and caches the arm angle while the player is alive; once the player is dying,
        /// the cached value is returned so the arms hold their last pose. muzzlePosition reads this
        /// getter, so firing positions follow the same angle.
        /// </summary>
        private float ArmRotation
        {
            get
            {
                if (!Game1.Player.Dying)
                {
                    // During the airstrike the arms point 90 degrees toward the side the body
                    // faces; during the sword pattern they point away from the player, 180 degrees
                    // added; otherwise they aim straight at the player.
                    if (this.BossState == RivalBossState.Airstrike)
                    {
                        if (SpriteEffects_Body == SpriteEffects.None)
                        {
                            this.storedArmRotation = MathHelper.ToRadians(90f);
                        }
                        else
                        {
                            this.storedArmRotation = MathHelper.ToRadians(-90f);
                        }
                    } else if (this.BossState == RivalBossState.Sword)
                    {
                        this.storedArmRotation = Vector2ToRadians(Game1.Player.Center - this.Center) + 
                            MathHelper.ToRadians(180f);
                    } else
                    {
                        this.storedArmRotation = Vector2ToRadians(Game1.Player.Center - this.Center);
                    }
                }
                return this.storedArmRotation;
            }
        }

        /// <summary>
        /// Pivot for the back arm, 16 pixels toward the player's side of the centre and 24 pixels
        /// up; the upward offset is dropped during a dash.
        /// </summary>
        private Vector2 ArmPivot_B
        {
            get
            {
                var vector = Vector2.Zero;
                if (this.NORMALIZED_VECTOR_FACING_PLAYER_ONE.X < 0)
                {
                    vector = new Vector2(-16, -24);
                }
                else
                {
                    vector = new Vector2(16, -24);
                }
                if (InAirDodge)
                {
                    vector.Y = 0;
                }
                return this.Center + vector;
            }
        }

        /// <summary>
        /// Mirror of ArmPivot_B, 16 pixels to the side away from the player; muzzlePosition starts
        /// from this pivot.
        /// </summary>
        private Vector2 ArmPivot_F
        {
            get
            {
                var vector = Vector2.Zero;
                if (this.NORMALIZED_VECTOR_FACING_PLAYER_ONE.X < 0)
                {
                    vector = new Vector2(16, -24);
                }
                else
                {
                    vector = new Vector2(-16, -24);
                }
                if (InAirDodge)
                {
                    vector.Y = 0;
                }
                return this.Center + vector;
            }
        }

        /// <summary>
        /// Column of the front arm's weapon in the 32 by 64 strip at y 128 of the sheet for the
        /// current pattern, with -1 for Idle and Airstrike.
        /// </summary>
        private int weaponNumber_Front
        {
            get
            {
                int weap = -1;
                switch (this.BossState)
                {
                    case RivalBossState.Mines:
                        weap = 2;
                        break;
                    case RivalBossState.Rockets:
                        weap = 1;
                        break;
                    case RivalBossState.Sword:
                        weap = 3;
                        break;
                    case RivalBossState.Combo:
                        weap = 0;
                        break;
                    default:
                        weap = -1;
                        break;
                }
                return weap;
            }
        }

        /// <summary>
        /// Column of the back arm's weapon, with -1 for Idle, Rockets and Sword; Combo draws column
        /// 0 in both hands.
        /// </summary>
        private int weaponNumber_Back
        {
            get
            {
                int weap = -1;
                switch (this.BossState)
                {
                    case RivalBossState.Mines:
                        weap = 6;
                        break;
                    case RivalBossState.Combo:
                        weap = 0;
                        break;
                    case RivalBossState.Airstrike:
                        weap = 4;
                        break;
                    default:
                        weap = -1;
                        break;
                }
                return weap;
            }
        }

        /// <summary>
        /// Distance in pixels from the front pivot to the muzzle along the arm: 124 for rockets, 64
        /// for mines, 84 for the combo pistol, and 0 otherwise, which puts the muzzle on the pivot.
        /// </summary>
        private int weaponLength
        {
            get
            {
                int weap = 0;
                switch (this.BossState)
                {
                    case RivalBossState.Rockets:
                        weap = 64 + 60;
                        break;
                    case RivalBossState.Mines:
                        weap = 64;
                        break;
                    case RivalBossState.Combo:
                        weap = 64 + 20;
                        break;
                    default:
                        weap = 0;
                        break;
                }
                return weap;
            }
        }

        /// <summary>
        /// Rotates (0, -weaponLength) by ArmRotation and adds it to the front pivot, so the muzzle
        /// is measured straight along the arm. Example: with the rocket length of 124 and a
        /// rotation of 0, the muzzle lies 124 pixels directly above the pivot.
        /// </summary>
        private Vector2 muzzlePosition
        {
            get
            {
                return this.ArmPivot_F + Vector2.Transform(new Vector2(0, -weaponLength), Matrix.CreateRotationZ(ArmRotation));
            }
        }

        /// <summary>
        /// Returns the animation fields to the standing body frame and clears all animation timers;
        /// Reset calls this.
        /// </summary>
        private void resetAnimations()
        {
            bodyFrameX = 2;
            bodyAnimTimer = 0;
            bodyFrameY = 2;
            dodgeFXTimer = 0;
            headFrameY = 0;
            hurtAnimTimer = 0;
        }

        /// <summary>
        /// Chooses the body frame column and row from movement, applies the hurt head row and emits
        /// dash trail particles; customUpdate calls this every frame after clamping.
        /// </summary>
        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            if (InAirDodge)
            {
                bodyFrameY = 3;
                // The dot product of the player-facing vector with the dash direction picks the
                // dash pose: under 0.3 in size means a sideways dash relative to the player (frame
                // 1), negative means dashing away (frame 0), and positive means dashing toward the
                // player (frame 2).
                var dot = Vector2.Dot(NORMALIZED_VECTOR_FACING_PLAYER_ONE, airDodgeDirection);
                if (Math.Abs(dot) < .3f)
                {
                    //perpendicular to dodge
                    bodyFrameX = 1;
                } else if (dot < 0)
                {
                    //facing away; means face dodge direction
                    bodyFrameX = 0;
                } else
                {
                    //facing forward
                    bodyFrameX = 2;
                }
            } else if (onGround)
            {
                bodyFrameY = 2;
                // Under 2 units of horizontal speed the boss stands on frame 2, or on frame 1
                // while Idle; the walk timer is cleared so that walking restarts cleanly.
                if (Math.Abs(Velocity.X) < 2)
                {
                    bodyFrameX = 2;
                    bodyAnimTimer = 0;
                    if (this.BossState == RivalBossState.Idle)
                    {
                        bodyFrameX = 1; //hands behind back
                    }
                }
                else
                {
                    //walk cycle - not using "walking"
                    if (bodyFrameX < 3)
                    {
                        // Walking cycles frames 3 to 8 at about 12 frames per second, advancing
                        // once 83.3 ms have accumulated; coming from a standing frame, the cycle
                        // starts at 3.
                        bodyFrameX = 3;
                    }
                    if (bodyFrameX > 8)
                    {
                        bodyFrameX = 8;
                    }
                    bodyAnimTimer += elapsedTimeMilliseconds;
                    if (bodyAnimTimer > 1000f / 12f)
                    {
                        bodyFrameX++;
                        if (bodyFrameX > 8)
                        {
                            bodyFrameX = 3;
                        }
                        bodyAnimTimer = 0;
                    }
                }
            }
            else
            {
                //in air
                bodyFrameY = 3;
                // In the air the boss shows apex frame 8 when vertical speed is under 4, rising
                // frame 6 otherwise when moving up, and falling frame 7 when moving down.
                if (Math.Abs(Velocity.Y) < 4)
                {
                    bodyFrameX = 8; //apex of jump
                }
                else if (Velocity.Y < 0)
                {
                    bodyFrameX = 6;
                }
                else
                {
                    bodyFrameX = 7;
                }
            }
            // Keeps the body row within rows 2 and 3 of the sheet.
            if (bodyFrameY < 2)
            {
                bodyFrameY = 2; //don't go below normal row for body
            }
            if (bodyFrameY > 3)
            {
                bodyFrameY = 3;
            }

            // The airstrike always shows the standing pose, overriding any choice made above.
            if (this.BossState == RivalBossState.Airstrike)
            {
                bodyFrameX = 2;
                bodyFrameY = 2;
            }

            headFrameY = 0;
            // The head uses row 1 while hurtAnimTimer, set by TakeDamage, is still running.
            if (hurtAnimTimer > 0)
            {
                headFrameY = 1;
                hurtAnimTimer -= elapsedTimeMilliseconds;
                if (hurtAnimTimer <= 0)
                {
                    hurtAnimTimer = 0;
                }
            }

            if (InAirDodge)
            {
                dodgeFXTimer += elapsedTimeMilliseconds;
                // Emits a trail particle every 25 ms of dashing, rotated to the dash angle; the
                // timer is cleared when not dashing, so the next dash waits a full 25 ms for its
                // first trail.
                if (dodgeFXTimer > 1000f / 40f)
                {
                    ParticleFactory.getInstance().MakeGenericParticle(this.Center + this.airDodgeDirection * 4, Vector2.Zero, texture,
                        new Rectangle(118, 192, 80, 80), 5, 1.04f, 60, 5, Vector2ToRadians(this.airDodgeDirection), 0, new Vector2(40, 40), 1,
                        0, false, 0, Color.White);
                    dodgeFXTimer = 0;
                }
            } else
            {
                dodgeFXTimer = 0;
            }
        }

        /// <summary>
        /// Draws at scale 4 from back to front: body, dimmed back arm, head, front arm, then the
        /// base drawing. Each piece is shifted by damageOffset on both axes, because new
        /// Vector2(float) fills X and Y with the same value.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The body origin (16, 8) puts the entity centre 8 source pixels, or 32 screen pixels,
            // below the top of the 32 by 32 cell, and the body rotates about that point during a
            // dash.
            spriteBatch.Draw(texture, new Vector2(damageOffset) + this.Center, new Rectangle(this.bodyFrameX * 32, this.bodyFrameY * 32, 32, 32),
                Color.White, this.RotationInRadians, new Vector2(16, 8), 4, this.SpriteEffects_Body, 0f);

            // Arms use origin (16, 50) in their 32 by 64 cell, so each sprite turns by ArmRotation
            // about that point at its pivot; the back arm is tinted to 192 grey.
            spriteBatch.Draw(texture, new Vector2(damageOffset) + this.ArmPivot_B, new Rectangle(this.weaponNumber_Back * 32, 128, 32, 64),
                new Color(192,192,192), this.ArmRotation, new Vector2(16, 50), 4, this.SpriteEffects_Weapon, 0);

            spriteBatch.Draw(texture, new Vector2(damageOffset) + this.Center + HeadOffset, new Rectangle(this.HeadFrameX * 32, this.headFrameY * 32, 32, 32),
                Color.White,  0, new Vector2(16, 16), 4, SpriteEffects.None, 0f);

            spriteBatch.Draw(texture, new Vector2(damageOffset) + this.ArmPivot_F, new Rectangle(this.weaponNumber_Front * 32, 128, 32, 64),
                Color.White, this.ArmRotation, new Vector2(16, 50), 4, this.SpriteEffects_Weapon, 0);
            
            base.customDraw(spriteBatch);
        }
    }
}
