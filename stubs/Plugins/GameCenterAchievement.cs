// Stand-in for Prime31's GameCenter plug-in achievement: an achievement's id and how far it is done.
public class GameCenterAchievement
{
	public string identifier;
	public float percentComplete;
}
