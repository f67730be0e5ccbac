// Stands in for MonoMod.Cil.ILContext (MonoMod.Utils): the instructions of one method, handed to
// each IL hook's manipulator, which edits them in place.
using System.Collections.Generic;
using HarmonyLib;

namespace MonoMod.Cil
{
    public class ILContext
    {
        public delegate void Manipulator(ILContext il);

        public List<CodeInstruction> Instrs { get; }

        internal ILContext(List<CodeInstruction> instrs)
        {
            Instrs = instrs;
        }
    }
}
