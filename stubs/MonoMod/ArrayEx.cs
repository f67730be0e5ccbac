// Stands in for MonoMod's ArrayEx (MonoMod.Backports): the empty array of a type.
using System;

namespace MonoMod.Utils
{
    public static class ArrayEx
    {
        public static T[] Empty<T>()
        {
            return Array.Empty<T>();
        }
    }
}
