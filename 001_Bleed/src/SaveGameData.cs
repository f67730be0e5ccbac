/*
 * Holds every value a player's save keeps: story and arcade progress, scores and times,
 * achievements, shop purchases, options, and keyboard and gamepad bindings. Each field's
 * initialiser is the value a new player starts with.
 */
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class SaveGameData
    {
        // Highest difficulty cleared per story level, -1 = not cleared
        public int[] LevelsCleared = new int[] { -1, -1, -1, -1, -1, -1, -1 };

        // Per difficulty
        public bool[] ArcadeCleared = new bool[4];
        /// <summary>
        /// Each of these four-entry arrays is indexed by a DifficultyLevel cast to int.
        /// </summary>
        public int[] ArcadeModeScores = new int[4];
        public int[] LeaderboardScores = new int[4];
        public int[] LeaderboardTimes = new int[4];

        /// <summary>
        /// The array is sized to the last enum member plus one, so there is one slot per
        /// achievement only while RivalReflect stays the last member.
        /// </summary>
        public bool[] AchievementsUnlocked = new bool[(int)EAchievements.RivalReflect + 1];

        // Shop
        public int Money = 0;
        /// <summary>
        /// Sized to White plus one, so this gives one slot per weapon only while White is the last
        /// WeaponType.
        /// </summary>
        public bool[] WeaponsOwned = new bool[(int)WeaponType.White + 1];
        public WeaponType Weapon1 = WeaponType.Pistols;
        public WeaponType Weapon2 = WeaponType.RocketLauncher;
        public int HealthBars = 6;
        public int EnergyBars = 3;
        public bool HasTurboCharger = false;

        // Options
        public int SFXVolume = 10;
        public int MusicVolume = 10;
        public int HUDOffset = 0;
        public int MouseSensitivity = 2;
        public int ReticleColour = 0;
        public bool WallJumpEnabled = true;
        public bool CoopTextOn = true;
        public bool RumbleEnabled = true;
        public bool AutofireEnabled = false;
        public bool ShowArcadeTimer = true;

        // Keyboard
        public Keys Keys_Win_Up = Keys.W;
        public Keys Keys_Win_Down = Keys.S;
        public Keys Keys_Win_Left = Keys.A;
        public Keys Keys_Win_Right = Keys.D;
        public Keys Keys_Win_Jump = Keys.Space;
        public Keys Keys_Win_SlowTime = Keys.LeftShift;
        public Keys Keys_Win_SwitchLeft = Keys.Q;
        public Keys Keys_Win_SwitchRight = Keys.E;
        public Keys Keys_Win_SecondaryFire = Keys.F;

        // Gamepad
        public MIRIZOInput_Button GamePad_Button_Shoot = MIRIZOInput_Button.RightTrigger;
        public MIRIZOInput_Button GamePad_Button_Jump = MIRIZOInput_Button.A;
        public MIRIZOInput_Button GamePad_Button_SlowTime = MIRIZOInput_Button.LeftTrigger;
        public MIRIZOInput_Button GamePad_Button_SwitchLeft = MIRIZOInput_Button.LeftShoulder;
        public MIRIZOInput_Button GamePad_Button_SwitchRight = MIRIZOInput_Button.RightShoulder;
        public MIRIZOInput_Button GamePad_Button_SecondaryFire = MIRIZOInput_Button.X;

        /// <summary>
        /// Pistols and RocketLauncher are marked as owned so that the two weapons equipped by
        /// default are ones the player already has.
        /// </summary>
        public SaveGameData()
        {
            WeaponsOwned[(int)WeaponType.Pistols] = true;
            WeaponsOwned[(int)WeaponType.RocketLauncher] = true;
        }
    }
}
