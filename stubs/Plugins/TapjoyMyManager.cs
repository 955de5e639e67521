// Stand-in for the game's Tapjoy wrapper (offer wall and display ad): what it would show prints.
using System;

public static class TapjoyMyManager
{
	// no Tapjoy account here: no points come back
	public static void getTapPoints()
	{
	}

	public static void showOffers()
	{
		Console.WriteLine("Ad: show Tapjoy offers");
	}

	public static void getDisplayAd()
	{
		Console.WriteLine("Ad: show Tapjoy display ad");
	}

	public static void destroyBanner()
	{
		Console.WriteLine("Ad: remove Tapjoy display ad");
	}
}
