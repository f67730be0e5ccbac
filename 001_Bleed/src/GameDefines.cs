/*
 * Declares shared input callback delegates, game-wide enums and a rumble settings struct used
 * across the game.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public delegate void OnButtonPress(MIRIZOInput_Button button);
    /// <summary>
    /// Unlike OnButtonPress, this one also carries a millisecond timer value alongside the button.
    /// </summary>
    public delegate void OnDelayedButtonUp(MIRIZOInput_Button button, int timerMilliseconds);
    public delegate void KeyboardOnButtonPress(Keys button);
    public delegate void ControllerChange();

    public enum BGTileSettings
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    /// <summary>
    /// Code compares these as ints; for example, the shuttle enables its middle gun when the value
    /// is at least Hard. The order from easiest to hardest must therefore be kept.
    /// </summary>
    public enum DifficultyLevel
    {
        Easy,
        Normal,
        Hard,
        VeryHard
    }

    public enum EAchievements
    {
        StoryClear_Easy,
        StoryClear_Normal,
        StoryClear_Hard,
        StoryClear_VeryHard,

        ArcadeClear_Easy,
        ArcadeClear_Normal,
        ArcadeClear_Hard,
        ArcadeClear_VeryHard,

        ChallengeClear_ThreeOpponents,

        SRank_Chopper,
        SRank_Guppy,
        SRank_Worms,
        SRank_Spider,
        SRank_White,
        SRank_Mantis,
        SRank_Bunny,
        SRank_Lasers,
        SRank_Mirror,
        SRank_Battalion,
        SRank_Bubble,
        SRank_Dragon,
        SRank_Rival,

        SecretMission1,
        SecretMission2,
        SecretMission3,
        SecretMission4,
        SecretMission5,
        SecretMission6,
        SecretMission7,

        GuppyPit,
        GrimPoetry,
        RivalReflect
    }

    public enum GameType
    {
        Story,
        Arcade,
        Challenge
    }

    /// <summary>
    /// None sits last, after all real buttons.
    /// </summary>
    public enum MIRIZOInput_Button
    {
        A, B, X, Y,
        LeftTrigger, LeftShoulder,
        RightTrigger, RightShoulder,
        LStickButton, RStickButton, DPadUp,
        DPadDown, DPadLeft, DPadRight, None
    }

    public enum LavaWormState
    {
        Idle,
        Fire
    }

    /// <summary>
    /// A mutable value type: changing a copy does not change the stored original.
    /// </summary>
    public struct RumbleInfo
    {
        public float RumbleTimer;
        public float RumbleDegrade;
        public Vector2 RumbleAmount;
    }

    public enum ShieldBotShieldState
    {
        Defend,
        Spin,
        Barrage,
        Fling
    }

    public enum WeaponType
    {
        Pistols, RocketLauncher, Revolver, Laser, Shotgun, Katana, Flamethrower,
        RemoteMine, Homing, TwoWay, Chainsaw, White
    }
}
