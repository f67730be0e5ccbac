// Stand-in for FNA's SDL2-CS binding (namespace SDL2, class SDL): only the call Program.Main makes.
// MonoGame keeps its own SDL binding internal, so this binds to the SDL2 library that MonoGame already loads.
using System;
using System.Runtime.InteropServices;

namespace SDL2
{
    public static class SDL
    {
        [DllImport("libSDL2-2.0.so.0", EntryPoint = "SDL_GetPlatform", CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr GetPlatform();

        public static string SDL_GetPlatform()
        {
            return Marshal.PtrToStringAnsi(GetPlatform());
        }
    }
}
