// Stand-in for the PlayHaven plug-in binding: a content request prints the placement it would show.
using System;

public static class PlayhavenBinding
{
	public static void contentRequest(int requestId, string placement)
	{
		Console.WriteLine("PlayHaven: show " + placement);
	}
}
