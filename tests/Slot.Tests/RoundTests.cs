using System;
using UnityEngine;
using Xunit;

// A round on the slot machine, played from the start with the Spin button.
public class RoundTests : GameTest
{
	const float RoundTime = 17;		// a winning round: coin in, run, the nine stops, lines, score, coins shown

	static void Spin()
	{
		Game.Send("ButtonSpinEvent", "OnMouseDown");
		Game.Send("ButtonSpinEvent", "OnMouseUp");
	}

	// The fruit each wheel shows: the wheel stands on a whole step, and the face in front is 7 steps on.
	static byte[] FrontFruits(OfflineSystem sys)
	{
		byte[] fruits = new byte[9];
		for (int i = 0; i < 9; i++)
		{
			Transform wheel = sys.mMachine.transform.FindChild("SlotBody/SlotWheel" + (i + 1));
			Assert.Equal(SlotEnum.mGroupStatus.Stop, wheel.GetComponent<OfflineWhellRun>().Status);
			int step = (int)Math.Round((wheel.eulerAngles.x + 130) * 11 / 360);
			Mesh front = wheel.GetComponent<OfflineWhellPic>().mMemMeshFilterAy[(step % 11 + 11 + 7) % 11].mesh;
			fruits[i] = (byte)(Array.IndexOf(sys.mBox.MeshBox.mFruitAy, front) + 1);
		}
		return fruits;
	}

	// What the nine fruits pay: a full board or nine bars or sevens its big prize's rate, else its lines.
	static int Score(OfflineRule rule, byte[] fruits)
	{
		if (Array.TrueForAll(fruits, f => f == fruits[0]))
			return rule.GetBigPrizeRate((OfflineRule.ePrizeKind)fruits[0]);
		if (Array.TrueForAll(fruits, f => f >= (byte)OfflineRule.eFruitKind.Bar1 && f <= (byte)OfflineRule.eFruitKind.Bar3))
			return rule.GetBigPrizeRate(OfflineRule.ePrizeKind.AnyBar);
		if (Array.TrueForAll(fruits, f => f >= (byte)OfflineRule.eFruitKind.Red7 && f <= (byte)OfflineRule.eFruitKind.Blue7))
			return rule.GetBigPrizeRate(OfflineRule.ePrizeKind.Any7);
		return rule.GetLinkLineScore(OfflineRule.ePrizeKind.Line, fruits);
	}

	[Fact]
	public void SpinPlaysRoundsThatPayTheirScoreIntoTheMoneyAndTheRecords()
	{
		OfflineSystem sys = ToSlot();
		GSystemData.sIsCanGetCoin = false;		// no free coins while the money is counted
		bool won = false, lost = false;
		for (int round = 1; round <= 40 && !(won && lost); round++)
		{
			int money = GameData.Gmoney, games = GameData.TotalGamesPlayed, bet = GameData.CumulativeAmountOfGiBo;
			long total = GameData.GetData2(29);
			int prizes = GameData.GetPrizeCount;
			Spin();
			Assert.Equal(money - OfflineMachine.cRoundCost, GameData.Gmoney);
			Assert.Equal(games + 1, GameData.TotalGamesPlayed);
			Assert.Equal(bet + OfflineMachine.cRoundCost, GameData.CumulativeAmountOfGiBo);
			Game.Wait(RoundTime);
			byte[] fruits = FrontFruits(sys);
			int win = sys.mTextGetScore.Visible ? (int)sys.mTextGetScore.Number : 0;
			Assert.Equal(Score(sys.mRule, fruits), win);
			Assert.Equal(money - OfflineMachine.cRoundCost + win, GameData.Gmoney);
			Assert.Equal(total + win, GameData.GetData2(29));
			Assert.Equal(prizes + (win > 0 ? 1 : 0), GameData.GetPrizeCount);
			won |= win > 0;
			lost |= win == 0;
		}
		Assert.True(won && lost);
		GSystemData.sIsCanGetCoin = true;
		// the round's records are kept for the next run
		Restart();
		Assert.Equal(GameData.TotalGamesPlayed * OfflineMachine.cRoundCost, GameData.CumulativeAmountOfGiBo);
		Assert.True(GameData.TotalGamesPlayed >= 2);
		NoScriptErrors();
	}

	[Fact]
	public void SpinIsRefusedWithoutMoneyWhileARoundRunsAndWhileThePhotoIsShown()
	{
		OfflineSystem sys = ToSlot();
		GameData.SetData(27, 0, true);
		Spin();
		Game.Wait(1);
		Assert.Equal(0, GameData.Gmoney);
		Assert.Equal(0, GameData.TotalGamesPlayed);
		Assert.Equal(SlotEnum.mGroupStatus.Stop, sys.mMachine.transform.FindChild("SlotBody/SlotWheel1").GetComponent<OfflineWhellRun>().Status);

		GameData.SetData(27, 100, true);
		Spin();
		Game.Wait(1);
		Spin();
		Assert.Equal(100 - OfflineMachine.cRoundCost, GameData.Gmoney);
		Assert.Equal(1, GameData.TotalGamesPlayed);

		Game.Wait(RoundTime);
		sys.mMisson.mOfflineMissionMenuFu.OpenPhotoUi();
		Spin();
		Assert.Equal(1, GameData.TotalGamesPlayed);
		sys.mMisson.mOfflineMissionMenuFu.ClosePhotoUI();
		Spin();
		Assert.Equal(2, GameData.TotalGamesPlayed);
		NoScriptErrors();
	}
}
