/*
 * Runs the player character frame by frame. Each update reads gamepad, keyboard and mouse input
 * and turns it into running, jumps, wall jumps, airborne dodges, shooting and slow time. It then
 * steps the base entity, places three hitboxes along the body axis and rebuilds the sprite pose
 * from that state. Collision callbacks raise side flags during the base step; the next update
 * reads them for the squish test and then clears them. Health, energy, money, style and arcade
 * counters live here, and in couch co-op damage and slow-time energy come out of Game1.Player's
 * pools. A second update overload does the same frame using only the gamepad states passed to it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace RenneVel
{
	/// <summary>
	/// Many members are protected virtual, so a derived player can change dodge effects, firing,
	/// arm drawing, weapon switching and damage effects. The constructor calls the virtual
	/// customLoadContent, so an override of it runs before any derived constructor body.
	/// </summary>
	public class Player : Entity
	{
        //Player Hitbox stuff
        private const int HITBOX_DISTANCE_FROM_CENTER = 40;
        /// <summary>
        /// Top, middle and bottom hitboxes. updateHitboxes puts the middle one at Center and the
        /// other two HITBOX_DISTANCE_FROM_CENTER (40 px) either way along hitBoxVector.
        /// </summary>
        private PlayerHitBox hitBoxT;
        private PlayerHitBox hitBoxM;
        private PlayerHitBox hitBoxB;
        /// <summary>
        /// Updated once per player update, right after the hitboxes are placed for that frame.
        /// </summary>
        private PlayerDodgeDetector dodgeDetector;

        /// <summary>
        /// Unit body axis from feet toward head, (0, -1) when upright. It places the hitboxes and
        /// drives body, head, feet and shoulder placement in updateAnimations.
        /// </summary>
        private Vector2 hitBoxVector = new Vector2(0f, -1f);
        /// <summary>
        /// Holds the same three instances as the fields, in T, M, B order. The getter returns the
        /// live list, so callers see the boxes move every update.
        /// </summary>
        private List<PlayerHitBox> hitboxes = new List<PlayerHitBox>();
        public List<PlayerHitBox> GetHitboxes { get { return hitboxes; } }
        //end Player Hitbox stuff

        //Movement stuff
        private bool leftCollision = false;
        /// <summary>
        /// Side flags are raised by onCollision and the tile handlers during the base step. The
        /// next update reads them for the squish test, and each update clears them before its own
        /// base step.
        /// </summary>
        private bool rightCollision = false;
        private bool ceilingCollision = false;
        private bool floorCollision = false;
        /// <summary>
        /// Counts consecutive updates with both opposite sides blocked. The sixth such update in a
        /// row (more than MAX_SQUISHES_BEFORE_DEATH) kills the player, and any update without the
        /// pinch resets it to zero.
        /// </summary>
        private int squishCount = 0;
        private const int MAX_SQUISHES_BEFORE_DEATH = 5;

        /// <summary>
        /// Set only by left or right tile collisions with value 1 and cleared every update. With
        /// wall jumping enabled, it allows the wall jump and blocks the airborne dodge.
        /// </summary>
        private bool onWall = false;
        private float jumpTimer = 0.0f;
        /// <summary>
        /// A jump press sets jumpTimer to 60 and the value drains by elapsed milliseconds in the
        /// air. If the player is on the ground, or on a wall with wall jumping on, before it runs
        /// out, the buffered press still jumps.
        /// </summary>
        private const int JUMP_TIME = 60; //time player can hold A to jump higher
        /// <summary>
        /// Upward speeds for a ground jump (24) and a wall jump (21). A wall jump also sets a
        /// horizontal speed of 18 against the current direction of travel.
        /// </summary>
        private const int JUMP_POWER = 24;
        private const int WALLJUMP_POWER = 21;
        private const int WALLJUMP_SPEED = 18;
        /// <summary>
        /// Running speed is not clamped to this value. Each update above it multiplies Velocity.X
        /// by 0.8, so 16 plus a ground step of 1.6 gives 17.6, which drops to 14.08.
        /// </summary>
        private const float MAX_MOVE_SPEED = 16.0f;
        /// <summary>
        /// Added to Velocity.X on every update a direction is held, 1.6 on the ground and 1.25 in
        /// the air. Unlike deceleration, it is not scaled by EntityTimeSpeed.
        /// </summary>
        private const float ACCEL_SPEED_GROUND = 1.6f;
        private const float ACCEL_SPEED_AIR = 1.25f;
        /// <summary>
        /// Per-update decay factors used when no direction is held, scaled by EntityTimeSpeed. At
        /// time speed 1 a ground speed of 10 becomes 9; at time speed 0.5 it becomes 9.5.
        /// </summary>
        private const float DEACCEL_SPEED_GROUND = 0.9f;
        private const float DEACCEL_SPEED_AIR = 0.92f;
        /// <summary>
        /// Dodge length in milliseconds. dodge_persist drains it at 32.5% rate while jump is held,
        /// which stretches 140 ms to about 431 ms.
        /// </summary>
        private const int DODGE_TIME = 140;
        /// <summary>
        /// Component-wise scale for the unit dodge direction, so horizontal dashes are twice as
        /// fast as vertical ones. A unit diagonal (0.707, -0.707) becomes about (14.1, -7.1);
        /// Player_Rival instances get 10% more, (22, 11).
        /// </summary>
        private Vector2 DODGE_SPEED
        {
            get
            {
                if (this is Player_Rival)
                {
                    return new Vector2(20f, 10f) * 1.1f;
                }
                return new Vector2(20f, 10f);
            }
        }
        /// <summary>
        /// Each dodge update moves dodgeVector this fraction of the way to the steering target.
        /// From (20, 0) toward (0, -11.5), one step gives about (18.5, -0.86).
        /// </summary>
        private const float AIR_CONTROL = 0.075f; //<1.0  higher is more, lower is less
        /// <summary>
        /// Refilled on every update spent on the ground; each airborne dodge_initiate spends one.
        /// </summary>
        private const int MAX_DODGES = 3;

        /// <summary>
        /// Changed by running input (only while on the ground), by wall jumps, by TakeDamage and by
        /// Reset. It selects idle head frames, sprite flips, the shoot-button fallback direction
        /// and the knockback side.
        /// </summary>
        private bool facingRight = true;
        protected int dodgesRemaining = 0;
        /// <summary>
        /// Positive while dodging. InDodge, the hitbox axis, the second base step and the dodge
        /// animation all test it against zero.
        /// </summary>
        protected float dodgeTimer = 0.0f;
        /// <summary>
        /// Current dodge velocity, copied into Velocity on every dodge update and zeroed when
        /// dodge_persist ends the dodge.
        /// </summary>
        protected Vector2 dodgeVector = Vector2.Zero;
        //End Movement Stuff

		//Weapon Stuff
        protected float cooldownTimer = 0.0f;
        /// <summary>
        /// Chooses which saved loadout slot, Game1.CurrentData.Weapon1 or Weapon2, CurrentWeapon
        /// returns; switchWeapons flips it.
        /// </summary>
        public bool weapon1Selected = true;
        /// <summary>
        /// One instance of every weapon, indexed by casting WeaponType to int. The order filled in
        /// customLoadContent therefore has to match the enum's numeric order.
        /// </summary>
        protected List<Weapon> weaponList = new List<Weapon>();
        public WeaponType CurrentWeapon
        {
            get
            {
                if (weapon1Selected)
                {
                    return Game1.CurrentData.Weapon1;
                }
                return Game1.CurrentData.Weapon2;
            }
        }

        public string CurrentWeaponName
        {
            get
            {
                return weaponList[(int)CurrentWeapon].Name;
            }
        }

        /// <summary>
        /// Looks a weapon up by enum value, so it can name either loadout slot, not just the
        /// selected one.
        /// </summary>
        public string GetWeaponName(WeaponType type)
        {
            return weaponList[(int)type].Name;
        }
        //End Weapon Stuff

        //Health Stuff 
        private const int INVINCIBILITY_MILSEC = 500;
        /// <summary>
        /// Hurt timings in milliseconds. A non-fatal hit gives 300 ms of uncontrolled knockback,
        /// then 500 ms of invincibility stored as a negative hurtTimer. A fatal one flies for 575
        /// ms before the game-over state.
        /// </summary>
        private const int HURT_FLYING_MILSEC = 300;
        private const int DYING_FLYING_MILSEC = 575;
        private int healthBars = 6;
        /// <summary>
        /// Clamped to 6..12 bars, so MaxHealth ranges from 60 to 120; setting 14 stores 12 and
        /// setting 2 stores 6.
        /// </summary>
        public int HealthBars
        {
            get
            {
                return healthBars;
            }
            set
            {
                if (value > 12)
                    value = 12;
                if (value < 6)
                    value = 6;

                healthBars = value;
            }
        }

        private int health = 60;
        /// <summary>
        /// While current health is above 2, a change that would reach zero or below leaves 2
        /// instead, so reaching 0 takes a further reducing change from 2 or less. For example, 30
        /// minus 40 gives 2, then 2 minus 5 gives 0. Every result is then clamped to 0..MaxHealth.
        /// </summary>
        public int Health
        {
            get
            {
                return health;
            }
            set
            {
                if (health > 2)
                {
                    health = value;
                    if (health <= 0)
                    {
                        health = 2;
                    }
                }
                else
                {
                    health = value;
                }
                if (health <= 0)
                {
                    health = 0;
                }
                if (health > MaxHealth)
                {
                    health = MaxHealth;
                }
            }
        }
        
        /// <summary>
        /// Ten health points per health bar.
        /// </summary>
        public int MaxHealth
        {
            get
            {
                return healthBars * 10;
            }
        }

        /// <summary>
        /// Holds one of three phases. Positive is hurt or death flight with no player control,
        /// negative is post-hit invincibility counting up to zero, and zero is normal. TakeDamage
        /// ignores hits whenever it is non-zero.
        /// </summary>
        private int hurtTimer = 0;
        /// <summary>
        /// Knockback direction, scaled by the knockback amount in TakeDamage. Its X is flipped to
        /// push away from movement or facing, so knockback 20 gives (±20, -8).
        /// </summary>
        private Vector2 HURT_FLYING_VECTOR = new Vector2(1f, -0.4f);

        /// <summary>
        /// Set by die() and cleared only by Reset. While it is true, die() returns early, time
        /// control and pause or weapon-switch input are skipped, and the end of the hurt flight
        /// leads to game over.
        /// </summary>
        private bool dying = false;
        public bool Dying
        {
            get 
            { 
                return dying; 
            }
        }

        //End Health Stuff

        //Energy Stuff
        protected float ENERGY_DRAIN_SPEED = 0.18f;
        /// <summary>
        /// These are per-update steps, not per millisecond. With 30 energy, holding slow time
        /// empties it in about 167 updates at 0.18. Refilling from 0 past 30 takes about 273
        /// updates at 0.11, or 188 at the turbo rate of 0.16.
        /// </summary>
        protected float ENERGY_RCOVR_SPEED = 0.11f;
        protected float ENERGY_RCOVR_SPEED_TURBO = 0.16f;

        private int energyBars = 3;
        /// <summary>
        /// Clamped to 3..6 bars, so MaxEnergy ranges from 30 to 60.
        /// </summary>
        public int EnergyBars
        {
            get
            {
                return energyBars;
            }
            set
            {
                if (value > 6)
                    value = 6;
                if (value < 3)
                    value = 3;

                energyBars = value;
            }
        }

        private float energy = 30.0f;
        /// <summary>
        /// Hysteresis threshold: after energy hits zero, slow time stays locked until energy climbs
        /// above 30.
        /// </summary>
        protected float TIME_RESTRICTION_LIFTED_AT = 30.0f;
        /// <summary>
        /// The unlock test runs before the MaxEnergy clamp. With three bars (max 30), a step from
        /// 29.95 to 30.06 still lifts the restriction before energy is clamped back to 30.
        /// </summary>
        public float Energy
        {
            get
            {
                return energy;
            }
            set
            {
                energy = value;
                if (energy <= 0.0f)
                {
                    energy = 0.0f;
                    TimeRestricted = true;
                }
                if (energy > TIME_RESTRICTION_LIFTED_AT)
                {
                    TimeRestricted = false;
                }
                if (energy > MaxEnergy)
                {
                    energy = MaxEnergy;
                }
            }
        }

        private int MaxEnergy
        {
            get
            {
                return energyBars * 10;
            }
        }
        /// <summary>
        /// Public lock flag. Both update overloads read Game1.Player.TimeRestricted, so in co-op
        /// both players share player one's lock.
        /// </summary>
        public bool TimeRestricted = false;
        //End Energy Stuff
        //Camera Stuff
        private float cameraPushAmount = 0.0f;
        /// <summary>
        /// Floor for this player's EntityTimeSpeed. However far slow time pushes Game1.TimeSpeed
        /// down, the player runs at least at half speed.
        /// </summary>
        private const float MIN_TIME_SPEED = 0.5f;
        private const float CAM_PUSH_SPEED = 0.0075f;
        /// <summary>
        /// cameraPushAmount grows 0.005625 per held update up to 0.125, reached after 23 updates.
        /// On release it shrinks twice as fast and empties in 12 updates from full.
        /// </summary>
        private const float MAX_CAM_PUSH = 0.125f;
        //End Camera Stuff

        //Game Stat Stuff
        private int moneySavedThisMission = 0; //money collected before current level
        /// <summary>
        /// Level money is kept apart from banked mission money, so Reset drops only what the
        /// current attempt collected.
        /// </summary>
        private int moneyGainedThisLevel = 0; //money collected on current level
        /// <summary>
        /// Banks the current level's money into the mission total. It has to run before Reset for
        /// that money to survive Reset.
        /// </summary>
        public void SaveMoney()
        {
            moneySavedThisMission += moneyGainedThisLevel;
            moneyGainedThisLevel = 0;
        }
        /// <summary>
        /// Sum of banked mission money and money gained in the current level.
        /// </summary>
        public int TotalMoneyGainedThisLevel 
        {
            get
            {
                return moneyGainedThisLevel + moneySavedThisMission;
            }
        }
        /// <summary>
        /// Ignores zero or negative amounts. The HUD multiplier scales the amount and the int cast
        /// truncates, so 15 at a multiplier of 1.5 adds 22.
        /// </summary>
        public void AddStat_Money(int moneyAmount)
        {
            if (moneyAmount <= 0) { return; }
            moneyGainedThisLevel += (int)(moneyAmount * IJCHUDEngine.GetInstance().Multiplier);
            IJCHUDEngine.GetInstance().AddedMoney();
        }

        private int moneyCollectedThisArcadeModePlaythrough = 0;
        public int ArcadeMoneyTracker
        {
            get
            {
                return moneyCollectedThisArcadeModePlaythrough;
            }
        }
        /// <summary>
        /// One average style rank per arcade mission, filled by ArcadeModeClearedLevel at index
        /// level number minus one.
        /// </summary>
        private int[] arcadeStyleTracker = new int[7]; //7 missions
        public int[] ArcadeStyleTracker
        {
            get
            {
                return arcadeStyleTracker;
            }
        }
        /// <summary>
        /// Grows by Game1.ActualTimeElapsedMilliseconds in arcade games and is capped at 3,600,000
        /// ms, which is one hour.
        /// </summary>
        private int arcadeTimer = 0;
        public int ArcadeTimer
        {
            get
            {
                return arcadeTimer;
            }
        }
        /// <summary>
        /// Starts a fresh arcade run. A new array replaces the old one, so an array obtained
        /// earlier from ArcadeStyleTracker keeps the previous run's ranks.
        /// </summary>
        public void BeginArcadeMode()
        {
            arcadeTimer = 0;
            moneyCollectedThisArcadeModePlaythrough = 0;
            arcadeStyleTracker = new int[7];
        }
        /// <summary>
        /// Level numbers 1 to 7 map to slots 0 to 6; any other number adds the points but records
        /// no rank. It has to run before ClearLevelStats, because AverageStyleRank reads the
        /// level's style counts.
        /// </summary>
        public void ArcadeModeClearedLevel(int pointsToAdd, int levelNumber)
        {
            moneyCollectedThisArcadeModePlaythrough += pointsToAdd;
            if (levelNumber - 1 >= 0 && levelNumber - 1 <= 6)
            {
                arcadeStyleTracker[levelNumber - 1] = AverageStyleRank;
            }
        }
        /// <summary>
        /// On game over, the unfinished level's money (banked plus current) is added first. The
        /// per-difficulty best score is only ever raised.
        /// </summary>
        public void SaveArcadeModeScore(bool gameOver)
        {
            if (gameOver)
            {
                moneyCollectedThisArcadeModePlaythrough += TotalMoneyGainedThisLevel;
            }
            if (Game1.CurrentData.ArcadeModeScores[(int)Game1.DifficultyLevel] < moneyCollectedThisArcadeModePlaythrough)
            {
                Game1.CurrentData.ArcadeModeScores[(int)Game1.DifficultyLevel] = moneyCollectedThisArcadeModePlaythrough;
            }
            // A game-over run is uploaded with time 0 instead of the arcade timer.
            int tempTime = ArcadeTimer;
            if (gameOver) { tempTime = 0; }
            //Report Score to Leaderboard
            MIRIZOAchievementEngine.GetInstance().UploadScore(ArcadeMoneyTracker, tempTime, (int)Game1.DifficultyLevel);
        }

        private int deathsThisLevel = 0;
        public int DeathsThisLevel
        {
            get
            {
                return deathsThisLevel;
            }
        }

        /// <summary>
        /// Once more than 400 ms of elapsed time builds up, one is added to the counter for the
        /// HUD's current StyleRank.
        /// </summary>
        private int styleTimer = 0;
        /// <summary>
        /// Five counters, one per style rank 0..4. customLoadContent fills them with zeros because
        /// every reader indexes 0 to 4 directly, and the HUD's StyleRank has to stay within that
        /// range.
        /// </summary>
        private List<int> styleTracker = new List<int>(5);
        /// <summary>
        /// Weighted mean in which the count at index i carries weight i + 1, rounded with
        /// Math.Round's default round-half-to-even rule; all-zero counts give 0. Counts (0, 0, 2,
        /// 0, 2) give (2*3 + 2*5) / 4 = 4.
        /// </summary>
        public int AverageStyleRank
        {
            get
            {
                //grab our 5 numbers
                int tFive = styleTracker[0];
                int tFour = styleTracker[1] * 2;
                int tThree = styleTracker[2] * 3;
                int tTwo = styleTracker[3] * 4;
                int tOne = styleTracker[4] * 5;

                //add the 5 numbers up;
                float totalAmount = tOne + tTwo + tThree + tFour + tFive;
                float totalPoints = styleTracker[0] + styleTracker[1] + styleTracker[2] + styleTracker[3] + styleTracker[4];
                float averagePoints = 0.0f;
                if (totalPoints > 0)
                {
                    averagePoints = totalAmount / totalPoints;
                }
                return (int)Math.Round(averagePoints);
            }
        }

        /// <summary>
        /// Unlike Reset, this also clears banked mission money, deaths and style counts. It relies
        /// on the five style entries already existing.
        /// </summary>
        public void ClearLevelStats()
        {
            moneySavedThisMission = 0;
            moneyGainedThisLevel = 0;
            deathsThisLevel = 0;
            for (int i = 0; i <= 4; i++)
            {
                styleTracker[i] = 0;
            }
        }

        #region NotDefinedInEntity

        /// <summary>
        /// One sheet holds the head, body and feet cells (32 px each, drawn at 4x) and the dodge
        /// effect images.
        /// </summary>
        protected Texture2D t_playerSpriteSheet;

        /// <summary>
        /// Distance up the body axis from Center to the shoulder line: 12 px normally, 32 px while
        /// dodging.
        /// </summary>
        private const int SHOULDER_LENGTH_UP_SPINE_NORMAL = 12;
        private const int SHOULDER_LENGTH_UP_SPINE_DODGE = 32;
        /// <summary>
        /// Offset of each shoulder from that line, +18 for the back arm and -18 for the front arm.
        /// </summary>
        private const int SHOULDER_WIDTH = 18;
        /// <summary>
        /// Shoulder-to-hand distance, measured along the arm's rotated straight-up vector.
        /// </summary>
        private const int ARM_LENGTH = 44;
        /// <summary>
        /// Added to the absolute cooldown to give weaponVectorTimer, which is how long the arms and
        /// aiming pose stay up after a shot.
        /// </summary>
        protected const int WEAPON_TIMER_EXTRA_TIME = 125;
        /// <summary>
        /// False in this class. When a subclass sets it, aiming input during cooldown turns the
        /// arms without firing.
        /// </summary>
        protected bool INPUT_ROTATES_ARMS_WHEN_COOLDOWN_IS_ACTIVE = false;
        /// <summary>
        /// fireWeapon sets it so the muzzle point of the shot is right. Each updateAnimations then
        /// overwrites it from weaponVector.
        /// </summary>
        protected float a_armRotation = 0.0f;

        /// <summary>
        /// True only while dodgeTimer is above zero.
        /// </summary>
        public bool InDodge
        {
            get
            {
                if (dodgeTimer > 0f)
                {
                    return true;
                }
                return false;
            }
        }

        public float ArmRotation
        {
            get
            {
                return a_armRotation;
            }
        }

        //The position of your front arm
        public Vector2 FrontArmCenter
        {
            get
            {
                // Adds the walk bob, so the drawn arm moves with the body.
                return a_frontArmCenter + a_bobVector;
            }
        }

        //The position of your front hand
        public Vector2 FrontHand
        {
            get
            {
                // Rotates the straight-up arm (0, -44) by the arm rotation about the front
                // shoulder. At rotation 0 the hand sits 44 px above the shoulder.
                Vector2 distweapFromArm = new Vector2(0f, -ARM_LENGTH);
                distweapFromArm = Vector2.Transform(distweapFromArm, Matrix.CreateRotationZ(a_armRotation));
                distweapFromArm += a_frontArmCenter;
                return distweapFromArm;
            }
        }

        public Vector2 FrontHandWeapon
        {
            get
            {
                // The weapon's muzzle offset is mirrored in X when aiming right, rotated with the
                // arm and added to the hand. The result is the world point where fireWeapon spawns
                // shots.
                Vector2 muzzle = weaponList[(int)CurrentWeapon].MUZZLE_POSITION;
                if (weaponVector.X > 0f)
                {
                    muzzle.X *= -1f;
                }
                muzzle = Vector2.Transform(muzzle, Matrix.CreateRotationZ(a_armRotation));
                muzzle += FrontHand;
                return muzzle;
            }
        }

        //the position of your back arm
        public Vector2 BackArmCenter
        {
            get
            {
                return a_backArmCenter + a_bobVector;
            }
        }

        //the position of your back arm's hand
        public Vector2 BackHand
        {
            get
            {
                Vector2 distweapFromArm = new Vector2(0f, -ARM_LENGTH);
                distweapFromArm = Vector2.Transform(distweapFromArm, Matrix.CreateRotationZ(a_armRotation));
                distweapFromArm += a_backArmCenter;
                return distweapFromArm;
            }
        }

        public Vector2 BackHandWeapon
        {
            get
            {
                // Same construction as FrontHandWeapon, but measured from the back hand.
                Vector2 muzzle = weaponList[(int)CurrentWeapon].MUZZLE_POSITION;
                if (weaponVector.X > 0f)
                {
                    muzzle.X *= -1f;
                }
                muzzle = Vector2.Transform(muzzle, Matrix.CreateRotationZ(a_armRotation));
                muzzle += BackHand;
                return muzzle;
            }
        }

        public Vector2 FrontHand180
        {
            get
            {
                // The same arm turned an extra 180 degrees, for a pose pointing away from the aim.
                Vector2 distweapFromArm = new Vector2(0f, -ARM_LENGTH);
                distweapFromArm = Vector2.Transform(distweapFromArm, Matrix.CreateRotationZ(a_armRotation + MathHelper.ToRadians(180f)));
                distweapFromArm += a_frontArmCenter;
                return distweapFromArm;
            }
        }

        public Vector2 FrontHandWeapon180
        {
            get
            {
                Vector2 muzzle = weaponList[(int)CurrentWeapon].MUZZLE_POSITION;
                // The mirror test is inverted relative to FrontHandWeapon, to match the
                // half-turned arm.
                if (weaponVector.X < 0f)
                {
                    muzzle.X *= -1f;
                }
                muzzle = Vector2.Transform(muzzle, Matrix.CreateRotationZ(a_armRotation + MathHelper.ToRadians(180f)));
                muzzle += FrontHand180;
                return muzzle;
            }
        }

        /// <summary>
        /// Sets size, weight, collision flags and time-speed settings on the base entity, then
        /// loads content.
        /// </summary>
        public Player()
        {
            width = 48;
            height = 126;
            Weight = 3f;
            collidesWithEntities = true;
            collidesWithTiles = true;
            ignoresGlobalTimeSpeed = true;
            minTimeSpeed = 0.25f;
            // Starts at full speed; the time control step takes it over once updates begin.
            EntityTimeSpeed = 1.0f;
            customLoadContent();
        }

        /// <summary>
        /// Builds the hitboxes, the weapon table and the style counters, and loads the sprite
        /// sheet. Because the constructor calls it, an override runs before a derived class's
        /// constructor body.
        /// </summary>
        public virtual void customLoadContent()
        {
            hitBoxT = new PlayerHitBox();
            hitBoxM = new PlayerHitBox();
            hitBoxB = new PlayerHitBox();

            dodgeDetector = new PlayerDodgeDetector();

            // The T, M, B order here is the order GetHitboxes exposes.
            hitboxes.Add(hitBoxT);
            hitboxes.Add(hitBoxM);
            hitboxes.Add(hitBoxB);

            // Twelve weapons at indexes 0 to 11. Every weaponList lookup casts WeaponType to int,
            // so a new weapon belongs at its enum position.
            weaponList.Add(new Weapon_Minigun());
            weaponList.Add(new Weapon_Rocket());
            weaponList.Add(new Weapon_Revolver());
            weaponList.Add(new Weapon_Laser());
            weaponList.Add(new Weapon_Shotgun());
            weaponList.Add(new Weapon_Katana());
            weaponList.Add(new Weapon_Flamethrower());
            weaponList.Add(new Weapon_Mines());
            weaponList.Add(new Weapon_Homing());
            weaponList.Add(new Weapon_TwoWay());
            weaponList.Add(new Weapon_Chainsaw());
            weaponList.Add(new Weapon_White());
            t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player_coop");
			t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player");
            // Clearing first keeps the list at exactly five entries if this runs more than once.
            styleTracker.Clear();
            for (int i = 0; i <= 4; i++)
            {
                styleTracker.Add(0);
                styleTracker[i] = 0;
            }
        }

        /// <summary>
        /// One frame in a fixed order: squish and bounds checks, then either player control or hurt
        /// flight, then time control, pause and weapon switching, then flag clearing and stat
        /// timers, then the base step, hitboxes and animation. The collision flags read at the
        /// start were set during the previous update's base step.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Captured before the base step, so the check at the end can spot the update in which
            // the player leaves the ground.
            previousOnGround = onGround;

            #region Change Collisions
            // Being blocked on both left and right, or on both floor and ceiling, counts as a
            // pinch. More than five pinched updates in a row call die().
            if (leftCollision && rightCollision || ceilingCollision && floorCollision)
            {
                squishCount++;
                if (squishCount > MAX_SQUISHES_BEFORE_DEATH)
                {
                    die();
                }
            }
            else
            {
                squishCount = 0;
            }
            // The player dies on falling more than three tiles below the last row, passing three
            // tiles beyond the last column, or going 192 px left of zero. With 20 rows, the bottom
            // limit is 23 * TileSize.
            if (Center.Y > ((game.CurrentLevel.Grid_Collision.GetLength(0) + 3) * Game1.TileSize))
            {
                die();
            }
            if (Center.X > ((game.CurrentLevel.Grid_Collision.GetLength(1) + 3) * Game1.TileSize))
            {
                die();
            }
            if (Center.X < -192f)
            {
                die();
            }
            #endregion Change Collisions

            // Control also covers the negative invincibility phase; only a positive hurtTimer
            // takes control away.
            if (hurtTimer <= 0) //if you are not hurt, assume normal control of player
            {
                #region Player Movement controls
                #region Dodge Timer
                // Dodges refill on every grounded update, so only airborne dodges actually use
                // them up.
                if (onGround) { dodgesRemaining = MAX_DODGES; } //if on grounds refres dodges
                if (dodgeTimer > 0f) //dodging
                {
                    // A slight decay, then the dodge vector replaces Velocity outright. The
                    // running and speed-cap steps below still adjust Velocity.X in this update: an
                    // unsteered dash at 20 decays in the air to 18.4, then the cap scales it to
                    // 14.72 for this frame.
                    dodgeVector *= 0.999f;
                    Velocity = dodgeVector;

                    // Counts the dodge down first. If it runs out, dodgeVector is zeroed, but
                    // steering and the trail effect below still run for this update.
                    dodge_persist(elapsedTimeMilliseconds);

                    //Check for dodge to the air
                    if(Game1.gps.ThumbSticks.Left != Vector2.Zero)
                    {
                        // Stick Y is flipped to screen space (down positive), normalized, scaled
                        // by DODGE_SPEED and rotated by the negative camera rotation before the
                        // lerp. Stick steering gets no upward bias, unlike the d-pad and key
                        // paths.
                        Vector2 TSeVector = (Game1.gps.ThumbSticks.Left * new Vector2(1f, -1f));
                        if (TSeVector != Vector2.Zero)
                        {
                            TSeVector.Normalize();
                        }
                        TSeVector *= DODGE_SPEED;
                        TSeVector = Vector2.Transform(TSeVector, Matrix.CreateRotationZ((-Game1.Camera.Rotation)));
                        dodgeVector = Vector2.Lerp(dodgeVector, TSeVector, AIR_CONTROL);
                    }
                    else if (Game1.gps.DPad.Up == ButtonState.Pressed
                  || Game1.gps.DPad.Down == ButtonState.Pressed
                  || Game1.gps.DPad.Left == ButtonState.Pressed
                  || Game1.gps.DPad.Right == ButtonState.Pressed)
                    {
                        //player pressing dodge direction
                        Vector2 xboxDirectionVector = Vector2.Zero;
                        // Left wins over right and up over down when both are held, and the result
                        // is normalized so diagonals are unit length.
                        if (Game1.gps.DPad.Left == ButtonState.Pressed)
                        {
                            xboxDirectionVector.X = -1f;
                        }
                        else if (Game1.gps.DPad.Right == ButtonState.Pressed)
                        {
                            xboxDirectionVector.X = 1f;
                        }
                        if (Game1.gps.DPad.Up == ButtonState.Pressed)
                        {
                            xboxDirectionVector.Y = -1f;
                        }
                        else if (Game1.gps.DPad.Down == ButtonState.Pressed)
                        {
                            xboxDirectionVector.Y = 1f;
                        }
                        if (xboxDirectionVector != Vector2.Zero)
                        {
                            xboxDirectionVector.Normalize();
                        }
                        //make it weird
                        if (xboxDirectionVector.Y <= 0f)
                        {
                            // The bias is added after normalizing, so the target is no longer unit
                            // length; purely downward input skips it. Right alone becomes (1,
                            // -0.15), then (20, -1.5) after DODGE_SPEED.
                            xboxDirectionVector.Y = xboxDirectionVector.Y - 0.15f;
                        }
                        xboxDirectionVector *= DODGE_SPEED;
                        xboxDirectionVector = Vector2.Transform(xboxDirectionVector, Matrix.CreateRotationZ((-Game1.Camera.Rotation)));
                        dodgeVector = Vector2.Lerp(dodgeVector, xboxDirectionVector, AIR_CONTROL);
                    }
                    else
                    {
                        // Keys steer only when neither the stick nor the d-pad gives a direction,
                        // with the same priority and bias as the d-pad.
                        if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right))
                        {
                            //player pressing dodge direction
                            Vector2 wasdDirectionVector = Vector2.Zero;
                            if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left))
                            {
                                wasdDirectionVector.X = -1f;
                            }
                            else if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right))
                            {
                                wasdDirectionVector.X = 1f;
                            }
                            if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up))
                            {
                                wasdDirectionVector.Y = -1f;
                            }
                            else if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down))
                            {
                                wasdDirectionVector.Y = 1f;
                            }
                            if (wasdDirectionVector != Vector2.Zero)
                            {
                                wasdDirectionVector.Normalize();
                            }
                            //make it weird
                            if (wasdDirectionVector.Y <= 0f)
                            {
                                wasdDirectionVector.Y = wasdDirectionVector.Y - 0.15f;
                            }
                            wasdDirectionVector *= DODGE_SPEED;
                            wasdDirectionVector = Vector2.Transform(wasdDirectionVector, Matrix.CreateRotationZ((-Game1.Camera.Rotation)));
                            dodgeVector = Vector2.Lerp(dodgeVector, wasdDirectionVector, AIR_CONTROL);
                        }
                    }

                    // Spawns a trail image for every 25 ms of elapsed time during a dodge. The
                    // counter resets outside dodges, so each dodge starts fresh.
                    dodgeFXTimer += elapsedTimeMilliseconds;
                    if (dodgeFXTimer >= 25)
                    {
                        dodge_trailFX();
                        dodgeFXTimer = 0;
                    }
                }
                else
                {
                    dodgeFXTimer = 0;
                }
                #endregion Dodge Timer

                #region Check for Dodge/Airjump
                // The same fresh jump press also arms the jump buffer below. In the air with
                // dodges left and no wall to jump from, the press dodges; on a wall with wall
                // jumping on, it wall-jumps instead.
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, Game1.pgps)
                    || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Jump) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Jump))
                {
                    if (dodgesRemaining > 0 && !onGround)
                    {
                        if (!Game1.CurrentData.WallJumpEnabled || !onWall)
                        {
                            Vector2 directionVector = Vector2.Zero;
                            // Keys and d-pad combine into one direction, left over right and up
                            // over down, normalized so diagonals are unit length.
                            if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) || Game1.gps.DPad.Left == ButtonState.Pressed)
                            {
                                directionVector.X = -1f;
                            }
                            else if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) || Game1.gps.DPad.Right == ButtonState.Pressed)
                            {
                                directionVector.X = 1f;
                            }

                            if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) || Game1.gps.DPad.Up == ButtonState.Pressed)
                            {
                                directionVector.Y = -1f;
                            }
                            else if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) || Game1.gps.DPad.Down == ButtonState.Pressed)
                            {
                                directionVector.Y = 1f;
                            }

                            if (directionVector != Vector2.Zero)
                            {
                                directionVector.Normalize();
                            }
                            //double press keyboard dash
                            if (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Jump) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Jump))
                            {
                                // A keyboard press uses the key and d-pad direction. A gamepad
                                // press uses the d-pad if any is held, otherwise the left stick,
                                // so an untouched stick passes zero and dodge_initiate turns that
                                // into straight up.
                                dodge_initiate(directionVector);
                            }
                            else //xbox controller style
                            {
                                if (Game1.gps.DPad.Up == ButtonState.Pressed
                                || Game1.gps.DPad.Down == ButtonState.Pressed
                                || Game1.gps.DPad.Left == ButtonState.Pressed
                                || Game1.gps.DPad.Right == ButtonState.Pressed)
                                {
                                    dodge_initiate(directionVector);
                                }
                                else
                                {
                                    // Stick Y is negated to screen space: (0.5, 0.5) becomes (0.5,
                                    // -0.5), up and to the right.
                                    dodge_initiate(new Vector2(Game1.gps.ThumbSticks.Left.X, -Game1.gps.ThumbSticks.Left.Y));
                                }
                            }
                        }
                    }
                }
                #endregion Check for Dodge/Airjump

                #region Check for Running Controls
                // Stick past 0.4, keys or d-pad accelerate, with right checked before left. Facing
                // changes only on the ground, so turning around in mid-air keeps the old facing.
                if (Game1.gps.ThumbSticks.Left.X > 0.4f || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) || Game1.gps.DPad.Right == ButtonState.Pressed)
                {
                    if (onGround)
                    {
                        facingRight = true;
                        Velocity.X += ACCEL_SPEED_GROUND;
                    }
                    else
                    {
                        Velocity.X += ACCEL_SPEED_AIR;
                    }
                }
                else if (Game1.gps.ThumbSticks.Left.X < -0.4f || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) || Game1.gps.DPad.Left == ButtonState.Pressed)
                {
                    if (onGround)
                    {
                        facingRight = false;
                        Velocity.X -= ACCEL_SPEED_GROUND;
                    }
                    else
                    {
                        Velocity.X -= ACCEL_SPEED_AIR;
                    }
                }
                else
                {
                    // With no direction held, speed decays by the ground or air factor scaled by
                    // EntityTimeSpeed. It snaps to zero at 0.1 or below, because geometric decay
                    // alone never reaches zero.
                    float deAccelAmount = 0.0f;
                    if (onGround)
                    {
                        deAccelAmount = ((Velocity.X * DEACCEL_SPEED_GROUND) - Velocity.X) * EntityTimeSpeed;
                    }
                    else
                    {
                        deAccelAmount = ((Velocity.X * DEACCEL_SPEED_AIR) - Velocity.X) * EntityTimeSpeed;
                    }
                    Velocity.X += deAccelAmount;
                    if (Math.Abs(Velocity.X) <= 0.1f)
                    {
                        Velocity.X = 0.0f;
                    }
                }
                #endregion Check for Running Controls

                // Scaling by 0.8 instead of clamping means speed hovers around the limit rather
                // than sitting on it.
                if (Math.Abs(Velocity.X) > MAX_MOVE_SPEED)
                {
                    Velocity.X *= 0.8f;
                }

                #region Jump and Wall Jump Detection
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, Game1.pgps)
                    || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Jump) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Jump))
                {
                    // A fresh press refills the 60 ms buffer even if one is already pending.
                    jumpTimer = JUMP_TIME;
                }
                if (jumpTimer > 0.0f)
                {
                    // On the ground the buffered press jumps at once with upward speed 24 and
                    // clears the buffer.
                    if (onGround)
                    {
                        ParticleFactory.getInstance().MakeP_JumpEffect(Center + new Vector2(0, Width));
                        Velocity.Y = -JUMP_POWER;
                        jumpTimer = 0.0f;

                        MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                    }
                    else
                    {
                        if (Game1.CurrentData.WallJumpEnabled)
                        {
                            if (onWall)
                            {
                                // Horizontal speed becomes 18 against its current sign, with zero
                                // treated as moving right: moving at +5 gives -18, and so does a
                                // speed of 0.
                                Velocity.Y = -WALLJUMP_POWER;
                                if (Velocity.X == 0)
                                {
                                    Velocity.X = 1;
                                }
                                Velocity.X = Velocity.X / Math.Abs(Velocity.X);
                                Velocity.X *= -WALLJUMP_SPEED;

                                // A stick pushed right or the left key or d-pad faces right; a
                                // stick pushed left or the right key or d-pad faces left. With no
                                // input, facing is unchanged.
                                if (Game1.gps.ThumbSticks.Left.X > 0.0f || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) || Game1.gps.DPad.Left == ButtonState.Pressed)
                                {
                                    facingRight = true;
                                }
                                else if (Game1.gps.ThumbSticks.Left.X < 0.0f || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) || Game1.gps.DPad.Right == ButtonState.Pressed)
                                {
                                    facingRight = false;
                                }
                                jumpTimer = 0f;

                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                // Wall-jump burst drawn at Center from the weapon particle sheet.
                                ParticleFactory.getInstance().MakeGenericParticle(
                                    Center,
                                    Vector2.Zero,
                                    ParticleFactory.weaponParticleTexture,
                                    new Rectangle(200 + 0, 464 + 0, 30, 30),
                                    4f,
                                    1.05f,
                                    80,
                                    8,
                                    0f,
                                    0f,
                                    new Vector2(15f, 15f),
                                    1,
                                    0,
                                    false,
                                    0f,
                                    Color.White
                                    );
                            }
                            else
                            { 
                                // Away from any wall, the buffer drains by elapsed milliseconds,
                                // so a press up to 60 ms early still counts on touching ground or
                                // a wall.
                                jumpTimer -= elapsedTimeMilliseconds;
                            }
                        }
                        else
                        {
                            jumpTimer -= elapsedTimeMilliseconds;
                        }
                    }
                }
                // Releasing jump while rising faster than 5 multiplies Y by 0.75 on each update:
                // -24 goes to -18, -13.5, -10.1, -7.6, -5.7 and then -4.3, where it stops. This
                // cuts the jump short, and both the gamepad button and the key have to be up.
                if (MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, Game1.gps) && Velocity.Y <= -5f
                    && Game1.kbs.IsKeyUp(Game1.CurrentData.Keys_Win_Jump))
                {
                    Velocity.Y *= 0.75f;
                }
                #endregion Jump and Wall Jump Detection
                #endregion Player Movement controls

                #region Player Shooting
                // A non-zero cooldown blocks firing while incrementCooldownTimer moves it toward
                // zero.
                if (cooldownTimer != 0) //if we are in shooting cooldown
                {
                    incrementCooldownTimer(elapsedTimeMilliseconds);
                    if (INPUT_ROTATES_ARMS_WHEN_COOLDOWN_IS_ACTIVE)
                    {
                        // Aim-only rotation writes weaponVector directly without firing. The stick
                        // is rotated by the camera and its Y flipped to screen space; the mouse
                        // path uses the cursor direction.
                        if (Game1.gps.ThumbSticks.Right.Length() >= 0.5f)
                        {
                            Vector2 shotVector = Vector2.Transform(Game1.gps.ThumbSticks.Right, Matrix.CreateRotationZ((Game1.Camera.Rotation)));
                            shotVector.Y *= -1f;
                            weaponVector = shotVector;
                        }
                        else if (Game1.mouseState.LeftButton == ButtonState.Pressed)
                        {
                            // Negating both parts turns Center minus cursor into the unit
                            // direction from the player to the cursor.
                            Vector2 shotVector = Center - Game1.CursorPosition_WorldSpace;
                            if (shotVector != Vector2.Zero) { shotVector.Normalize(); }
                            shotVector.X *= -1f;
                            shotVector.Y *= -1f;
                            weaponVector = shotVector;
                        }
                    }
                }
                else //if we are ready to shoot
                {
                    // Fire input priority: right stick past 0.5, then mouse button or autofire,
                    // then the shoot button.
                    if (Game1.gps.ThumbSticks.Right.Length() >= 0.5f) //xbox
                    {
                        fireWeapon(Vector2.Transform(Game1.gps.ThumbSticks.Right, Matrix.CreateRotationZ((Game1.Camera.Rotation))));
                    }
                    else if (Game1.mouseState.LeftButton == ButtonState.Pressed || Game1.CurrentData.AutofireEnabled) //mouse
                    {
                        // Only X is negated, which gives the cursor direction with Y up-positive
                        // like a stick; fireWeapon flips Y back. A cursor 30 px right of and 40 px
                        // above Center gives (0.6, 0.8).
                        Vector2 shotVector = Center - Game1.CursorPosition_WorldSpace;
                        if (shotVector != Vector2.Zero) { shotVector.Normalize(); }
                        shotVector.X *= -1f;
                        fireWeapon(shotVector);
                    }
                    else if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Shoot, Game1.gps)) //dpad
                    {
                        // Uses the left stick first, then the d-pad with up as +1 in stick
                        // convention, and fires along the facing direction when nothing is held.
                        Vector2 shotVector = Game1.gps.ThumbSticks.Left;
                        if (shotVector == Vector2.Zero)
                        {
                            if (Game1.gps.DPad.Left == ButtonState.Pressed)
                            {
                                shotVector.X = -1f;
                            }
                            else if (Game1.gps.DPad.Right == ButtonState.Pressed)
                            {
                                shotVector.X = 1f;
                            }

                            if (Game1.gps.DPad.Up == ButtonState.Pressed)
                            {
                                shotVector.Y = 1f;
                            }
                            else if (Game1.gps.DPad.Down == ButtonState.Pressed)
                            {
                                shotVector.Y = -1f;
                            }

                            // This fallback means the shoot button always fires horizontally when
                            // no direction is given.
                            if (shotVector == Vector2.Zero)
                            {
                                if (facingRight)
                                {
                                    shotVector = new Vector2(1f, 0f);
                                }
                                else
                                {
                                    shotVector = new Vector2(-1f, 0f);
                                }
                            }
                        }
                        if (shotVector != Vector2.Zero)
                        {
                            shotVector.Normalize();
                        }
                        fireWeapon(Vector2.Transform(shotVector, Matrix.CreateRotationZ((Game1.Camera.Rotation))));
                    }
                }
                #endregion Player Shooting

                #region Changing Weapons
                //new button secondary fire
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SecondaryFire, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SecondaryFire, Game1.pgps)
                    || (Game1.mouseState.MiddleButton == ButtonState.Pressed && Game1.previousMouseState.MiddleButton == ButtonState.Released)
                    || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_SecondaryFire) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_SecondaryFire))
                {
                    // Fires only on a fresh press of the gamepad button, the middle mouse button
                    // or the key, each compared with the previous frame's state.
                    weaponSecondaryAction();
                }
                #endregion Changing Weapons

                #region Hurt Timer
                // A negative value is the invincibility window. It counts back up to exactly zero,
                // and from then on TakeDamage accepts hits again.
                if (hurtTimer < 0) //post hurt
                {
                    hurtTimer += elapsedTimeMilliseconds;
                    if (hurtTimer >= 0)
                    {
                        hurtTimer = 0;
                    }
                }

                #endregion Hurt Timer
            }
            else //you are hurt, yo
            {
                // Counts the flight down. When it expires, a dying player moves to the game-over
                // state with hurtTimer held positive at 1; otherwise 500 ms of invincibility
                // begins.
                hurtTimer -= elapsedTimeMilliseconds;
                if (hurtTimer <= 0) //hurt wears off
                {
                    if (Dying)
                    {
                        hurtTimer = 1;
                        game.ChangeGameState(GameState_GameOver.GetInstance());
                    }
                    else
                    {
                        hurtTimer = -INVINCIBILITY_MILSEC;
                    }
                }
                //Don't stop, slow down
                float deAccelAmount = 0.0f;
                // A dying body keeps 96% of its horizontal speed per step instead of 92%, so it
                // slides farther.
                if (Dying)
                {
                    deAccelAmount = ((Velocity.X * 0.96f) - Velocity.X) * EntityTimeSpeed;
                }
                else
                {
                    deAccelAmount = ((Velocity.X * DEACCEL_SPEED_AIR) - Velocity.X) * EntityTimeSpeed;
                }
                Velocity.X += deAccelAmount;
                if (Math.Abs(Velocity.X) <= 0.1f)
                {
                    Velocity.X = 0.0f;
                }
            }

            #region Time Control
            // Skipped while dying, so the time speeds set by die() are not overwritten.
            if (!Dying)
            {
                // In single player this player drives Game1.TimeSpeed directly. In co-op, both
                // players' contributions combine through the static totals.
                if (GameState_Playing.GetInstance().PLAYER_TWO == null) //single player
                {
                    // Slow time needs the button, right mouse or key to be held, and
                    // Game1.Player's energy lock to be off.
                    if ((MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SlowTime, Game1.gps) || Game1.mouseState.RightButton == ButtonState.Pressed
                        || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_SlowTime)) && !Game1.Player.TimeRestricted)
                    {
                        // The slow-time sound plays only on the first held update, while the
                        // camera push is still zero.
                        if (cameraPushAmount <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");
                        }

                        // Takes 0.055 off global time speed per held update and adds the same step
                        // back per released update. Only this player's EntityTimeSpeed gets a
                        // floor in this method.
                        Game1.TimeSpeed -= 0.055f;
                        cameraPushAmount += 0.005625f;

                        if (cameraPushAmount > MAX_CAM_PUSH)
                            cameraPushAmount = MAX_CAM_PUSH;

                        Energy -= ENERGY_DRAIN_SPEED;
                    }
                    else
                    {
                        // The return-to-normal sound plays on released updates while global time
                        // speed is still at or below 0.16.
                        if (Game1.TimeSpeed <= 0.16f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("normTime");
                        }
                        Game1.TimeSpeed += 0.055f;
                        cameraPushAmount -= 0.01125f;
                        if (cameraPushAmount < 0)
                            cameraPushAmount = 0;
                        // Recovery runs on every update slow time is not held, at the turbo rate
                        // when the upgrade is owned.
                        if (Game1.CurrentData.HasTurboCharger)
                        {
                            Energy += ENERGY_RCOVR_SPEED_TURBO;
                        }
                        else
                        {
                            Energy += ENERGY_RCOVR_SPEED;
                        }
                    }
                    Game1.Camera.Push(cameraPushAmount);
                }
                else //couch coop
                {
                    // Each player's reduction grows by 0.035 per held update up to 0.425 (13
                    // updates) and shrinks at the same rate. Game1.TimeSpeed becomes 1 minus the
                    // sum, so one player holding gives 0.575 and both give 0.15.
                    if ((MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SlowTime, Game1.gps) || Game1.mouseState.RightButton == ButtonState.Pressed
                        || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_SlowTime)) && !Game1.Player.TimeRestricted)
                    {
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");
                        }

                        COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION += 0.035f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION >= 0.425f)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0.425f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION <= 0)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0;

                        // Each player's push is capped at 0.06 and grows in 24 held updates; on
                        // release it shrinks by 0.005 and empties in 12. Both together reach 0.12.
                        COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH += 0.0025f; //like cutting 50 percent total to two players (i think)
                           
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.06f)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0.06f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0;

                        // Co-op drains the shared Game1.Player pool at half rate per player. Two
                        // players holding, each updated once, drain 0.18 per frame, the
                        // single-player rate.
                        Game1.Player.Energy -= ENERGY_DRAIN_SPEED / 2;
                    }
                    else
                    {
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.425f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("normTime");
                        }
                        COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION -= 0.035f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION >= 0.425f)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0.425f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION <= 0)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0;

                        COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH -= 0.005f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.06f)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0.06f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0;

                        // Recovery waits until both players' reductions are back to zero, and each
                        // player then adds half the rate.
                        if (COOP_ONLY_TOTAL_TIME_REDUCTION <= 0f)
                        {
                            if (Game1.CurrentData.HasTurboCharger)
                            {
                                Game1.Player.Energy += ENERGY_RCOVR_SPEED_TURBO / 2;
                            }
                            else
                            {
                                Game1.Player.Energy += ENERGY_RCOVR_SPEED / 2;
                            }
                        }
                    }
                    Game1.TimeSpeed = 1f - COOP_ONLY_TOTAL_TIME_REDUCTION;
                    Game1.Camera.Push(COOP_ONLY_TOTAL_CAMERA_PUSH);
                }
                // The player follows global time but never goes below 0.5: a global speed of 0.15
                // still leaves the player at 0.5.
                EntityTimeSpeed = Game1.TimeSpeed;
                if (EntityTimeSpeed < MIN_TIME_SPEED)
                {
                    EntityTimeSpeed = MIN_TIME_SPEED;
                }
            }
            #endregion Time Control

            #region Keyboard and Mouse and Weapon Pickups
            if (!Dying)
            {
                //Check for pause
                if (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed 
                    || (Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)))
                {
                    // A fresh Start press or Escape opens the pause mini-state.
                    GameState_Playing.GetInstance().SetMiniState(MiniGameState_Pause.GetInstance());
                }
                if(MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SwitchLeft, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SwitchLeft, Game1.pgps)
                    || MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SwitchRight, Game1.gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SwitchRight, Game1.pgps)
                    || (Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_SwitchLeft) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_SwitchLeft)
                    || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_SwitchRight) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_SwitchRight)
                    || Game1.mouseState.ScrollWheelValue != Game1.previousMouseState.ScrollWheelValue))
                {
                    // Either switch button, either switch key or any scroll wheel change toggles
                    // between the two loadout slots, so left and right do the same thing.
                    switchWeapons();
                }
            }
            #endregion Keyboard and Mouse

            #region Resest Collisions and style timer
            // Cleared before the base step, so the next update's squish test sees only collisions
            // reported during this update's step.
            leftCollision = false;
            rightCollision = false;
            floorCollision = false;
            ceilingCollision = false;
            onWall = false;
            styleTimer += elapsedTimeMilliseconds;
            if (styleTimer > 400)
            {
                // The HUD rank is read on each access and has to be 0 to 4. Each count is capped
                // at 500000.
                styleTracker[IJCHUDEngine.GetInstance().StyleRank] = styleTracker[IJCHUDEngine.GetInstance().StyleRank] + 1;
                if (styleTracker[IJCHUDEngine.GetInstance().StyleRank] > 500000)
                {
                    styleTracker[IJCHUDEngine.GetInstance().StyleRank] = 500000;
                }
                styleTimer = 0;
            }
            if (Game1.GameType == GameType.Arcade)
            {
                // Uses the actual elapsed time rather than the scaled time the rest of the update
                // receives.
                arcadeTimer += Game1.ActualTimeElapsedMilliseconds;
                if (arcadeTimer >= 3600000)
                {
                    arcadeTimer = 3600000;
                }
            }
            #endregion Resest Collisions and style timer

            #region HitBox Collisions
            #region Head and Hands
            // The base entity update runs once, and a second time while dodging, so dodge frames
            // advance twice per update.
            base.customUpdate(elapsedTimeMilliseconds);
            if (dodgeTimer > 0f)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
            // Hitboxes and animation come after the base step, so they match the final position
            // for this frame.
            updateHitboxes(elapsedTimeMilliseconds);
            dodgeDetector.customUpdate(elapsedTimeMilliseconds);
            #endregion Head and Hands
            updateAnimations(elapsedTimeMilliseconds);
            #endregion HitBox Collisions

            // On the update the player leaves the ground without dodging or dying, a downward
            // speed above 5 is reset to 1. Stepping off a ledge therefore begins as a gentle fall.
            if (!InDodge && !Dying && previousOnGround && !onGround && Velocity.Y > 5f)
            {
                Velocity.Y = 1f; //fail safe for good rage
            }
        }

        /// <summary>
        /// Runs the same frame as the parameterless update, but every input comes from the gps and
        /// pgps passed in. There is no keyboard, mouse, autofire or pause handling, and the
        /// short-hop test checks only the gamepad.
        /// </summary>
        public void customUpdate(int elapsedTimeMilliseconds, GamePadState gps, GamePadState pgps)
        {
            previousOnGround = onGround;

            #region Change Collisions
            if (leftCollision && rightCollision || ceilingCollision && floorCollision)
            {
                squishCount++;
                if (squishCount > MAX_SQUISHES_BEFORE_DEATH)
                {
                    die();
                }
            }
            else
            {
                squishCount = 0;
            }
            if (Center.Y > ((game.CurrentLevel.Grid_Collision.GetLength(0) + 3) * Game1.TileSize))
            {
                die();
            }
            if(Center.X > ((game.CurrentLevel.Grid_Collision.GetLength(1) + 3) * Game1.TileSize))
            {
                die();
            }
            if (Center.X < -192f)
            {
                die();
            }
            #endregion Change Collisions

            if (hurtTimer <= 0) //if you are not hurt, assume normal control of player
            {
                #region Player Movement controls
                #region Dodge Timer
                if (onGround) { dodgesRemaining = MAX_DODGES; } //if on grounds refres dodges
                if (dodgeTimer > 0f) //dodging
                {
                    dodgeVector *= 0.999f;
                    Velocity = dodgeVector;

                    // This overload checks the jump button on the given pad state to decide the
                    // slowed drain.
                    dodge_persist(elapsedTimeMilliseconds, gps, pgps);

                    //Check for dodge to the air
                    if (gps.ThumbSticks.Left != Vector2.Zero)
                    {
                        Vector2 TSeVector = (gps.ThumbSticks.Left * new Vector2(1f, -1f));
                        if (TSeVector != Vector2.Zero)
                        {
                            TSeVector.Normalize();
                        }
                        TSeVector *= DODGE_SPEED;
                        TSeVector = Vector2.Transform(TSeVector, Matrix.CreateRotationZ((-Game1.Camera.Rotation)));
                        dodgeVector = Vector2.Lerp(dodgeVector, TSeVector, AIR_CONTROL);
                    }
                    else if (gps.DPad.Up == ButtonState.Pressed
                  || gps.DPad.Down == ButtonState.Pressed
                  || gps.DPad.Left == ButtonState.Pressed
                  || gps.DPad.Right == ButtonState.Pressed)
                    {
                        //player pressing dodge direction
                        Vector2 xboxDirectionVector = Vector2.Zero;
                        if (gps.DPad.Left == ButtonState.Pressed)
                        {
                            xboxDirectionVector.X = -1f;
                        }
                        else if (gps.DPad.Right == ButtonState.Pressed)
                        {
                            xboxDirectionVector.X = 1f;
                        }
                        if (gps.DPad.Up == ButtonState.Pressed)
                        {
                            xboxDirectionVector.Y = -1f;
                        }
                        else if (gps.DPad.Down == ButtonState.Pressed)
                        {
                            xboxDirectionVector.Y = 1f;
                        }
                        if (xboxDirectionVector != Vector2.Zero)
                        {
                            xboxDirectionVector.Normalize();
                        }
                        //make it weird
                        if (xboxDirectionVector.Y <= 0f)
                        {
                            xboxDirectionVector.Y = xboxDirectionVector.Y - 0.15f;
                        }
                        xboxDirectionVector *= DODGE_SPEED;
                        xboxDirectionVector = Vector2.Transform(xboxDirectionVector, Matrix.CreateRotationZ((-Game1.Camera.Rotation)));
                        dodgeVector = Vector2.Lerp(dodgeVector, xboxDirectionVector, AIR_CONTROL);
                    }

                    dodgeFXTimer += elapsedTimeMilliseconds;
                    if (dodgeFXTimer >= 25)
                    {
                        dodge_trailFX();
                        dodgeFXTimer = 0;
                    }
                }
                else
                {
                    dodgeFXTimer = 0;
                }
                #endregion Dodge Timer

                #region Check for Dodge/Airjump
                // Here only a gamepad jump edge on the given pad can start an airborne dodge,
                // using the d-pad or else the stick.
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, pgps))
                {
                    if (dodgesRemaining > 0 && !onGround)
                    {
                        if (!Game1.CurrentData.WallJumpEnabled || !onWall)
                        {
                            Vector2 directionVector = Vector2.Zero;
                            if (gps.DPad.Left == ButtonState.Pressed)
                            {
                                directionVector.X = -1f;
                            }
                            else if (gps.DPad.Right == ButtonState.Pressed)
                            {
                                directionVector.X = 1f;
                            }

                            if (gps.DPad.Up == ButtonState.Pressed)
                            {
                                directionVector.Y = -1f;
                            }
                            else if (gps.DPad.Down == ButtonState.Pressed)
                            {
                                directionVector.Y = 1f;
                            }

                            if (directionVector != Vector2.Zero)
                            {
                                directionVector.Normalize();
                            }
                            //xbox controller style
                            if (gps.DPad.Up == ButtonState.Pressed
                            || gps.DPad.Down == ButtonState.Pressed
                            || gps.DPad.Left == ButtonState.Pressed
                            || gps.DPad.Right == ButtonState.Pressed)
                            {
                                dodge_initiate(directionVector);
                            }
                            else
                            {
                                dodge_initiate(new Vector2(gps.ThumbSticks.Left.X, -gps.ThumbSticks.Left.Y));
                            }
                        }
                    }
                }
                #endregion Check for Dodge/Airjump

                #region Check for Running Controls
                // Running reads only this pad's stick and d-pad, with the same 0.4 threshold.
                if (gps.ThumbSticks.Left.X > 0.4f || gps.DPad.Right == ButtonState.Pressed)
                {
                    if (onGround)
                    {
                        facingRight = true;
                        Velocity.X += ACCEL_SPEED_GROUND;
                    }
                    else
                    {
                        Velocity.X += ACCEL_SPEED_AIR;
                    }
                }
                else if (gps.ThumbSticks.Left.X < -0.4f || gps.DPad.Left == ButtonState.Pressed)
                {
                    if (onGround)
                    {
                        facingRight = false;
                        Velocity.X -= ACCEL_SPEED_GROUND;
                    }
                    else
                    {
                        Velocity.X -= ACCEL_SPEED_AIR;
                    }
                }
                else
                {
                    float deAccelAmount = 0.0f;
                    if (onGround)
                    {
                        deAccelAmount = ((Velocity.X * DEACCEL_SPEED_GROUND) - Velocity.X) * EntityTimeSpeed;
                    }
                    else
                    {
                        deAccelAmount = ((Velocity.X * DEACCEL_SPEED_AIR) - Velocity.X) * EntityTimeSpeed;
                    }
                    Velocity.X += deAccelAmount;
                    if (Math.Abs(Velocity.X) <= 0.1f)
                    {
                        Velocity.X = 0.0f;
                    }
                }
                #endregion Check for Running Controls

                if (Math.Abs(Velocity.X) > MAX_MOVE_SPEED)
                {
                    Velocity.X *= 0.8f;
                }

                #region Jump and Wall Jump Detection
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, pgps))
                {
                    jumpTimer = JUMP_TIME;
                }
                if (jumpTimer > 0.0f)
                {
                    if (onGround)
                    {
                        ParticleFactory.getInstance().MakeP_JumpEffect(Center + new Vector2(0, Width));
                        Velocity.Y = -JUMP_POWER;
                        jumpTimer = 0.0f;

                        MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                    }
                    else
                    {
                        // The wall-jump rules match the other update; facing afterwards follows
                        // only this pad's stick and d-pad.
                        if (Game1.CurrentData.WallJumpEnabled)
                        {
                            if (onWall)
                            {
                                Velocity.Y = -WALLJUMP_POWER;
                                if (Velocity.X == 0)
                                {
                                    Velocity.X = 1;
                                }
                                Velocity.X = Velocity.X / Math.Abs(Velocity.X);
                                Velocity.X *= -WALLJUMP_SPEED;

                                if (gps.ThumbSticks.Left.X > 0.0f || gps.DPad.Left == ButtonState.Pressed)
                                {
                                    facingRight = true;
                                }
                                else if (gps.ThumbSticks.Left.X < 0.0f || gps.DPad.Right == ButtonState.Pressed)
                                {
                                    facingRight = false;
                                }
                                jumpTimer = 0f;

                                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                                ParticleFactory.getInstance().MakeGenericParticle(
                                    Center,
                                    Vector2.Zero,
                                    ParticleFactory.weaponParticleTexture,
                                    new Rectangle(200 + 0, 464 + 0, 30, 30),
                                    4f,
                                    1.05f,
                                    80,
                                    8,
                                    0f,
                                    0f,
                                    new Vector2(15f, 15f),
                                    1,
                                    0,
                                    false,
                                    0f,
                                    Color.White
                                    );
                            }
                            else
                            { 
                                jumpTimer -= elapsedTimeMilliseconds;
                            }
                        }
                        else
                        {
                            jumpTimer -= elapsedTimeMilliseconds;
                        }
                    }
                }
                // The short hop depends only on this pad's jump button being up.
                if (MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Jump, gps) && Velocity.Y <= -5f)
                {
                    Velocity.Y *= 0.75f;
                }
                #endregion Jump and Wall Jump Detection
                #endregion Player Movement controls

                #region Player Shooting
                if (cooldownTimer != 0) //if we are in shooting cooldown
                {
                    // The gamepad overload of the cooldown counts only this pad's stick and shoot
                    // button as fire input.
                    incrementCooldownTimer(elapsedTimeMilliseconds, gps, pgps);
                    if (INPUT_ROTATES_ARMS_WHEN_COOLDOWN_IS_ACTIVE)
                    {
                        if (gps.ThumbSticks.Right.Length() >= 0.5f)
                        {
                            Vector2 shotVector = Vector2.Transform(gps.ThumbSticks.Right, Matrix.CreateRotationZ((Game1.Camera.Rotation)));
                            shotVector.Y *= -1f;
                            weaponVector = shotVector;
                        }
                    }
                }
                else //if we are ready to shoot
                {
                    // Without a mouse, the priority is right stick and then the shoot button.
                    if (gps.ThumbSticks.Right.Length() >= 0.5f) //xbox
                    {
                        fireWeapon(Vector2.Transform(gps.ThumbSticks.Right, Matrix.CreateRotationZ((Game1.Camera.Rotation))));
                    }
                    else if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Shoot, gps)) //dpad
                    {
                        Vector2 shotVector = gps.ThumbSticks.Left;
                        if (shotVector == Vector2.Zero)
                        {
                            if (gps.DPad.Left == ButtonState.Pressed)
                            {
                                shotVector.X = -1f;
                            }
                            else if (gps.DPad.Right == ButtonState.Pressed)
                            {
                                shotVector.X = 1f;
                            }

                            if (gps.DPad.Up == ButtonState.Pressed)
                            {
                                shotVector.Y = 1f;
                            }
                            else if (gps.DPad.Down == ButtonState.Pressed)
                            {
                                shotVector.Y = -1f;
                            }

                            if (shotVector == Vector2.Zero)
                            {
                                if (facingRight)
                                {
                                    shotVector = new Vector2(1f, 0f);
                                }
                                else
                                {
                                    shotVector = new Vector2(-1f, 0f);
                                }
                            }
                        }
                        if (shotVector != Vector2.Zero)
                        {
                            shotVector.Normalize();
                        }
                        fireWeapon(Vector2.Transform(shotVector, Matrix.CreateRotationZ((Game1.Camera.Rotation))));
                    }
                }
                #endregion Player Shooting

                #region Changing Weapons
                //new button secondary fire
                if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SecondaryFire, gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SecondaryFire, pgps))
                {
                    weaponSecondaryAction();
                }
                #endregion Changing Weapons

                #region Hurt Timer
                if (hurtTimer < 0) //post hurt
                {
                    hurtTimer += elapsedTimeMilliseconds;
                    if (hurtTimer >= 0)
                    {
                        hurtTimer = 0;
                    }
                }

                #endregion Hurt Timer
            }
            else //you are hurt, yo
            {
                hurtTimer -= elapsedTimeMilliseconds;
                if (hurtTimer <= 0) //hurt wears off
                {
                    if (Dying)
                    {
                        hurtTimer = 1;
                        game.ChangeGameState(GameState_GameOver.GetInstance());
                    }
                    else
                    {
                        hurtTimer = -INVINCIBILITY_MILSEC;
                    }
                }
                //Don't stop, slow down
                float deAccelAmount = 0.0f;
                if (Dying)
                {
                    deAccelAmount = ((Velocity.X * 0.96f) - Velocity.X) * EntityTimeSpeed;
                }
                else
                {
                    deAccelAmount = ((Velocity.X * DEACCEL_SPEED_AIR) - Velocity.X) * EntityTimeSpeed;
                }
                Velocity.X += deAccelAmount;
                if (Math.Abs(Velocity.X) <= 0.1f)
                {
                    Velocity.X = 0.0f;
                }
            }

            #region Time Control
            if (!Dying)
            {
                if (GameState_Playing.GetInstance().PLAYER_TWO == null) //single player
                {
                    // Slow time reads this pad's button, but the energy lock and, in co-op, the
                    // drained pool still belong to Game1.Player.
                    if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SlowTime, gps) && !Game1.Player.TimeRestricted)
                    {
                        if (cameraPushAmount <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");
                        }

                        Game1.TimeSpeed -= 0.055f;
                        cameraPushAmount += 0.005625f;

                        if (cameraPushAmount > MAX_CAM_PUSH)
                            cameraPushAmount = MAX_CAM_PUSH;

                        Energy -= ENERGY_DRAIN_SPEED;
                    }
                    else
                    {
                        if (Game1.TimeSpeed <= 0.16f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("normTime");
                        }
                        Game1.TimeSpeed += 0.055f;
                        cameraPushAmount -= 0.01125f;
                        if (cameraPushAmount < 0)
                            cameraPushAmount = 0;
                        if (Game1.CurrentData.HasTurboCharger)
                        {
                            Energy += ENERGY_RCOVR_SPEED_TURBO;
                        }
                        else
                        {
                            Energy += ENERGY_RCOVR_SPEED;
                        }
                    }
                    Game1.Camera.Push(cameraPushAmount);
                }
                else //couch coop
                {
                    if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SlowTime, gps) && !Game1.Player.TimeRestricted)
                    {
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("slowTime");
                        }

                        COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION += 0.035f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION >= 0.425f)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0.425f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION <= 0)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0;

                        COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH += 0.0025f; //like cutting 50 percent total to two players (i think)
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.06f)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0.06f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0;

                        Game1.Player.Energy -= ENERGY_DRAIN_SPEED / 2;
                    }
                    else
                    {
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.425f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("normTime");
                        }

                        COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION -= 0.035f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION >= 0.425f)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0.425f;
                        if (COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION <= 0)
                            COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0;

                        COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH -= 0.005f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH >= 0.06f)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0.06f;
                        if (COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH <= 0)
                            COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0;

                        if (COOP_ONLY_TOTAL_TIME_REDUCTION <= 0f)
                        {
                            if (Game1.CurrentData.HasTurboCharger)
                            {
                                Game1.Player.Energy += ENERGY_RCOVR_SPEED_TURBO / 2;
                            }
                            else
                            {
                                Game1.Player.Energy += ENERGY_RCOVR_SPEED / 2;
                            }
                        }
                    }
                    Game1.TimeSpeed = 1f - COOP_ONLY_TOTAL_TIME_REDUCTION;
                    Game1.Camera.Push(COOP_ONLY_TOTAL_CAMERA_PUSH);
                }
                EntityTimeSpeed = Game1.TimeSpeed;
                if (EntityTimeSpeed < MIN_TIME_SPEED)
                {
                    EntityTimeSpeed = MIN_TIME_SPEED;
                }
            }
            #endregion Time Control

            #region Keyboard and Mouse and Weapon Pickups
            // Only the two switch buttons on this pad toggle the loadout slot in this overload.
            if (!Dying)
            {
                //Check for switch of weapons
                if ((MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SwitchLeft, gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SwitchLeft, pgps))
                    || (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_SwitchRight, gps) && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_SwitchRight, pgps)))
                {
                    switchWeapons();
                }
            }
            #endregion Keyboard and Mouse

            #region Resest Collisions and style timer
            leftCollision = false;
            rightCollision = false;
            floorCollision = false;
            ceilingCollision = false;
            onWall = false;
            styleTimer += elapsedTimeMilliseconds;
            if (styleTimer > 400)
            {
                styleTracker[IJCHUDEngine.GetInstance().StyleRank] = styleTracker[IJCHUDEngine.GetInstance().StyleRank] + 1;
                if (styleTracker[IJCHUDEngine.GetInstance().StyleRank] > 500000)
                {
                    styleTracker[IJCHUDEngine.GetInstance().StyleRank] = 500000;
                }
                styleTimer = 0;
            }
            if (Game1.GameType == GameType.Arcade)
            {
                arcadeTimer += Game1.ActualTimeElapsedMilliseconds;
                if (arcadeTimer >= 3600000)
                {
                    arcadeTimer = 3600000;
                }
            }
            #endregion Resest Collisions and style timer

            #region HitBox Collisions
            #region Head and Hands
            // Same double base step while dodging as the other update.
            base.customUpdate(elapsedTimeMilliseconds);
            if (dodgeTimer > 0f)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
            // The gamepad hitbox overload also points each hitbox's Owner at this player.
            updateHitboxes(elapsedTimeMilliseconds, gps, pgps);
            dodgeDetector.customUpdate(elapsedTimeMilliseconds);
            #endregion Head and Hands
            updateAnimations(elapsedTimeMilliseconds);
            #endregion HitBox Collisions

            if (!InDodge && !Dying && previousOnGround && !onGround && Velocity.Y > 5f)
            {
                Velocity.Y = 1f; //fail safe for good rage
            }
        }

        /// <summary>
        /// Sums of both players' co-op values, read from Game1.Player and PLAYER_TWO; both are 0
        /// outside co-op. The push sum tops out at 0.12.
        /// </summary>
        public static float COOP_ONLY_TOTAL_CAMERA_PUSH 
        {
            get
            {
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    return 0f;
                }
                return Game1.Player.COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH + GameState_Playing.GetInstance().PLAYER_TWO.COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH;
            }
        }
        /// <summary>
        /// The reduction sum tops out at 0.85, which leaves Game1.TimeSpeed at 0.15.
        /// </summary>
        public static float COOP_ONLY_TOTAL_TIME_REDUCTION
        {
            get
            {
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    return 0f;
                }
                return Game1.Player.COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION + GameState_Playing.GetInstance().PLAYER_TWO.COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION;
            }
        }
        /// <summary>
        /// Per-player co-op shares kept in 0..0.06 and 0..0.425 by the update's clamps.
        /// </summary>
        public float COOP_ONLY_THIS_PLAYERS_CAMERA_PUSH = 0f;
        public float COOP_ONLY_THIS_PLAYERS_TIME_REDUCTION = 0f;

        //Drawing Stuff
        #region Animation Stuff
        private float a_bodyRotation = 0.0f;
        /// <summary>
        /// Sprite cell indexes. customDraw multiplies them by 32, with head rows starting at y 0,
        /// body rows at 32 and feet rows at 96.
        /// </summary>
        private int a_bodyFrameX = 0;
        private int a_bodyFrameY = 0;
        private float a_headRotation = 0.0f;
        private int a_headFrameX = 0;
        private int a_headFrameY = 0;
        /// <summary>
        /// World position of the head, 45 px up the body axis from Center, rebuilt every animation
        /// update.
        /// </summary>
        private Vector2 a_headCenter = Vector2.Zero;
        private Vector2 HEAD_DISTANCE_FROM_BODY = new Vector2(0f, -45f);
        private int a_feetFrameX = 0;
        private int a_feetFrameY = 0;
        private Vector2 a_feetCenter = Vector2.Zero;
        /// <summary>
        /// Equal values, picked between by whether a dodge is active.
        /// </summary>
        private Vector2 FEET_DISTANCE_FROM_BODY_DODGE = new Vector2(0f, 42f);
        private Vector2 FEET_DISTANCE_FROM_BODY_GROUND = new Vector2(0f, 42f);
        private float a_feetRotation = 0.0f;
        private float a_feetTimer = 0.0f;
        /// <summary>
        /// A run frame advances after 1000 / 15 = 66 scaled milliseconds (integer division).
        /// </summary>
        private int a_feetFPS = 15;
        
        private Vector2 a_frontArmCenter = Vector2.Zero; //position of the player's front side arm
        private Vector2 a_backArmCenter = Vector2.Zero; //position of the back arms
        /// <summary>
        /// Milliseconds left to show the arms and aiming pose. When it reaches zero, weaponVector
        /// is cleared.
        /// </summary>
        protected float weaponVectorTimer = 0f;
        /// <summary>
        /// Unit aim direction in screen space (Y down); zero means the player is not aiming.
        /// </summary>
        protected Vector2 weaponVector = Vector2.Zero;
        private SpriteEffects spriteEffects = SpriteEffects.None;
        protected SpriteEffects armSpriteEffects = SpriteEffects.None;
        /// <summary>
        /// Vertical bob added to body, head and arms but not feet. It is set from the feet frame
        /// while grounded and left as it was in the air.
        /// </summary>
        private Vector2 a_bobVector = Vector2.Zero;
        #endregion Animation Stuff

        #region Dodge and Run FX
        private int dodgeFXTimer = 0;
        #endregion Dodge and Run FX

        #region Slow Hack
        private bool previousOnGround = false;
        #endregion Slow Hack

        /// <summary>
        /// Tint for every body part and arm, White unless a subclass changes the protected field.
        /// </summary>
        protected Color drawColour = Color.White;
        public Color DrawColour
        {
            get
            {
                return drawColour;
            }
        }
        /// <summary>
        /// Draws the back arm, body, feet, head and front arm in that order, so the back arm sits
        /// behind the body and the front arm in front. Each 32x32 cell is scaled 4x around its
        /// centre; the head is drawn at 3.8x and never flipped.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {

            if (weaponVectorTimer > 0f)
            {
                drawBackArm(spriteBatch);
            }
            spriteBatch.Draw(
              t_playerSpriteSheet,
              Center + a_bobVector,
              new Rectangle(
                 a_bodyFrameX * 32,
                 32 + a_bodyFrameY * 32,
                 32,
                 32
                 ),
               drawColour,
               a_bodyRotation,
               new Vector2(16, 16),
               4f,
               spriteEffects,
               0f
               );
            spriteBatch.Draw(
              t_playerSpriteSheet,
              a_feetCenter,
              new Rectangle(
                 a_feetFrameX * (32),
                 96 + (a_feetFrameY * (32)),
                   32,
                 32
                 ),
               drawColour,
               a_feetRotation,
               new Vector2(16, 16),
               4f,
               spriteEffects,
               0f
               );
            spriteBatch.Draw(
              t_playerSpriteSheet,
              a_headCenter + a_bobVector,
              new Rectangle(
                 a_headFrameX * 32,
                 a_headFrameY * 32,
                 32,
                 32
                 ),
               drawColour,
               a_headRotation,
               new Vector2(16, 16),
               4f * 0.95f,
               SpriteEffects.None,
               0f
               );
            // When the head frame is 1 (aiming up, middle column), the back arm is drawn again
            // over the head.
            if (weaponVectorTimer > 0f && a_headFrameX == 1 && weaponVectorTimer > 0f)
            {
                drawBackArm(spriteBatch);
            }
            if (weaponVectorTimer > 0f)
            {
                drawFrontArm(spriteBatch);
            }
            // Debug mode outlines the three hitboxes on top of the sprite.
            if (Game1.DebugMode)
            {
                hitBoxT.customDraw(spriteBatch);
                hitBoxM.customDraw(spriteBatch);
                hitBoxB.customDraw(spriteBatch);
            }
        }

        /// <summary>
        /// Arm drawing is delegated to the current weapon, given shoulder position, arm rotation,
        /// flip and tint.
        /// </summary>
        protected virtual void drawBackArm(SpriteBatch spriteBatch)
        {
            weaponList[(int)CurrentWeapon].DrawBackArm(spriteBatch, BackArmCenter, ArmRotation, armSpriteEffects, drawColour);
        }

        protected virtual void drawFrontArm(SpriteBatch spriteBatch)
        {
            weaponList[(int)CurrentWeapon].DrawFrontArm(spriteBatch, FrontArmCenter, ArmRotation, armSpriteEffects, drawColour);
        }

        protected virtual void switchWeapons()
        {
                weapon1Selected = !weapon1Selected;
            IJCHUDEngine.GetInstance().ChangedWeapon();
            MIRIZOAudioEngine.GetInstance().PlaySound("changeWeap");
        }

        /// <summary>
        /// The arm rotation is set from the stick-style vector (Y up) before Fire, because
        /// FrontHandWeapon reads it to place the muzzle. Fire and weaponVector then get the Y-down
        /// direction. The arms stay visible for the absolute cooldown plus 125 ms, so a cooldown of
        /// 200 gives 325.
        /// </summary>
        protected virtual void fireWeapon(Vector2 shotVector)
        {
            a_armRotation = Entity.Vector2ToRadians(shotVector * new Vector2(1f, -1f));
            shotVector.Y *= -1;
            weaponList[(int)CurrentWeapon].Fire(FrontHandWeapon, shotVector, this);
            cooldownTimer = weaponList[(int)CurrentWeapon].COOLDOWN;
            weaponVector = shotVector;
            if (weaponVector != Vector2.Zero)
            {//cannot normalize a 0,0 vector
                weaponVector.Normalize(); //fix to make normal magnitude(length)
            }
            weaponVectorTimer = Math.Abs(cooldownTimer) + (WEAPON_TIMER_EXTRA_TIME); //player will flash arms for this time even when weapon can refire
        }

        private void weaponSecondaryAction()
        {
            weaponList[(int)CurrentWeapon].SecondaryAction();
        }

        /// <summary>
        /// A positive cooldown counts down and clamps at zero. A negative one counts up; if no fire
        /// input is active and more than 120 ms remain, the wait is cut to 120 ms. From -400 with
        /// everything released, the next step starts from -120.
        /// </summary>
        protected virtual void incrementCooldownTimer(int elapsedTimeMilliseconds)
        {
            if (cooldownTimer > 0)
            {
                cooldownTimer -= elapsedTimeMilliseconds;
                if (cooldownTimer <= 0)
                {
                    cooldownTimer = 0;
                }
            }
            else
            {
                if (Game1.gps.ThumbSticks.Right.Length() < 0.5f && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Shoot, Game1.gps) && Game1.mouseState.LeftButton == ButtonState.Released && !Game1.CurrentData.AutofireEnabled && cooldownTimer < -120f)//there has to be a small release on negative cool down to make auto fire
                {
                    cooldownTimer = -120f;
                }
                cooldownTimer += elapsedTimeMilliseconds;
                if (cooldownTimer >= 0)
                {
                    cooldownTimer = 0;
                }
            }
        }

        /// <summary>
        /// Same rules, with only the given pad's right stick and shoot button counting as fire
        /// input.
        /// </summary>
        protected virtual void incrementCooldownTimer(int elapsedTimeMilliseconds, GamePadState gps, GamePadState pgps)
        {
            if (cooldownTimer > 0)
            {
                cooldownTimer -= elapsedTimeMilliseconds;
                if (cooldownTimer <= 0)
                {
                    cooldownTimer = 0;
                }
            }
            else
            {
                if (gps.ThumbSticks.Right.Length() < 0.5f && MIRIZOInputerHelper.IsButtonUp(Game1.CurrentData.GamePad_Button_Shoot, gps) && cooldownTimer < -120f)
                {
                    cooldownTimer = -120f;
                }
                cooldownTimer += elapsedTimeMilliseconds;
                if (cooldownTimer >= 0)
                {
                    cooldownTimer = 0;
                }
            }
        }

        /// <summary>
        /// Does nothing in this class; subclasses can override it.
        /// </summary>
        public virtual void addEnergy_roboWrynOnly(int action)
        {
            
        }
        /// <summary>
        /// Grounded dodges lose any vertical part not clearly upward (Y above -0.2), and a zero
        /// direction becomes straight up. The unit direction is scaled by DODGE_SPEED and applied
        /// to Velocity at once, with a 140 ms timer, effects, camera shake and sound, and one dodge
        /// is spent. On the ground, (1, 0.1) becomes (1, 0) and then (20, 0).
        /// </summary>
        protected virtual void dodge_initiate(Vector2 direction)
        {
            if (dodgesRemaining <= 0)
            {
                return;
            }

            dodgeVector = direction;
            if (onGround && dodgeVector.Y > -0.2f)
            {
                dodgeVector.Y = 0f;
            }
            // Also covers the grounded case where zeroing Y left nothing, so every accepted dodge
            // has a direction to normalize.
            if (dodgeVector == Vector2.Zero)
            {
                dodgeVector.Y = -1f;
            }

            //finish dodge initiate
            if (dodgeVector != Vector2.Zero)
            {
                dodgeVector.Normalize();
                dodgeVector *= DODGE_SPEED;
                dodgeTimer = DODGE_TIME;
                dodge_initiateFX();
                Game1.Camera.Shake(Vector2.Zero, 4f);
                Velocity = dodgeVector;
                dodgesRemaining--;

                MIRIZOAudioEngine.GetInstance().PlaySound("playerDash");
            }
        }
        /// <summary>
        /// While jump is held the timer drains at 32.5% speed, so a 140 ms dodge lasts about 431
        /// ms. At zero the dodge vector is cleared.
        /// </summary>
        protected virtual void dodge_persist(int elapsedTimeMilliseconds) //could be a problem if you have to dodge  direction because of timer not controllable
        {
            float persistTime = elapsedTimeMilliseconds;
            if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, Game1.gps) || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Jump))
            {
                persistTime *= 0.325f;
            }
            dodgeTimer -= persistTime;
            if (dodgeTimer <= 0)
            {
                dodgeTimer = 0;
                dodgeVector = Vector2.Zero;
            }
        }
        /// <summary>
        /// Same drain rule, with the jump button read from the given pad state.
        /// </summary>
        protected virtual void dodge_persist(int elapsedTimeMilliseconds, GamePadState gps, GamePadState pgps) //could be a problem if you have to dodge  direction because of timer not controllable
        {
            float persistTime = elapsedTimeMilliseconds;
            if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, gps))
            {
                persistTime *= 0.325f;
            }
            dodgeTimer -= persistTime;
            if (dodgeTimer <= 0)
            {
                dodgeTimer = 0;
                dodgeVector = Vector2.Zero;
            }
        }
        /// <summary>
        /// Trail image placed four dodge velocities ahead of Center and rotated to the dodge
        /// direction: a dodge of (20, 0) puts it 80 px ahead.
        /// </summary>
        protected virtual void dodge_trailFX()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                    Center + dodgeVector * 4,
                    Vector2.Zero,
                    t_playerSpriteSheet,
                    new Rectangle(
                        118,160, 80, 80
                        ),
                    5f,
                    1.04f,
                    60,
                    5,
                    Vector2ToRadians(dodgeVector),
                    0,
                    new Vector2(40f, 40f),
                    1,
                    0,
                    false,
                    0f,
                    Color.White
                    );
        }
        /// <summary>
        /// Two effects at Center: one rotated to the dodge direction and an unrotated outline.
        /// </summary>
        protected virtual void dodge_initiateFX()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                   Center,
                   Vector2.Zero,
                   t_playerSpriteSheet,
                   new Rectangle(
                       0, 160, 66, 80
                       ),
                   5f,
                   1.035f,
                  160,
                   12,
                   Vector2ToRadians(dodgeVector),
                   0,
                   new Vector2(33f, 48f),
                   1,
                   0,
                   false,
                   0f,
                   Color.White
                   );
            //dash outline
            ParticleFactory.getInstance().MakeGenericParticle(
                    Center,
                    Vector2.Zero,
                    t_playerSpriteSheet,
                    new Rectangle(
                        66, 160, 52, 52
                        ),
                    5f,
                    1.09f,
                    128,
                    14,
                    0f,
                    0,
                    new Vector2(26f, 26f),
                    1,
                    0,
                    false,
                    0f,
                    Color.White
                    );
        }

        /// <summary>
        /// Derives every frame, rotation, flip and attachment point from this update's state; it
        /// runs after updateHitboxes and again from Reset. Head frames 0-8 form a three-by-three
        /// grid, with rows for aim up, level and down and columns for negative, near-zero and
        /// positive aim X. Aiming up and to positive X gives 1 + 1 = 2.
        /// </summary>
        private void updateAnimations(float elapsedTimeMilliseconds)
        {
            //Image Height Stuff
            a_bodyFrameY = 0;
            // Rows reset on every call; later branches pick row 1 for running and airborne bodies
            // and rows 1 or 2 for the hurt head.
            a_headFrameY = 0;
            a_feetFrameY = 0;

            //fix hitboxes on hurt
            if (hurtTimer > 0)
            {
                // During hurt flight the drawn axis leans 55% of the way from upright toward the
                // flight direction, so flying straight right gives (0.55, -0.45). The hitboxes
                // were already placed this update, so only the drawing tilts.
                Vector2 tempVector = Velocity;
                if (tempVector != Vector2.Zero)
                {
                    tempVector.Normalize();
                }
                tempVector = Vector2.Lerp(new Vector2(0f, -1f), tempVector, 0.55f);
                hitBoxVector = tempVector;
            }

            //weapon needs small update for hitboxes fix
            if (weaponVectorTimer > 0f)
            {
                // When the timer expires, weaponVector is cleared, which drops the arms and
                // returns the head to movement frames.
                weaponVectorTimer -= elapsedTimeMilliseconds;
                if (weaponVectorTimer <= 0f)
                {
                    weaponVectorTimer = 0f;
                    weaponVector = Vector2.Zero;
                }
            }

            // ### Head Stuff ###
            a_headCenter = Vector2.Transform(HEAD_DISTANCE_FROM_BODY, Matrix.CreateRotationZ(Vector2ToRadians(hitBoxVector)));
            // The head sits 45 px along the body axis from Center.
            a_headCenter += Center;
            a_headRotation = 0.0f;

            // Not aiming: grounded or slow vertical speed (under 4) uses the level row, rising
            // uses the top row and falling the bottom row, with the column from facing.
            if (weaponVector == Vector2.Zero)
            {
                if (onGround)
                {
                    if (facingRight)
                    {
                        a_headFrameX = 5;
                    }
                    else
                    {
                        a_headFrameX = 3;
                    }
                }
                else
                {
                    if (Math.Abs(Velocity.Y) < 4f)
                    {
                        if (facingRight)
                        {
                            a_headFrameX = 5;
                        }
                        else
                        {
                            a_headFrameX = 3;
                        }
                    }
                    else if (Velocity.Y < 0f)
                    {
                        if (facingRight)
                        {
                            a_headFrameX = 2;
                        }
                        else
                        {
                            a_headFrameX = 0;
                        }
                    }
                    else
                    {
                        if (facingRight)
                        {
                            a_headFrameX = 8;
                        }
                        else
                        {
                            a_headFrameX = 6;
                        }
                    }
                }
            }
            else
            {
                // Aiming: the row comes from weaponVector.Y beyond ±0.4 and the column from X
                // beyond ±0.3.
                if (weaponVector.Y < -0.4f)
                {//head directly above, weapon aims up
                    a_headFrameX = 1;
                }
                else if (weaponVector.Y > 0.4f)
                {//weapons aims down
                    a_headFrameX = 7;
                }
                else
                {//else shoot straight
                    a_headFrameX = 4;
                }

                if (weaponVector.X < -0.3f)
                {//looking right
                    a_headFrameX -= 1;
                }
                else if (weaponVector.X > 0.3f)
                {//looking left
                    a_headFrameX += 1;
                }
            }

            // While dodging, head and body frames come from the aim angle relative to the body
            // axis, or from dodge direction versus facing when not aiming.
            if (dodgeTimer > 0f)
            {
                // slideDegrees is the aim's Vector2ToDegrees_Special value minus the body axis's,
                // plus 360, with one 360 subtraction. Eight 45-degree sectors centred on 0 pick
                // the head frame and four 90-degree sectors pick the body frame. A value of 300
                // lands in the 292.5 to 337.5 sector: head frame 2 and body frame 1 when the axis
                // points right.
                float headDegree = Vector2ToDegrees_Special(hitBoxVector);
                if (weaponVector != Vector2.Zero)
                {
                    //get difference between face and waepon
                    float rotDegrees = 360f - headDegree;
                    float slideDegrees = Vector2ToDegrees_Special(weaponVector) + rotDegrees;
                    if (slideDegrees > 360f)
                    {
                        slideDegrees -= 360f;
                    }

                    if (hitBoxVector.X > 0f)
                    {
                        if (slideDegrees < 45f / 2f || slideDegrees > 360f - (45f / 2f))
                        {
                            a_headFrameX = 5;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f)
                        {
                            a_headFrameX = 2;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 2f)
                        {
                            a_headFrameX = 1;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 3f)
                        {
                            a_headFrameX = 0;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 4f)
                        {
                            a_headFrameX = 3;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 5f)
                        {
                            a_headFrameX = 6;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 6f)
                        {
                            a_headFrameX = 7;
                        }
                        else
                        {
                            a_headFrameX = 8;
                        }
                        // Body sectors are split at 45, 135, 225 and 315 degrees.
                        if (slideDegrees < 45 || slideDegrees > 315f)
                        {
                            a_bodyFrameX = 2;
                        }
                        else if (slideDegrees > 225f)
                        {
                            a_bodyFrameX = 1;
                        }
                        else if (slideDegrees > 135f)
                        {
                            a_bodyFrameX = 0;
                        }
                        else
                        {
                            a_bodyFrameX = 3;
                        }

                        a_headRotation = Vector2ToRadians(hitBoxVector) - MathHelper.ToRadians(90f);
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        // With the axis pointing left, the same sectors map to mirrored frames and
                        // the sprite is flipped.
                        if (slideDegrees < 45f / 2f || slideDegrees > 360f - (45f / 2f))
                        {
                            a_headFrameX = 3;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f)
                        {
                            a_headFrameX = 6;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 2f)
                        {
                            a_headFrameX = 7;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 3f)
                        {
                            a_headFrameX = 8;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 4f)
                        {
                            a_headFrameX = 5;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 5f)
                        {
                            a_headFrameX = 2;
                        }
                        else if (slideDegrees > 360f - (45f / 2f) - 45f * 6f)
                        {
                            a_headFrameX = 1;
                        }
                        else
                        {
                            a_headFrameX = 0;
                        }
                        if (slideDegrees < 45 || slideDegrees > 315f)
                        {
                            a_bodyFrameX = 2;
                        }
                        else if (slideDegrees > 225f)
                        {
                            a_bodyFrameX = 3;
                        }
                        else if (slideDegrees > 135f)
                        {
                            a_bodyFrameX = 0;
                        }
                        else
                        {
                            a_bodyFrameX = 1;
                        }

                        a_headRotation = Vector2ToRadians(hitBoxVector) + MathHelper.ToRadians(90f);
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                }
                else
                {
                    // Without aiming, dodging the way the player faces shows body frame 5; dodging
                    // the other way shows frame 4, with the head frame picked from facing.
                    if ((dodgeVector.X > 0f && facingRight) || (dodgeVector.X < 0f && !facingRight))
                    {
                        //direction you are slinging head
                        a_bodyFrameX = 5;
                        if (facingRight)
                        {
                            //dodging in same direction we are facing, turn head left 
                            a_headFrameX = 5;
                        }
                        else
                        {
                            //dodging but facing the RIGHT, turn head right
                            a_headFrameX = 3;
                        }
                    }
                    else
                    {
                        //direction you are slinging butt
                        a_bodyFrameX = 4;

                        if (facingRight)
                        {
                            a_headFrameX = 3;
                        }
                        else
                        {
                            //dodging in same direction we arent facing, turn head right 
                            a_headFrameX = 5;
                        }
                    }
                    // The head turns with the axis, plus 90 degrees for frame 3 and minus 90 for
                    // the other.
                    a_headRotation = Vector2ToRadians(hitBoxVector);
                    if (a_headFrameX == 3)
                    {
                        a_headRotation += MathHelper.ToRadians(90f);
                    }
                    else
                    {
                        a_headRotation -= MathHelper.ToRadians(90f);
                    }
                }

                // Both facing cases pick the same flip, so during a dodge the flip depends only on
                // whether the axis points to positive X.
                if (facingRight)
                {
                    if (hitBoxVector.X > 0f)
                    {//going up
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        //going down
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                }
                else
                {//looking left
                    if (hitBoxVector.X > 0f)
                    {
                        //going up
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        //going down
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                }
            }
            else if (hurtTimer > 0)
            {
                // Hurt head uses frame 9, on row 1 tilted +25 degrees when facing right and on row
                // 2 tilted -25 degrees otherwise.
                a_headRotation = Vector2ToRadians(hitBoxVector);
                a_headFrameX = 9;
                if (facingRight)
                {
                    a_headRotation += MathHelper.ToRadians(25f);
                    a_headFrameY = 1;
                }
                else
                {
                    a_headRotation -= MathHelper.ToRadians(25f);
                    a_headFrameY = 2;
                }
            }
            else
            {
                // Normal body frame 6 with a flip by facing; the no-aim block further down can
                // replace the frame.
                a_bodyFrameX = 6;
                if (facingRight)
                {
                    spriteEffects = SpriteEffects.None;
                }
                else
                {
                    spriteEffects = SpriteEffects.FlipHorizontally;
                }
            }

            // ### Body Stuff ###
            a_bodyRotation = Vector2ToRadians(hitBoxVector);

            // ### Arm Stuff ###
            a_armRotation = Vector2ToRadians(weaponVector);
            // The shoulder line point is 12 px (32 while dodging) up the axis from Center.
            // Standing upright and aiming right puts the back shoulder at Center + (18, -12) and
            // the front at Center + (-18, -12).
            Vector2 armsHome = hitBoxVector;
            if (dodgeTimer > 0f)
            {
                armsHome *= SHOULDER_LENGTH_UP_SPINE_DODGE;
            }
            else
            {
                armsHome *= SHOULDER_LENGTH_UP_SPINE_NORMAL;
            }
            armsHome += Center;
            // While dodging, both shoulders are offset along the body axis itself rather than
            // sideways.
            if (dodgeTimer > 0f)
            {
                a_backArmCenter = hitBoxVector;
                a_frontArmCenter = hitBoxVector;
            }
            else
            {
                a_backArmCenter = new Vector2(1f, 0f);
                a_frontArmCenter = new Vector2(1f, 0f);
            }
            a_backArmCenter *= SHOULDER_WIDTH;
            a_frontArmCenter *= -SHOULDER_WIDTH;

            // Aiming toward negative X outside a dodge swaps the two shoulders' sides.
            if (dodgeTimer <= 0f && weaponVector.X < 0f)
            {
                a_backArmCenter *= -1f;
                a_frontArmCenter *= -1f;
            }

            a_backArmCenter += armsHome;
            a_frontArmCenter += armsHome;

            // Arms with positive rotation are flipped vertically so the weapon art stays upright.
            if (a_armRotation > 0f)
            {
                armSpriteEffects = SpriteEffects.FlipVertically;
            }
            else
            {
                armSpriteEffects = SpriteEffects.None;
            }

            // ### Feet Stuff ###
            a_feetRotation = a_bodyRotation;
            // Feet sit 42 px down the axis and share the body rotation, except on the ground,
            // where the rotation is reset to level.
            if (dodgeTimer > 0f)
            {
                a_feetCenter = Vector2.Transform(FEET_DISTANCE_FROM_BODY_DODGE, Matrix.CreateRotationZ(Vector2ToRadians(hitBoxVector)));
            }
            else
            {
                a_feetCenter = Vector2.Transform(FEET_DISTANCE_FROM_BODY_GROUND, Matrix.CreateRotationZ(Vector2ToRadians(hitBoxVector)));
            }
            a_feetCenter += Center;

            if (dodgeTimer > 0f)
            {
                // Dodge feet follow the body frame: 0-3 unchanged, 4 to 0, 5 to 2, and anything
                // else to 4.
                switch (a_bodyFrameX)
                {
                    case 0:
                        a_feetFrameX = 0;
                        break;
                    case 1:
                        a_feetFrameX = 1;
                        break;
                    case 2:
                        a_feetFrameX = 2;
                        break;
                    case 3:
                        a_feetFrameX = 3;
                        break;
                    case 4:
                        a_feetFrameX = 0;
                        break;
                    case 5:
                        a_feetFrameX = 2;
                        break;
                    default:
                        a_feetFrameX = 4;
                        break;
                }
            }
            else if (onGround)
            {
                a_feetRotation = 0;
                // Above speed 5 the run cycle advances at a rate proportional to speed: at 16 a
                // frame passes every 66+ ms, and at 8 about twice as slowly. Footsteps sound on
                // frames 2 and 5.
                if (Math.Abs(Velocity.X) > 5f)
                {
                    a_feetFrameY = 1;
                    a_feetTimer += elapsedTimeMilliseconds * (Math.Abs(Velocity.X) / MAX_MOVE_SPEED);
                    if (a_feetTimer > 1000 / a_feetFPS)
                    {
                        a_feetFrameX += 1;
                        if (a_feetFrameX == 2 || a_feetFrameX == 5)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("playerWalk");
                        }
                        a_feetTimer = 0f;
                    }
                    // Frames past 5, including air frames 6-8 still set on landing, restart the
                    // six-frame cycle at 0.
                    if (a_feetFrameX > 5)
                    {
                        a_feetFrameX = 0;
                    }
                }
                else
                {
                    //standing still
                    a_feetTimer = 0;
                    a_feetFrameY = 0;
                    // A standing player shows feet frame 5 while the arms are up and 4 otherwise.
                    if (weaponVectorTimer > 0f)
                    {
                        a_feetFrameX = 5;
                    }
                    else
                    {
                        a_feetFrameX = 4;
                    }
                }
            }
            else //not on the ground
            {
                a_feetFrameY = 0;
                // Airborne feet use frame 8 for slow vertical speed (under 4), 6 when rising and 7
                // when falling.
                if (Math.Abs(Velocity.Y) < 4f)
                {//neutral
                    a_feetFrameX = 8;
                }
                else if (Velocity.Y < 0f)
                {//jump
                    a_feetFrameX = 6;
                }
                else
                {//falling
                    a_feetFrameX = 7;
                }
            }


            // Without the aim pose, body frames follow movement: running copies the feet frame on
            // row 1, standing uses 7, and airborne uses row 1 with the same 8, 6, 7 choice as the
            // feet. A dodge keeps what the dodge branch chose.
            if (weaponVectorTimer <= 0f)
            {
                if (dodgeTimer > 0f) { }
                else if (onGround)
                {
                    if (Math.Abs(Velocity.X) > 5f)
                    {
                        a_bodyFrameY = 1;
                        a_bodyFrameX = a_feetFrameX;
                    }
                    else
                    {
                        a_bodyFrameX = 7;
                    }
                }
                else
                {
                    a_bodyFrameY = 1;
                    if (Math.Abs(Velocity.Y) < 4f)
                    {//neutral
                        a_bodyFrameX = 8;
                    }
                    else if (Velocity.Y < 0f)
                    {//jump
                        a_bodyFrameX = 6;
                    }
                    else
                    {//falling
                        a_bodyFrameX = 7;
                    }
                }
            }
            // Running frames 0-5 bob by -5, -10, 0, -5, -10 and 0 px.
            if (onGround)
            {
                switch (a_feetFrameX)
                {
                    case 0:
                        a_bobVector.Y = -5;
                        break;
                    case 1:
                        a_bobVector.Y = -10;
                        break;
                    case 2:
                        a_bobVector.Y = 0;
                        break;
                    case 3:
                        a_bobVector.Y = -5;
                        break;
                    case 4:
                        a_bobVector.Y = -10;
                        break;
                    case 5:
                        a_bobVector.Y = 0;
                        break;
                    default:
                        a_bobVector.Y = 0;
                        break;
                }
                // On feet row 0 the run values are replaced: -5 when the arms are up (feet frame
                // 5) and -10 otherwise.
                if (a_feetFrameY == 0)
                {
                    if (a_feetFrameX == 5)
                    {
                        a_bobVector.Y = -5;
                    }
                    else
                    {
                        a_bobVector.Y = -10;
                    }
                }
            }
        }

        /// <summary>
        /// During a dodge the axis is the dodge direction. Otherwise it is upright, leaning 0.35
        /// sideways at speeds of 10 or more, which normalizes to about (±0.33, -0.94).
        /// </summary>
        private void updateHitboxes(int elapsedTimeMilliseconds)
        {
            if (dodgeTimer > 0f)
            {
                hitBoxVector = dodgeVector;
            }
            else
            {
                hitBoxVector = new Vector2(0f, -1f);
            }

            if (dodgeTimer <= 0f)
            {
                if (Math.Abs(Velocity.X) < 10f)
                {
                    hitBoxVector.X = 0f;
                }
                else if (Velocity.X > 0f)
                {
                    hitBoxVector.X = 0.35f;
                }
                else
                {
                    hitBoxVector.X = -0.35f;
                }
            }
            // Normalizing a zero vector would give NaN components, so zero is left as it is.
            if (hitBoxVector != Vector2.Zero)
            {
                hitBoxVector.Normalize();
            }
            hitBoxM.Center = Center;
            hitBoxT.Center = Center + hitBoxVector * HITBOX_DISTANCE_FROM_CENTER;
            hitBoxB.Center = Center + hitBoxVector * -HITBOX_DISTANCE_FROM_CENTER;
            hitBoxT.customUpdate(elapsedTimeMilliseconds);
            hitBoxM.customUpdate(elapsedTimeMilliseconds);
            hitBoxB.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Same placement as the other overload, but this one also sets each hitbox's Owner to this
        /// player on every update.
        /// </summary>
        private void updateHitboxes(int elapsedTimeMilliseconds, GamePadState gps, GamePadState pgps)
        {
            if (dodgeTimer > 0f)
            {
                hitBoxVector = dodgeVector;
            }
            else
            {
                hitBoxVector = new Vector2(0f, -1f);
            }
            hitBoxT.Owner = this;
            hitBoxM.Owner = this;
            hitBoxB.Owner = this;

            if (dodgeTimer <= 0f)
            {
                if (Math.Abs(Velocity.X) < 10f)
                {
                    hitBoxVector.X = 0f;
                }
                else if (Velocity.X > 0f)
                {
                    hitBoxVector.X = 0.35f;
                }
                else
                {
                    hitBoxVector.X = -0.35f;
                }
            }
            if (hitBoxVector != Vector2.Zero)
            {
                hitBoxVector.Normalize();
            }
            hitBoxM.Center = Center;
            hitBoxT.Center = Center + hitBoxVector * HITBOX_DISTANCE_FROM_CENTER;
            hitBoxB.Center = Center + hitBoxVector * -HITBOX_DISTANCE_FROM_CENTER;
            hitBoxT.customUpdate(elapsedTimeMilliseconds);
            hitBoxM.customUpdate(elapsedTimeMilliseconds);
            hitBoxB.customUpdate(elapsedTimeMilliseconds);
        }

        #region Specific
        #region On Entity Collision
        /// <summary>
        /// Goes through the Health setter, so pickups never raise health past MaxHealth.
        /// </summary>
        private void addHealth(int healthAmount)
        {
            Health += healthAmount;
        }
        #endregion On Entity Collision

        /// <summary>
        /// Only the first call takes effect. It starts the 575 ms death flight, drops global time
        /// to Game1.MIN_TIME_SPEED and this player to 0.075, and plays the death audio; the
        /// game-over switch happens when hurtTimer runs out.
        /// </summary>
        private void die()
        {
            if (Dying)
            {
                return;
            }
            deathsThisLevel++;
            hurtTimer = DYING_FLYING_MILSEC;
            Game1.TimeSpeed = Game1.MIN_TIME_SPEED;
            EntityTimeSpeed = 0.075f;
            MIRIZOAudioEngine.GetInstance().PlaySound("death");
            MIRIZOAudioEngine.GetInstance().PlayMusic("m_death");
            MIRIZODialogueEngine.GetInstance().Reset();
            dying = true;
        }
        /// <summary>
        /// Setting Health to 1 puts the setter on its at-or-below-2 path, so the 9999 hit can take
        /// health to 0. Like any hit, it is ignored while hurtTimer is non-zero.
        /// </summary>
        public void InstantKill()
        {
            Health = 1; //make sure the player has suffieicent health to do a hurt animation, otherwise GAME OVER
            TakeDamage(9999, 40);
        }
        /// <summary>
        /// Swaps in the co-op sprite sheet. It has to be called after construction, because
        /// customLoadContent assigns the standard sheet.
        /// </summary>
        public void COOP_ONLY_THIS_IS_PLAYER_TWO()
        {
            t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player_coop");
        }
        /// <summary>
        /// Empty hook called at the start of every accepted hit.
        /// </summary>
        protected virtual void damageFX()
        {
            //the player one rival overrides this
        }
        /// <summary>
        /// Ignored during hurt flight and invincibility. Health is always taken from Game1.Player,
        /// halved and truncated in co-op, so both players share one pool: 15 damage in co-op
        /// removes 7.
        /// </summary>
        public void TakeDamage(int damageAmount, int knockback)
        {
            if (hurtTimer != 0)
            {
                return;
            }

            damageFX();

            if (GameState_Playing.GetInstance().PLAYER_TWO == null)
            {
                Game1.Player.Health -= damageAmount;
            }
            else
            {
                Game1.Player.Health -= (int)(damageAmount * 0.5f);
            }
            hurtTimer = HURT_FLYING_MILSEC;
            Vector2 hurtVector = HURT_FLYING_VECTOR;
            // Knockback pushes against horizontal movement faster than 1, or against facing when
            // nearly still; the player then faces against the flight direction.
            if (Math.Abs(Velocity.X) > 1f)
            {
                if (Velocity.X > 1f)
                {
                    hurtVector.X *= -1f;
                }
            }
            else
            {
                if (facingRight)
                {
                    hurtVector.X *= -1f;
                }
            }
            // Knockback 40 gives (±40, -16), which the clamp limits to a Y of -15.
            Velocity = hurtVector * knockback;
            if (Velocity.Y < -15f)
            {
                Velocity.Y = -15f;
            }
            if (Velocity.X > 0f)
            {
                facingRight = false;
            }
            else
            {
                facingRight = true;
            }
            // Zeroing dodgeTimer ends any dodge in progress, so the hit knockback is not
            // overwritten.
            weaponVectorTimer = 5f;//no chance of arms taking vector of weapon if dodging during timer
            dodgeTimer = 0f;
            // Feedback tiers follow health after the hit: at or below 25%, 50% or 75% of
            // MaxHealth, or the lightest tier otherwise; with MaxHealth 60 the thresholds are 15,
            // 30 and 45. Rumble lasts 350, 300, 250 or 200 ms at strength 1, 0.75, 0.5 or 0.25,
            // and goes to player two's controller when this is PLAYER_TWO.
            if (Game1.Player.Health <= 0)
            {
                die();
            }
            else if (Game1.Player.Health <= MaxHealth * (25f / 100f))
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("hurt4");
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 3), new Vector2(1f, 1f));
                }
                else if(this == GameState_Playing.GetInstance().PLAYER_TWO)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(GameState_Playing.GetInstance().ControllingPlayerTWO, (200 + 50 * 3), new Vector2(1f, 1f));
                }
                else
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 3), new Vector2(1f, 1f));
                }
            }
            else if (Game1.Player.Health <= MaxHealth * (50f / 100f))
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("hurt3");
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 2), new Vector2(0.75f, 0.75f));
                }
                else if (this == GameState_Playing.GetInstance().PLAYER_TWO)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(GameState_Playing.GetInstance().ControllingPlayerTWO, (200 + 50 * 2), new Vector2(0.75f, 0.75f));
                }
                else
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 2), new Vector2(0.75f, 0.75f));
                }
            }
            else if (Game1.Player.Health <= MaxHealth * (75f / 100f))
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("hurt2");
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 1), new Vector2(0.5f, 0.5f));
                }
                else if (this == GameState_Playing.GetInstance().PLAYER_TWO)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(GameState_Playing.GetInstance().ControllingPlayerTWO, (200 + 50 * 1), new Vector2(0.5f, 0.5f));
                }
                else
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, (200 + 50 * 1), new Vector2(0.5f, 0.5f));
                }
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("hurt1");
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, 200, new Vector2(0.25f, 0.25f));
                }
                else if (this == GameState_Playing.GetInstance().PLAYER_TWO)
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(GameState_Playing.GetInstance().ControllingPlayerTWO, 200, new Vector2(0.25f, 0.25f));
                }
                else 
                {
                    MIRIZORumbleEngine.GetInstance().RumbleController(Game1.ControllingPlayer, 200, new Vector2(0.25f, 0.25f));
                }
            }
            // Shake strength follows the knockback, clamped to 1..40.
            Game1.Camera.Shake(Vector2.Zero, MathHelper.Clamp(knockback, 1f, 40f));
            IJCHUDEngine.GetInstance().GotHurt();
        }

        /// <summary>
        /// Restores per-attempt state. Mission money, deaths and style counts survive; only the
        /// current level's money is dropped. It ends by rebuilding the pose with 1 ms elapsed, so
        /// the first draw is upright.
        /// </summary>
        public override void Reset()
        {
            ceilingCollision = false;
            floorCollision = false;
            leftCollision = false;
            rightCollision = false;
            squishCount = 0;
            // Bars are set before refilling so that MaxHealth and MaxEnergy already reflect the
            // save data.
            HealthBars = Game1.CurrentData.HealthBars;
            EnergyBars = Game1.CurrentData.EnergyBars;
            Health = MaxHealth;
            Energy = MaxEnergy;
            moneyGainedThisLevel = 0;
            if (game.CurrentLevel != null)
            {
                // Teleport is skipped when no level is loaded yet.
                Teleport(game.CurrentLevel.startVector);
            }
            dodgesRemaining = MAX_DODGES;
            hitBoxVector = new Vector2(0f, -1f);
            Velocity = Vector2.Zero;
            cameraPushAmount = 0;
            facingRight = true;
            cooldownTimer = 0f;
            dodgeTimer = 0f;
            hurtTimer = 0;
            dodgeFXTimer = 0;
            dying = false;
            Game1.TimeSpeed = 1.0f;
            EntityTimeSpeed = 1.0f;
            updateAnimations(1f);
        }
        #endregion Specific
        #endregion

        //Entity Methods
        #region Entity Methods
        protected override bool isRelevant(Entity entity)
        {
            // Returns true only for world entities, level exits, money and health pickups.
            if (entity is WorldEntity || entity is LevelExit || entity is Money || entity is RenneVel.Health)
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Dead entities and entities that ignore all collisions are skipped entirely.
            if (!other.Alive)
            {
                return;
            }

            if (other.IgnoreAllCollisions)
            {
                return;
            }

            if (other is WorldEntity)
            {
                // Touching the top of a regen platform while moving down clears the secret mission
                // 6 eligibility flag.
                if ((other is WE_RegenPlatform) && adjVector.Y < 0f && Velocity.Y > 0f)
                {//touching the top side moving away
                    if (MIRIZOAchievementEngine.GetInstance().IsSecretMission_6_EligibileForUnlock)
                    {
                        MIRIZOAchievementEngine.GetInstance().IsSecretMission_6_EligibileForUnlock = false;
                    }
                }

                // Passable world entities stop here, after the platform check, so they raise no
                // side flags and don't carry the player.
                if (((WorldEntity)other).Passable)
                {
                    return;
                }
            }

            // Health pickups are consumed through the Health setter, with no push and no flags.
            if (other is RenneVel.Health)
            {
                addHealth(((RenneVel.Health)other).HealthWorth);
                ((RenneVel.Health)other).Die();
                return;
            }

            // adjVector is the push applied to the player: a push to the right means something
            // blocks the left side, and a negative Y push means standing on it.
            if (adjVector.X > 0f)
            {
                leftCollision = true;
            }
            if (adjVector.X < 0f)
            {
                rightCollision = true;
            }
            if (adjVector.Y > 0.0f)
            {
                ceilingCollision = true;
            }
            if (adjVector.Y < 0.0f)
            {
                floorCollision = true;
            }

            base.onCollision(other, adjVector);

            // The player rides the other entity: its full horizontal speed, but only its downward
            // vertical speed, applied vertical first.
            Vector2 otherVelocity = other.Velocity;

            if (otherVelocity.Y < 0.0f)
            {
                otherVelocity.Y = 0.0f;
            }
            // A purely sideways contact carries no vertical motion.
            if (adjVector.Y == 0.0f)
            {
                otherVelocity.Y = 0f;
            }

            Move(new Vector2(0, otherVelocity.Y), 1.0f);
            Move(new Vector2(otherVelocity.X, 0));
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Only collision value 1 counts as a ceiling here.
            int selection = game.CurrentLevel.Grid_Collision[minI, currentJ];
            if (selection == 1)
            {
                base.onTileCollision_Ceiling(currentJ);
                ceilingCollision = true;
            }
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            // Collision values 1, 4, 5, 6 and 7 count as floor.
            int selection = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            if (selection == 1
            || selection == 4 || selection == 5 || selection == 6 || selection == 7)
            {
                base.onTileCollision_Floor(currentJ);
                floorCollision = true;
            }
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            // Values 1, 6 and 7 block on the left, but only value 1 sets onWall and the squish
            // flag.
            int selection = game.CurrentLevel.Grid_Collision[currentI, minJ];
            if (selection == 1
            || selection == 6 || selection == 7)
            {
                base.onTileCollision_LeftSide(currentI);
                if (selection == 1)
                {
                    onWall = true;
                    leftCollision = true;
                }
            }
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            // Values 1, 4 and 5 block on the right, but only value 1 sets onWall and the squish
            // flag.
            int selection = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            if (selection == 1
            || selection == 4 || selection == 5)
            {
                base.onTileCollision_RightSide(currentI);
                if (selection == 1)
                {
                    onWall = true;
                    rightCollision = true;
                }
            }
        }
        #endregion
    }
}
