// The start: loads the first scene and reads a player's commands on standard input, one a line.
using System;

public static class Program
{
	public static int Main(string[] args)
	{
		Game.Start(args.Length > 0 ? args[0] : null);
		string line;
		while (!Game.Quit && (line = Console.ReadLine()) != null)
		{
			string shown = Game.Command(line);
			if (shown != null)
				Console.WriteLine(shown);
		}
		return 0;
	}
}
