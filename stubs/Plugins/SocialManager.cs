// Stand-in for the game's social pages script (GameCenter achievements and leaderboard, OpenFeint): the page it would open prints.
using System;
using UnityEngine;

public class SocialManager : MonoBehaviour
{
	public void GCAchPage()
	{
		Console.WriteLine("GameCenter: achievements page (no player signed in)");
	}

	public void GCRankPage()
	{
		Console.WriteLine("GameCenter: leaderboard page (no player signed in)");
	}

	public void Open_OFPage()
	{
		Console.WriteLine("OpenFeint: dashboard page");
	}
}
