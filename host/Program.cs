// The start: plays the engine's part for the app's scripts. It starts at the main menu, then reads commands
// from standard input, one a line (see Commands.Run), and prints what the screen shows.
using System;

static class Program
{
	static void Main()
	{
		Commands.Start("start");
		Commands.Run("wait 1.5");
		Console.Write(Commands.Show());
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string output = Commands.Run(line);
			if (output == null || UnityEngine.Application.quitting) break;
			Console.Write(output);
		}
	}
}
