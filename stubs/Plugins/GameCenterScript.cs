// Stand-in for the game's GameCenter script (achievements, reports): no player is signed in, so none are loaded or sent.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameCenterScript : MonoBehaviour
{
	public static event Action changeCamera;

	public List<GameCenterAchievement> achievements = new List<GameCenterAchievement>();

	public int aAchievementscount
	{
		get { return achievements.Count; }
	}

	// no player signed in: no achievements come back
	public void getAchievements()
	{
	}

	// no player signed in: nothing is sent
	public void reportAchievement(string identifier, int percentComplete)
	{
	}

	// no player signed in: GameCenter shows nothing
	public void mini()
	{
	}
}
