// Stand-in for Prime31's GameCenter plug-in binding: no player is signed in to GameCenter.
public static class GameCenterBinding
{
	public static bool isPlayerAuthenticated()
	{
		return false;
	}
}
