using System;

namespace RenneVel
{
    
	static class Program
	{
		static void Main(string[] args)
		{
			/* This works around the fact that FNA doesn't offer a
			 * normal resizability option... because of course it doesn't.
			 */
			System.Environment.SetEnvironmentVariable(
				"FNA_WORKAROUND_WINDOW_RESIZABLE",
				"1"
			);
			/* Yep, saves were still in the wrong folder. That's why. */
			if (SDL2.SDL.SDL_GetPlatform().Equals("Mac OS X"))
			{
				string homedir = System.IO.Path.Combine(
					System.Environment.GetEnvironmentVariable("HOME"),
					"Library/Application Support/Bleed"
				);
				// Migrate only when the old flat save exists and the Bleed folder does not, so
				// this runs once; later launches find the folder and skip it.
				if (System.IO.File.Exists(
					System.IO.Path.Combine(
						homedir,
						"savegame.sav"
					)
				) && !System.IO.Directory.Exists(
					System.IO.Path.Combine(
						homedir,
						"Bleed"
					)
				)) {
					System.Console.WriteLine("Performing migration...");
					System.IO.Directory.CreateDirectory(
						System.IO.Path.Combine(
							homedir,
							"Bleed/AllPlayers"
						)
					);
					// Copy, not move: the old savegame.sav stays in place.
					System.IO.File.Copy(
						System.IO.Path.Combine(
							homedir,
							"savegame.sav"
						),
						System.IO.Path.Combine(
							homedir,
							"Bleed/AllPlayers/savegame.sav"
						)
					);
					System.Console.WriteLine("Complete!");
				}
			}
			using (Game1 game = new Game1(args))
			{
				game.Run();
			}
		}
	}

}
