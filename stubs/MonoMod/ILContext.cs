// Stands in for MonoMod.Cil.ILContext (MonoMod.Utils): the instructions of one method, handed to
// each IL hook's manipulator, which edits them in place.
using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;

namespace MonoMod.Cil
{
    public class ILContext
    {
        public delegate void Manipulator(ILContext il);

        public MethodBase Method { get; }
        public List<CodeInstruction> Instrs { get; }

        internal ILContext(MethodBase method, List<CodeInstruction> instrs)
        {
            Method = method;
            Instrs = instrs;
        }
    }
}
