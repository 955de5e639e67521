/*
 * Checks that an achievement finishes when its record reaches the goal, pays once, and keeps its
 * flag through a save and restart. It also checks that lucky-object and total-score achievements
 * read their own records, and that the listener logs each event under its own name.
 */
using UnityEngine;
using Xunit;

public class AchieveTests : GameTest
{
	[Fact]
	public void GoalReachedFinishesOncePaysQueuesItsMessageAndIsKept()
	{
		ToSlot();
		GameData.SetData(4, 99, true);		// TotalGamesPlayed: achievement 0 wants 100 and pays 1
		int money = GameData.Gmoney;
		Assert.False(GameData.AchievementBool[0]);
		GameData.AddData(4, 1, true);
		Assert.True(GameData.AchievementBool[0]);
		Assert.Equal(money + 1, GameData.Gmoney);
		Game.Wait(1);
		// Within a second the live AchRunHorse object must reach this recorded x, to one decimal
		// place.
		Assert.Equal(2999.075f, PlayerLoop.FindLive("AchRunHorse").transform.position.x, 1);
		// A further step past the goal pays nothing, because the flag is already set.
		GameData.AddData(4, 1, true);
		Assert.Equal(money + 1, GameData.Gmoney);
		Game.Send("OfflineMissionMenuFu", "GoBackToMenuScence");	// saves all the player data
		Restart();
		ToMenu();
		Assert.True(GameData.AchievementBool[0]);
		money = GameData.Gmoney;
		// After the restart, the flag loaded from saved data still blocks a second payment.
		GameData.AddData(4, 1, true);
		Assert.Equal(money, GameData.Gmoney);
		NoScriptErrors();
	}

	[Fact]
	public void LuckyObjectAndTotalScoreAchievementsReadTheirOwnRecords()
	{
		ToMenu();
		// Records 2000 to 2099 are zeroed so that only the object added below counts toward
		// achievements 47 and 48.
		for (int i = 0; i < 100; i++)
			GameData.SetData(2000 + i, 0, false);
		int money = GameData.Gmoney;
		GameData.AddData(2000, 1, true);		// a first kind of lucky object: achievement 47 wants 1 kind and pays 1
		Assert.True(GameData.AchievementBool[47]);
		Assert.False(GameData.AchievementBool[48]);
		Assert.Equal(money + 1, GameData.Gmoney);
		GameData.SetData2(29, 10000, true);	// TotalScore is a long: achievement 11 wants 10000
		Assert.True(GameData.AchievementBool[11]);
		Assert.False(GameData.AchievementBool[12]);
		NoScriptErrors();
	}

	[Fact]
	public void TheStartsListenerHearsEachAchievementEventOnItsOwnHandler()
	{
		ToMenu();
		GameData.SetData(11, 1, false);		// AllBell
		// Output captures Console.Out, so the listener's log line can be checked as text.
		Assert.Contains("AchieveAllBell Change", Output.ToString());
		Assert.DoesNotContain("AchieveAllMelon Change", Output.ToString());
	}
}
