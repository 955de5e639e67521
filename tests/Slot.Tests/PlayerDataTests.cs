/*
 * Checks that records written by SetData, AddData and SetData2 reach the next run, and that a
 * highest-value record keeps its maximum. It also checks that deleting all data restores the
 * defaults, that negative ints are stored as 0, and that longs and single flags round-trip.
 */
using UnityEngine;
using Xunit;

public class PlayerDataTests : GameTest
{
	// Saves everything, then a new run of the game loads it again.
	void SaveAndRestart()
	{
		GameData.SendAllDataToLocal();
		Restart();
		ToMenu();
	}

	[Fact]
	public void DataSetAndAddedIsSeenByTheNextRunUntilDeleted()
	{
		ToMenu();
		// These writes pass false and reach the next run through SendAllDataToLocal, whereas the
		// true writes below survive a plain Restart.
		GameData.SetData(4, 7, false);
		GameData.AddData(4, 3, false);
		int luck = GameData.GetData(2005);
		GameData.AddData(2005, 2, false);
		GameData.AddData(7, 2, false);		// NoOfDiamondPrize
		Assert.Equal(10, GameData.TotalGamesPlayed);
		int money = GameData.Gmoney;
		SaveAndRestart();
		Assert.Equal(10, GameData.GetData(4));
		Assert.Equal(money, GameData.GetData(27));
		Assert.Equal(luck + 2, GameData.GetData(2005));
		Assert.Equal(luck + 2, new LuckObject().getLuckObjectCount(5));  // what a new process loads
		Assert.Equal(2, PlayerPreFunction.GetIntValue(7));	// NoOfDiamondPrize, as a new process loads it
		GameData.SetData(35, 50, true);		// HighSingleTotalStreak keeps the highest, in the saved data too
		GameData.SetData(35, 20, true);
		Restart();
		ToMenu();
		Assert.Equal(50, GameData.GetData(35));

		GameData.DeletAllLocalData();
		Restart();
		ToMenu();
		Assert.Equal(0, GameData.GetData(4));
		Assert.Equal(100, GameData.Gmoney);
		NoScriptErrors();
	}

	[Fact]
	public void LongsAndBitsSurviveTheRoundTripAndNegativesAreClamped()
	{
		ToMenu();
		// 0x180000001 needs more than 32 bits, so the whole long must be kept; -5 stays negative,
		// unlike the ints.
		GameData.SetData2(29, 0x180000001L, true);
		GameData.SetData2(34, -5L, true);
		GameData.sMillionGibau = true;
		GameData.AchievementBool[40] = true;
		GameData.AchievementBool[41] = true;
		// Negative money, and a count taken below zero, both end at 0.
		GameData.SetData(27, -5, true);
		Assert.Equal(0, GameData.Gmoney);
		GameData.AddData(4, -3, false);
		Assert.Equal(0, GameData.TotalGamesPlayed);
		SaveAndRestart();
		Assert.Equal(0x180000001L, GameData.GetData2(29));
		Assert.Equal(-5L, GameData.GetData2(34));
		Assert.True(GameData.sMillionGibau && GameData.AchievementBool[40] && GameData.AchievementBool[41]);
		Assert.Equal(0, GameData.Gmoney);

		// Flag 40 is cleared and 41 is kept, so each flag must be saved on its own.
		GameData.sMillionGibau = false;
		GameData.AchievementBool[40] = false;
		SaveAndRestart();
		Assert.False(GameData.sMillionGibau || GameData.AchievementBool[40]);
		Assert.True(GameData.AchievementBool[41]);
		NoScriptErrors();
	}
}
