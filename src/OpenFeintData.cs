/// <summary>
/// Holds name, key, secret and ID strings plus leaderboard and achievement ID arrays.
/// </summary>
public struct OpenFeintData
{
	public string Name;
	public string Key;
	public string Secret;
	public string ID;
	public string[] LeaderboardIDAy;
	public string[] AchievementIDAy;
}
