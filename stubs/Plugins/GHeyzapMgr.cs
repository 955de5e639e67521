// Stand-in for the game's Heyzap check-in wrapper: a check-in prints what it would post.
using System;

public static class GHeyzapMgr
{
	public static void checkin()
	{
		Console.WriteLine("Heyzap: check in");
	}

	public static void CheckinOnPlaying(int score)
	{
		Console.WriteLine("Heyzap: check in while playing: " + score);
	}
}
