/*
 * Holds one line of dialogue text together with a face number for it.
 */
namespace RenneVel
{
    public class DialogueLine
    {
        public string DialogueString;
        public int FaceNum;

        public DialogueLine(string dialogueString, int faceNum)
        {
            DialogueString = dialogueString;
            FaceNum = faceNum;
        }
    }
}
