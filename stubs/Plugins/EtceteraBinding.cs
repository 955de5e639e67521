// Stand-in for Prime31's Etcetera plug-in binding (iOS): the device language and a web page shown in the game.
using System;

public static class EtceteraBinding
{
	// the stand-in device is set to English
	public static string getCurrentLanguage()
	{
		return "en";
	}

	public static void showWebPage(string url)
	{
		Console.WriteLine("Web page: " + url);
	}
}
