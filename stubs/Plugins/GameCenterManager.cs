// Stand-in for Prime31's GameCenter plug-in manager: its events; no player signs in, so none is raised.
using System;
using System.Collections.Generic;

public static class GameCenterManager
{
	public static event Action playerAuthenticated;
	public static event Action<List<GameCenterAchievement>> achievementsLoaded;
}
