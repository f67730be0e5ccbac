// Stands in for MonoMod.Cil.ILCursor (MonoMod.Utils): the hook files only name it in a using alias.
namespace MonoMod.Cil
{
    public class ILCursor
    {
    }
}
