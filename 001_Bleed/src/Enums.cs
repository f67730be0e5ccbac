/*
 * Named constants for characters, extras menu options, levels and a style rank. ECharacter's
 * explicit values have gaps, so each member is identified by its number, not its position.
 */
namespace RenneVel
{
    public enum ECharacter
    {
        GreenGuyHappySerious = 0,
        SentientInk2Happy = 1,
        PinkGuyJoyful = 2,
        PinkGuySad = 7,
        PinkguyHappyQuietCry = 8,
        FancyGuyNormal2 = 10,
        HeroWryn_Hilt_Sheathed = 12,
        FancyGuySharp = 13,
        PinkguyHappyQuiet = 16
    }

    public enum ExtrasOptions
    {
        Arcade,
        Challenge,
        CharacterSelect,
        Back
    }

    public enum LevelIndex
    {
        Level1
    }

    public static class StyleRank
    {
        public const int S_Plus = 4;
    }
}
