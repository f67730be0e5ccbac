namespace RenneVel
{
    /// <summary>
    /// Single source of per-difficulty tuning values. Every getter reads Game1.DifficultyLevel on
    /// each call and nothing is cached, so a difficulty change takes effect on the next read. Each
    /// private array holds exactly four entries in the order Easy, Normal, Hard, Extreme and is
    /// indexed by the level cast to int. An array with fewer entries makes the higher levels throw
    /// IndexOutOfRangeException. Extra entries are never read unless the level goes past 3.
    /// </summary>
    public class MIRIZODifficultyEngine
    {
        /// <summary>
        /// Created on the first GetInstance call and reused after that. The arrays below live on
        /// this one instance.
        /// </summary>
        private static MIRIZODifficultyEngine instance;

        /// <summary>
        /// const values are copied into calling code at compile time, so callers only see a change
        /// here after they are rebuilt. These do not vary with difficulty.
        /// </summary>
        public const int PB_CHAINSAW_NORMAL_DAMAGE = 4;
        public const int PB_CHAINSAW_SLOW_DAMAGE = 7;
        public const int PB_FLAMETHROWER_DAMAGE = 6;
        public const int PB_KATANA_DAMAGE = 18;
        public const int PB_KATANAREFLECT_DAMAGE = 15;
        public const int PB_LASER_HALF_DAMAGE = 32;
        public const int PB_PISTOLS_DAMAGE = 8;
        public const int PB_REVOLVER_DAMAGE = 14;
        public const int PB_SHOTGUN_DAMAGE = 7;
        public const float PB_WHITE_BASE_DAMAGE = 3.75f;
        public const int PB_HOMING_DAMAGE = 15;
        public const int PB_ROCKETS_DAMAGE = 30;
        public const int PB_MINES_DAMAGE = 32;
        
        // Environmental Damage (Easy, Normal, Hard, Extreme)
        private int[] environmentalDamage = new int[] { 10, 16, 24, 32 };

        // Splitter Large Health position (Easy, Normal, Hard, Extreme)
        private int[] splitterLHealth = new int[] { 500, 600, 700, 800 };

        // Splitter Large Melee damage (Because this boss had no lightning damage)
        private int[] splitterLMeleeDamage = new int[] { 16, 20, 20, 25 };

        // Splitter Large Move speed
        private int[] splitterLMoveSpeed = new int[] { 5, 6, 7, 8 };

        // Splitter weight on landing after slam jump
        private int[] splitterLSlamWeight = new int[] { 12, 16, 20, 24 };

        // Splitter rush speed/distance after landing from slam jump
        private int[] splitterLSlamRushSpeed = new int[] { 16, 18, 20, 22 };

        // Splitter large minion spawn time
        private int[] splitterLMinionSpawnTime = new int[] { 1750, 1500, 1250, 1000 };

        // How long the Splitter waits between movements toward and after jumping
        private int[] splitterLIdleTime = new int[] { 3200, 2600, 2000, 1600 };

        // Shot speed of the splitter. This also sets the warning time, where lower shotspeeds equate to longer warnings
        private int[] splitterLShotSpeed = new int[] { 12, 15, 18, 22 };

        // How long large Splitter warning time is before a warning, which he does before any idle timeout
        private int[] splitterLWarningTime = new int[] { 900, 700, 500, 400 };

        // Splitter max number of minions (This is applied to the large Splitter. When it dies, 4 Smalls get deployed, each with the max minions equal to this number
        private int[] splitterLMaxMinions = new int[] { 4, 6, 8, 10 };

        // Splitter Medium Health position (Easy, Normal, Hard, Extreme)
        private int[] splitterMHealth = new int[] { 140, 170, 190, 225 };

        // Splitter Medium melee damage
        private int[] splitterMDamage = new int[] { 12, 12, 14, 14 };

        // Splitter Medium move speed
        private int[] splitterMMoveSpeed = new int[] { 6, 7, 8, 8 };

        // Splitter Medium rush speed
        private int[] splitterMRushSpeed = new int[] { 18, 21, 24, 25 };

        // Splitter Medium idle time between pretty much everything
        private int[] splitterMIdleTime = new int[] { 2500, 2000, 1750, 1400 };

        // Splitter Medium time between shooting in barrage form
        private int[] splitterMShotTime = new int[] { 3500, 3000, 2500, 2000 };

        // Splitter warning time before a shot/barrage
        private int[] splitterMWarningTime = new int[] { 900, 750, 600, 500 };

        // Splitter Medium shot speed, which has impact on his shot Rate Of Fire
        private int[] splitterMShotSpeed = new int[] { 12, 15, 18, 22 };

        // Splitter Small Health position (Easy, Normal, Hard, Extreme)
        private int[] splitterSHealth = new int[] { 20, 30, 40, 50 };

        // Splitter Small melee damage
        private int[] splitterSDamage = new int[] { 10, 10, 16, 16 };

        // Splitter Small move speed
        private int[] splitterSMoveSpeed = new int[] { 12, 14, 16, 18 };

        // Splitter minions speed
        private int[] splitterMinionSpeed = new int[] { 10, 12, 14, 16 };

        // Splitter minions health
        private int[] splitterMinionHealth = new int[] { 8, 12, 15, 18 };

        // LavaWorm Health position (Easy, Normal, Hard, Extreme)
        private int[] lavaWormHealth = new int[] { 1150, 1300, 1500, 1700 };

        // LavaWorm melee damage
        private int[] lavaWormMeleeDamage = new int[] { 12, 12, 15, 15 };

        // LavaWorm bullet damage
        private int[] lavaWormBulletDamage = new int[] { 10, 10, 10, 10 };

        // LavaWorm pause time
        private int[] lavaWormPauseTime = new int[] { 800, 650, 450, 300 };

        // Large idle time between jumps
        private int[] lavaWormIdleTimeBetweenJumps = new int[] { 1600, 1400, 1150, 900 };

        // Large idle shot rate of fire
        private int[] lavaWormIdleShotROF = new int[] { 750, 600, 500, 400 };

        // Large idle shot speed
        private int[] lavaWormIdleShotSpeed = new int[] { 15, 15, 16, 17 };

        // Number of shots in the Surround attack
        private int[] lavaWormSurroundNumberOfShots = new int[] { 4, 5, 7, 8 };

        // Speed i which the shots are pushed inwards during the Surround attack
        private float[] lavaWormSurroundPushSpeed = new float[] { 0.1f, 1.0f, 2.0f, 3.0f };

        // Shot speed for each shot in the Surround attack
        private int[] lavaWormSurroundShotSpeed = new int[] { 15, 20, 25, 30 };

        // Shot ROF for each shot in the Surround attack
        private int[] lavaWormSurroundShotROF = new int[] { 600, 400, 200, 200 };

        // Number of jumps performed in the ground attack (2 is sometimes replaced with one clone jump)
        private int[] lavaWormGroundNumberOfJumps = new int[] {3, 3, 4, 5 };

        // ROF for each shot in the ground attack
        private int[] lavaWormGroundShotROF = new int[] { 500, 300, 175, 150 };

        // shot speed in the ground attack
        private int[] lavaWormGroundShotSpeed = new int[] { 12, 14, 16, 18 };
        
        // Shield Bot Health
        private int[] shieldBotHealth = new int[] { 1000, 1100, 1200, 1300 };

        // Enemy damage
        private int[] shieldBotDamage = new int[] { 12, 12, 15, 15 };

        // Shield bot strafe movement speed
        private int[] shieldBotMoveSpeed = new int[] { 20, 25, 30, 30 };

        // Shield bot idle wall rotation speed in degrees (Larger is faster)
        private float[] shieldBotIdleRotateSpeed = new float[] { 2f, 3f, 4f, 5f};

        // Idle missile ROF (LOW is fast)
        private int[] shieldBotIdleMissileROF = new int[] { 800, 800, 700, 600 };

        // Idle time between wall rotate stop and missile attack
        private int[] shieldBotIdleTime = new int[] { 1800, 1500, 1200, 900 };

        // Activate second attack for the wheel
        private bool[] shieldBotWheelSecondAttack = new bool[] { true, true, true, true };

        // Idle ball bounce ROF (1ROF = 3shots/second)
        private int[] shieldBotWheelROF = new int[] { 600, 550, 500, 450 };

        // Number of shots in the barrage attack
        private int[] shieldBotBarrageNumOfShots = new int[] { 4, 6, 8, 8 };

        // Speed of the missile fling
        private int[] shieldBotFlingSpeed = new int[] { 16, 16, 20, 25 };

        // Warning time before the fling attack
        private int[] shieldBotFlingWarning = new int[] { 800, 600, 400, 250 };

        // Pause time between warning time before the fling attack and the actual attack
        private int[] shieldBotFlingPause = new int[] { 200, 200, 100, 50 };

        // Missile ROF during fling (1ROF = 3shots/second)
        private int[] shieldBotFlingMissileROF = new int[] { 400, 350, 300, 250 };

        // Missile health
        private int[] shieldBotMissileHealth = new int[] { 10, 20, 30, 40 };

        // Missile damage on impact
        private int[] shieldBotMissileDamage = new int[] { 10, 10, 15, 15 };

        // Missile move speed
        private int[] shieldBotMissileMoveSpeed = new int[] { 15,17,19,20 };

        // Missile turn speed
        private float[] shieldBotMissileTurnSpeed = new float[] { 2.5f, 3.0f, 3.5f, 4.0f};
        
        /// <summary>
        /// Private, so GetInstance is the only way to obtain the tables.
        /// </summary>
        private MIRIZODifficultyEngine()
        {

        }

        public static MIRIZODifficultyEngine GetInstance()
        {
            // Lazy creation: nothing is built until the first caller asks for it.
            if (instance == null)
            {
                instance = new MIRIZODifficultyEngine();
            }

            return instance;
        }

        public int GetEnvironmentalDamage()
        {
            // Array-backed getters have no fallback. A level outside 0 to 3 throws here, while the
            // switch-based properties below return their default value instead. The same holds for
            // every Get method that reads an array.
            return environmentalDamage[(int)Game1.DifficultyLevel];
        }

        public float Boss_ElapsedTimeModifier
        {
            get
            {
                // Values rise with difficulty, from 1 at Easy to 2.4 at Extreme. The default
                // equals Easy, so an unexpected level plays like Easy.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 1f;
                    case 1:
                        return 1.4f;
                    case 2:
                        return 1.9f;
                    case 3:
                        return 2.4f;
                    default:
                        return 1f;
                }
            }
        }

        public float Enemy_ElapsedTimeModifier
        {
            get
            {
                // Normal and Hard share 1, so only Easy (0.75) and Extreme (1.25) differ from the
                // baseline.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.75f;
                    case 1:
                        return 1f;
                    case 2:
                        return 1f;
                    case 3:
                        return 1.25f;
                    default:
                        return 1f;
                }
            }
        }

        public float Enemy_DamageModifier
        {
            get
            {
                // Same numbers as Enemy_ElapsedTimeModifier but a separate table, so editing one
                // leaves the other unchanged.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.75f;
                    case 1:
                        return 1f;
                    case 2:
                        return 1f;
                    case 3:
                        return 1.25f;
                    default:
                        return 1f;
                }
            }
        }

        public int AimAssist
        {
            // Lock On Assist
            get
            {
                // Assist shrinks as difficulty rises (22 at Easy, 10 at Extreme). The default of 5
                // is lower than any listed level, so an unexpected level gets the least assist.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 22;
                    case 1:
                        return 18;
                    case 2:
                        return 14;
                    case 3:
                        return 10;
                    default:
                        return 5;
                }
            }
        }

        public float MeleeDamagePercent
        {
            get
            {
                // The percent falls as difficulty rises, from 0.75 to 0.6. The default of 0.7
                // equals Normal.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.75f;
                    case 1:
                        return 0.7f;
                    case 2:
                        return 0.65f;
                    case 3:
                        return 0.6f;
                    default:
                        return 0.7f;
                }

            }
        }

        /// <summary>
        /// Static, unlike the other tuning values, so it can be read without GetInstance.
        /// </summary>
        public static int ENEMY_SHOT_VARIANCE
        {
            get
            {
                // Returned only when the level matches none of the four named cases below. It is
                // lower than every listed value.
                int variance = 32;
                // Switches on the enum members themselves rather than on the int cast used
                // elsewhere. The fourth case is DifficultyLevel.VeryHard. The spread doubles from
                // Easy to Normal (40 to 80) and then grows by 40 per level.
                switch (Game1.DifficultyLevel)
                {
                    case DifficultyLevel.Easy:
                        variance = 40;
                        break;
                    case DifficultyLevel.Normal:
                        variance = 80;
                        break;
                    case DifficultyLevel.Hard:
                        variance = 120;
                        break;
                    case DifficultyLevel.VeryHard:
                        variance = 160;
                        break;
                }
                return variance;
            }
        }




        public int Heli_Health
        {
            // Heli Boss Health
            get
            {
                // The default equals Easy (1200).
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 1200;
                    case 1:
                        return 1400;
                    case 2:
                        return 1500;
                    case 3:
                        return 1600;
                    default:
                        return 1200;
                }
            }
        }

        public int Heli_MissileSpeed
        {
            // Heli Boss Missile Speed
            get
            {
                // The default equals Normal (23) rather than Easy.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 20;
                    case 1:
                        return 23;
                    case 2:
                        return 26;
                    case 3:
                        return 29;
                    default:
                        return 23;
                }
            }
        }

        public int Heli_ChargeSpeed
        {
            // Heli Boss Charge Speed
            get
            {
                // The default equals Easy. Speed grows by 4 per level.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 16;
                    case 1:
                        return 20;
                    case 2:
                        return 24;
                    case 3:
                        return 28;
                    default:
                        return 16;
                }
            }
        }

        public int Heli_MinigunPausePreTime
        {
            // Heli Boss Minigun Warning Time
            get
            {
                // Warning time shrinks by 100 per level, while the attack duration below grows.
                // Harder levels give less warning and longer fire.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 500;
                    case 1:
                        return 400;
                    case 2:
                        return 300;
                    case 3:
                        return 200;
                    default:
                        return 500;
                }
            }
        }

        public int Heli_MinigunPauseAttackDuration
        {
            // Heli Boss Minigun Time
            get
            {
                // The default equals Easy (500). Extreme is more than twice as long as Easy.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 500;
                    case 1:
                        return 700;
                    case 2:
                        return 900;
                    case 3:
                        return 1200;
                    default:
                        return 500;
                }
            }
        }

        public int Heli_BarragePerSecond
        {
            // Heli Boss Minigun Rate of Fire (Lower is faster)
            get
            {
                // Values rise with difficulty, from 5 at Easy to 10 at Extreme. The default equals
                // Easy.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 5;
                    case 1:
                        return 6;
                    case 2:
                        return 8;
                    case 3:
                        return 10;
                    default:
                        return 5;
                }
            }
        }

        // Splitter Large Health position (Easy, Normal, Hard, Extreme)
        public int GetSplitterLHealth()
        {                     
            // Throws for a level outside 0 to 3, like every array getter here.
            return splitterLHealth[(int)Game1.DifficultyLevel];
        }

        // Splitter Large Melee damage (Because this boss had no lightning damage)
        public int GetSplitterLMeleeDamage()
        {             
            return splitterLMeleeDamage[(int)Game1.DifficultyLevel];
        }

        // Splitter Large Move speed
        public int GetSplitterLMoveSpeed()
        {             
            return splitterLMoveSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter weight on landing after slam jump
        public int GetSplitterLSlamWeight()
        {             
            return splitterLSlamWeight[(int)Game1.DifficultyLevel];
        }

        // Splitter rush speed/distance after landing from slam jump
        public int GetSplitterLSlamRushSpeed()
        {             
            return splitterLSlamRushSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter large minion spawn time
        public int GetSplitterLMinionSpawnTime()
        {            
            return splitterLMinionSpawnTime[(int)Game1.DifficultyLevel];
        }

        // How long the Splitter waits between movements toward and after jumping
        public int GetSplitterLIdleTime()
        {             
            return splitterLIdleTime[(int)Game1.DifficultyLevel];
        }

        // Shot speed of the splitter. This also sets the warning time, where lower shotspeeds equate to longer warnings
        public int GetSplitterLShotSpeed()
        {            
            return splitterLShotSpeed[(int)Game1.DifficultyLevel];
        }

        // How long large Splitter warning time is before a warning, which he does before any idle timeout
        public int GetSplitterLWarningTime()
        {             
            return splitterLWarningTime[(int)Game1.DifficultyLevel];
        }

        // Splitter max number of minions (This is applied to the large Splitter. When it dies, 4 Smalls get deployed, each with the max minions equal to this number
        public int GetSplitterMaxMinions()
        {             
            // Reads the large Splitter's table, splitterLMaxMinions, although the getter name has
            // no L.
            return splitterLMaxMinions[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium Health position (Easy, Normal, Hard, Extreme)
        public int GetSplitterMHealth()
        {            
            return splitterMHealth[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium melee damage
        public int GetSplitterMDamage()
        {             
            return splitterMDamage[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium move speed
        public int GetSplitterMMoveSpeed()
        {             
            return splitterMMoveSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium rush speed
        public int GetSplitterMRushSpeed()
        {             
            return splitterMRushSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium idle time between pretty much everything
        public int GetSplitterMIdleTime()
        {            
            return splitterMIdleTime[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium time between shooting in barrage form
        public int GetSplitterMShotTime()
        {             
            return splitterMShotTime[(int)Game1.DifficultyLevel];
        }

        // Splitter warning time before a shot/barrage
        public int GetSplitterMWarningTime()
        {             
            return splitterMWarningTime[(int)Game1.DifficultyLevel];
        }

        // Splitter Medium shot speed, which has impact on his shot Rate Of Fire
        public int GetSplitterMShotSpeed()
        {             
            return splitterMShotSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter Small Health position (Easy, Normal, Hard, Extreme)
        public int GetSplitterSHealth()
        {             
            return splitterSHealth[(int)Game1.DifficultyLevel];
        }

        // Splitter Small melee damage
        public int GetSplitterSDamage()
        {             
            return splitterSDamage[(int)Game1.DifficultyLevel];
        }

        // Splitter Small move speed
        public int GetSplitterSMoveSpeed()
        {             
            return splitterSMoveSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter minions speed
        public int GetSplitterMinionSpeed()
        {             
            return splitterMinionSpeed[(int)Game1.DifficultyLevel];
        }

        // Splitter minions health
        public int GetSplitterMinionHealth()
        {             
            return splitterMinionHealth[(int)Game1.DifficultyLevel];
        }

        // LavaWorm Health position (Easy, Normal, Hard, Extreme)
        public int GetLavaWormHealth()
        {            
            return lavaWormHealth[(int)Game1.DifficultyLevel];
        }

        // LavaWorm melee damage
        public int GetLavaWormMeleeDamage()
        {
            return lavaWormMeleeDamage[(int)Game1.DifficultyLevel];
        }

        // LavaWorm bullet damage
        public int GetLavaWormBulletDamage()
        {
            // Every entry is 10, so difficulty has no effect here. Give the array different
            // entries to make it vary.
            return lavaWormBulletDamage[(int)Game1.DifficultyLevel];
        }

        // LavaWorm pause time
        public int GetLavaWormPauseTime()
        {             
            return lavaWormPauseTime[(int)Game1.DifficultyLevel];
        }

        // Large idle time between jumps
        public int GetLavaWormIdleTimeBetweenJumps()
        {             
            return lavaWormIdleTimeBetweenJumps[(int)Game1.DifficultyLevel];
        }

        // Large idle shot rate of fire
        public int GetLavaWormIdleShotROF()
        {             
            return lavaWormIdleShotROF[(int)Game1.DifficultyLevel];
        }

        // Large idle shot speed
        public int GetLavaWormIdleShotSpeed()
        {             
            return lavaWormIdleShotSpeed[(int)Game1.DifficultyLevel];
        }

        // Number of shots in the Surround attack
        public int GetLavaWormSurroundNumberOfShots()
        {             
            return lavaWormSurroundNumberOfShots[(int)Game1.DifficultyLevel];
        }

        // Speed i which the shots are pushed inwards during the Surround attack
        public float GetLavaWormSurroundPushSpeed()
        {             
            // Float table. Easy (0.1) is a tenth of Normal (1.0), a much bigger gap than between
            // the other levels, which step by 1.0.
            return lavaWormSurroundPushSpeed[(int)Game1.DifficultyLevel];
        }

        // Shot speed for each shot in the Surround attack
        public int GetLavaWormSurroundShotSpeed()
        {             
            return lavaWormSurroundShotSpeed[(int)Game1.DifficultyLevel];
        }

        // Shot ROF for each shot in the Surround attack
        public int GetLavaWormSurroundShotROF()
        {             
            // Hard and Extreme share 200, so only the lower two levels are slower.
            return lavaWormSurroundShotROF[(int)Game1.DifficultyLevel];
        }

        // Number of jumps performed in the ground attack (2 is sometimes replaced with one clone jump)
        public int GetLavaWormGroundNumberOfJumps()
        {             
            // Easy and Normal both perform 3 jumps. The count only grows from Hard up.
            return lavaWormGroundNumberOfJumps[(int)Game1.DifficultyLevel];
        }

        // ROF for each shot in the ground attack
        public int GetLavaWormGroundShotROF()
        {             
            // Gaps between ground shots shrink from 500 at Easy to 150 at Extreme.
            return lavaWormGroundShotROF[(int)Game1.DifficultyLevel];
        }

        // shot speed in the ground attack
        public int GetLavaWormGroundShotSpeed()
        {            
            return lavaWormGroundShotSpeed[(int)Game1.DifficultyLevel];
        }

        public int Elevator_Health
        {
            // Elevator Boss Health
            get
            {
                // The default equals Easy (1200). Health grows by 200 per level.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 1200;
                    case 1:
                        return 1400;
                    case 2:
                        return 1600;
                    case 3:
                        return 1800;
                    default:
                        return 1200;
                }
            }
        }

        public int Elevator_BarrageRaiseSpeed
        {
            // Elevator barrage raise speed
            get
            {
                // The default of 3 equals Normal, not Easy.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 2;
                    case 1:
                        return 3;
                    case 2:
                        return 5;
                    case 3:
                        return 7;
                    default:
                        return 3;
                }
            }
        }

        public int Elevator_BarrageCooldownTime
        {
            // Minigun Cool time before retracting
            get
            {
                // Cooldown shrinks by 400 per level. The default of 1500 matches no level and
                // falls between Easy (1600) and Normal (1200).
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 1600;
                    case 1:
                        return 1200;
                    case 2:
                        return 800;
                    case 3:
                        return 400;
                    default:
                        return 1500;
                }
            }
        }

        public int Elevator_JumpPauseTime
        {
            // Jump Pause Time (Lower is less pause)
            get
            {
                // The default of 600 equals Normal.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 800;
                    case 1:
                        return 600;
                    case 2:
                        return 300;
                    case 3:
                        return 100;
                    default:
                        return 600;
                }
            }
        }

        public float Elevator_MinigunSweepSpeed
        {
            // Sweep speed
            get
            {
                // Float multiplier. The default of 1 equals Normal.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.75f;
                    case 1:
                        return 1f;
                    case 2:
                        return 1.25f;
                    case 3:
                        return 1.5f;
                    default:
                        return 1f;
                }
            }
        }

        public int Elevator_MinigunMaxDegree
        {
            // Minigun max sweep angle
            get
            {
                // The maximum sweep angle narrows by 5 per level as difficulty rises. The default
                // of 70 equals Normal.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 75;
                    case 1:
                        return 70;
                    case 2:
                        return 65;
                    case 3:
                        return 60;
                    default:
                        return 70;
                }
            }
        }

        // Shield Bot Health
        public int GetShieldBotHealth()
        {
            // The field order differs from the getter order in this block. Each getter reads its
            // own named array, so reordering either one changes nothing.
            return shieldBotHealth[(int)Game1.DifficultyLevel];
        }

        // Shield enemy damage
        public int GetShieldBotDamage()
        {
            return shieldBotDamage[(int)Game1.DifficultyLevel];
        }

        // Shield bot strafe movement speed
        public int GetShieldBotMoveSpeed()
        {
            return shieldBotMoveSpeed[(int)Game1.DifficultyLevel];
        }

        // Shield bot idle wall rotation speed in degrees (Larger is faster)
        public float GetShieldBotIdleRotateSpeed()
        {
            return shieldBotIdleRotateSpeed[(int)Game1.DifficultyLevel];
        }

        // Idle missile ROF (Lower is faster)
        public int GetShieldBotIdleMissileROF()
        {
            // Easy and Normal share 800, so only Hard and Extreme fire faster.
            return shieldBotIdleMissileROF[(int)Game1.DifficultyLevel];
        }

        // Missile ROF during fling
        public int GetShieldBotFlingMissileROF()
        {
            return shieldBotFlingMissileROF[(int)Game1.DifficultyLevel];
        }

        // Number of shots in the barrage attack
        public int GetShieldBotBarrageNumOfShots()
        {
            return shieldBotBarrageNumOfShots[(int)Game1.DifficultyLevel];
        }

        // Speed of the missile fling
        public int GetShieldBotFlingSpeed()
        {
            return shieldBotFlingSpeed[(int)Game1.DifficultyLevel];
        }

        // Warning time before the fling attack
        public int GetShieldBotFlingWarning()
        {
            // Warning time falls from 800 at Easy to 250 at Extreme.
            return shieldBotFlingWarning[(int)Game1.DifficultyLevel];
        }

        // Pause time between warning time before the fling attack and the actual attack
        public int GetShieldBotFlingPause()
        {
            // Easy and Normal share 200. Extreme leaves only 50 between the warning and the
            // attack.
            return shieldBotFlingPause[(int)Game1.DifficultyLevel];
        }

        // Activate second attack for the wheel
        public bool GetShieldBotWheelSecondAttack()
        {
            // Every entry in shieldBotWheelSecondAttack is true, so this returns true at every
            // level. To turn the attack off for one level, set that entry to false.
            return shieldBotWheelSecondAttack[(int)Game1.DifficultyLevel];
        }

        // Idle time between wall rotate stop and missile attack
        public int GetShieldBotIdleTime()
        {
            return shieldBotIdleTime[(int)Game1.DifficultyLevel];
        }

        // Idle ball bounce ROF (1ROF = 3shots/second)
        public int GetShieldBotWheelROF()
        {
            // Lower values come with higher difficulty: 600 at Easy, 450 at Extreme.
            return shieldBotWheelROF[(int)Game1.DifficultyLevel];
        }

        // Missile health
        public int GetShieldBotMissileHealth()
        {
            // Missile health rises by 10 per level, so Extreme missiles take four times the Easy
            // amount.
            return shieldBotMissileHealth[(int)Game1.DifficultyLevel];

        }

        // Missile move speed
        public int GetShieldBotMissileMoveSpeed()
        {
            return shieldBotMissileMoveSpeed[(int)Game1.DifficultyLevel];
        }

        // Missile damage on impact
        public int GetShieldBotMissileDamage()
        {
            // Easy and Normal share 10. Hard and Extreme share 15.
            return shieldBotMissileDamage[(int)Game1.DifficultyLevel];
        }

        // Missile turn speed
        public float GetShieldBotMissileTurnSpeed()
        {
            // Float table that rises by 0.5 per level.
            return shieldBotMissileTurnSpeed[(int)Game1.DifficultyLevel];
        }

        // Mantis-I Boss Health
        public int MantisI_Health
        {            
            get
            {
                // The default equals Easy (1000). Health grows by 200 per level.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 1000;
                    case 1:
                        return 1200;
                    case 2:
                        return 1400;
                    case 3:
                        return 1600;
                    default:
                        return 1000;
                }
            }
        }


        // Mantis-I Enemy Damage multiplier
        public float MantisI_Multiplier
        {           
            get
            {
                // Easy is the only level below 1. The default of 1 equals Normal.
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0:
                        return 0.9f;
                    case 1:
                        return 1f;
                    case 2:
                        return 1.25f;
                    case 3:
                        return 1.5f;
                    default:
                        return 1f;
                }
            }
        }


    }
}
