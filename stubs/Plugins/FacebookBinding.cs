// Stand-in for Prime31's Social Networking plug-in Facebook binding: a post prints what it would post.
using System;

public static class FacebookBinding
{
	public static void postImage(string pathToImage, string caption)
	{
		Console.WriteLine("Facebook: post image " + pathToImage + ": " + caption);
	}
}
