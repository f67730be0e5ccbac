using System;
using System.Reflection.Emit;
using HarmonyLib;
using RenneVel;

namespace HookExample
{
    static class Program
    {
        static void Main(string[] args)
        {
            // On hook: runs instead of the splash screen's update and calls the original through orig.
            bool splashSeen = false;
            On.RenneVel.GameState_Splash.mainUpdate += (orig, self, gameTime) =>
            {
                if (!splashSeen)
                {
                    splashSeen = true;
                    Console.WriteLine("On hook: GameState_Splash.mainUpdate is running");
                }
                orig(self, gameTime);
            };

            // IL hook: makes the camera's constructor report the width it is given.
            IL.Cameras.Camera2D.ctor += il =>
            {
                il.Instrs.InsertRange(0, new[]
                {
                    new CodeInstruction(OpCodes.Ldarg_1),
                    new CodeInstruction(OpCodes.Call, typeof(Program).GetMethod(nameof(CameraCreated)))
                });
            };

            using (Game1 game = new Game1(args))
            {
                game.Run();
            }
        }

        public static void CameraCreated(float width)
        {
            Console.WriteLine("IL hook: Camera2D created with width " + width);
        }
    }
}
