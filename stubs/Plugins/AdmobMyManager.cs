// Stand-in for the game's AdMob banner wrapper: showing or hiding the banner prints it.
using System;

public static class AdmobMyManager
{
	public static void setvis(bool visible)
	{
		Console.WriteLine(visible ? "Ad: show banner" : "Ad: hide banner");
	}
}
