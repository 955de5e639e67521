using System;
using System.Reflection;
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

	// The machine's coin-mode counters as rounds before would have left them.
	static void SetCounter(OfflineSystem sys, string field, object value)
	{
		// The counters are private fields found by name. A renamed field gives a null FieldInfo
		// and fails here at run time.
		typeof(OfflineMachine).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sys.mMachine, value);
	}

	// The bar counter at its turn in the top mode: the next round gets a ColorBar coin.
	static void ColorBarNext(OfflineSystem sys)
	{
		SetCounter(sys, "mNowBarMode", OfflineRule.eCoinMode.Lv4);
		SetCounter(sys, "mAddBarCount", 5);
		SetCounter(sys, "mCheckBarCount", 5);
		SetCounter(sys, "mAdd7Count", 0);
	}

	// A round from Spin to its end (its coins no longer come out), with coins enough that no money achievement pays
	// into it; tells whether a turner came in, and what the round paid.
	internal static bool PlayRound(OfflineSystem sys, out int win)
	{
		// 10000 coins puts the money past the money achievements, so none pays into the win.
		GameData.SetData(27, 10000, false);
		int money = GameData.Gmoney - OfflineMachine.cRoundCost;
		Spin();
		Game.Wait(1);
		// One second in, a turner standing at its "in" point marks a colour coin round.
		bool turner = sys.mTurn777.transform.position.Equals(OfflineObjInSet.Turn777In) || sys.mTurnBarAy[0].transform.position.Equals(OfflineObjInSet.TurnBarIn);
		Game.Wait(16);
		// The win is read only once the coins have stopped coming out, so the whole pay is in the
		// money.
		while (sys.mCoinOut.Visible)
			Game.Wait(1);
		// Coins at the end less coins after the cost: 10000 - cost + win - (10000 - cost) = win.
		win = GameData.Gmoney - money;
		return turner;
	}

	// Plays ColorBar rounds until one goes into GiBau or not, as asked; gives what its board pays and what it paid.
	static int PlayColorBarRounds(OfflineSystem sys, bool gibau, out int win)
	{
		for (int rounds = 1; ; rounds++)
		{
			// Gives up after 39 rounds rather than loop for ever.
			Assert.True(rounds < 40);
			GameData.All1Bar = GameData.All2Bar = GameData.All3Bar = 0;	// no bar achievement's goal, which would pay into the win
			int streaks = GameData.EnterStreakTime, bar1 = GameData.All1Bar, bar2 = GameData.All2Bar, all = GameData.NoOfAllWin;
			ColorBarNext(sys);
			Assert.True(PlayRound(sys, out win));
			Assert.Equal(all + 1, GameData.NoOfAllWin);
			// The bar counter that rose tells which bar won. Neither 1 nor 2 means Bar3.
			OfflineRule.ePrizeKind bar = GameData.All1Bar > bar1 ? OfflineRule.ePrizeKind.Bar1 : GameData.All2Bar > bar2 ? OfflineRule.ePrizeKind.Bar2 : OfflineRule.ePrizeKind.Bar3;
			// A rise in EnterStreakTime means the round went into GiBau.
			if ((GameData.EnterStreakTime > streaks) == gibau)
				return sys.mRule.GetBigPrizeRate(bar);
		}
	}

	// The fruit each wheel shows: the wheel stands on a whole step, and the face in front is 7 steps on.
	static byte[] FrontFruits(OfflineSystem sys)
	{
		byte[] fruits = new byte[9];
		for (int i = 0; i < 9; i++)
		{
			Transform wheel = sys.mMachine.transform.FindChild("SlotBody/SlotWheel" + (i + 1));
			Assert.Equal(SlotEnum.mGroupStatus.Stop, wheel.GetComponent<OfflineWhellRun>().Status);
			// Eleven faces, 360/11 degrees apart, with 130 degrees to the first step. At 0
			// degrees: 130 × 11 / 360 = 3.97, step 4, front face (4 + 7) % 11 = 0.
			int step = (int)Math.Round((wheel.eulerAngles.x + 130) * 11 / 360);
			Mesh front = wheel.GetComponent<OfflineWhellPic>().mMemMeshFilterAy[(step % 11 + 11 + 7) % 11].mesh;
			// Fruits are numbered from 1 by their place in mFruitAy. A mesh not found gives 0.
			fruits[i] = (byte)(Array.IndexOf(sys.mBox.MeshBox.mFruitAy, front) + 1);
		}
		return fruits;
	}

	// What the nine fruits pay: a full board or nine bars or sevens its big prize's rate, else its lines.
	static int Score(OfflineRule rule, byte[] fruits)
	{
		// A board of one fruit is checked first, so nine of one bar pays its own prize, not
		// AnyBar. This relies on fruit numbers matching prize kinds.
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
		SetCounter(sys, "mCheck7Count", -1);	// and no colour coin: these are plain rounds
		SetCounter(sys, "mCheckBarCount", -1);
		GameData.SetData(27, 10000, false);		// past the money achievements, which would pay into it
		bool won = false, lost = false;
		// Plays until both a win and a loss have been seen, at most 40 rounds.
		for (int round = 1; round <= 40 && !(won && lost); round++)
		{
			int money = GameData.Gmoney, games = GameData.TotalGamesPlayed, bet = GameData.CumulativeAmountOfGiBo;
			long total = GameData.GetData2(29);
			int prizes = GameData.GetPrizeCount;
			Spin();
			// The cost is taken at the spin, before the wheels stop.
			Assert.Equal(money - OfflineMachine.cRoundCost, GameData.Gmoney);
			Assert.Equal(games + 1, GameData.TotalGamesPlayed);
			Assert.Equal(bet + OfflineMachine.cRoundCost, GameData.CumulativeAmountOfGiBo);
			Game.Wait(RoundTime);
			byte[] fruits = FrontFruits(sys);
			// A round with no score shown paid nothing.
			int win = sys.mTextGetScore.Visible ? (int)sys.mTextGetScore.Number : 0;
			Assert.Equal(Score(sys.mRule, fruits), win);
			Assert.Equal(money - OfflineMachine.cRoundCost + win, GameData.Gmoney);
			Assert.Equal(total + win, GameData.GetData2(29));
			Assert.Equal(prizes + (win > 0 ? 1 : 0), GameData.GetPrizeCount);
			// Total won × 100 / total bet, with the fraction cut off: 1234 won of 2000 bet gives
			// 61.
			Assert.Equal((int)(GameData.GetData2(29) * 100 / GameData.CumulativeAmountOfGiBo), GameData.PaybackRate);
			won |= win > 0;
			lost |= win == 0;
		}
		Assert.True(won && lost);
		GSystemData.sIsCanGetCoin = true;
		// the round's records are kept for the next run
		Restart();
		// Every round bets cRoundCost, so after the restart the bet total is the games times the
		// cost.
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
		// Without money nothing is charged, and the wheels stay stopped.
		Assert.Equal(0, GameData.TotalGamesPlayed);
		Assert.Equal(SlotEnum.mGroupStatus.Stop, sys.mMachine.transform.FindChild("SlotBody/SlotWheel1").GetComponent<OfflineWhellRun>().Status);

		GameData.SetData(27, 100, true);
		Spin();
		Game.Wait(1);
		// A second spin one second in, while the round runs, is refused.
		Spin();
		Assert.Equal(100 - OfflineMachine.cRoundCost, GameData.Gmoney);
		Assert.Equal(1, GameData.TotalGamesPlayed);

		Game.Wait(RoundTime);
		sys.mMisson.mOfflineMissionMenuFu.OpenPhotoUi();
		// Refused while the photo is shown, and taken once it is closed.
		Spin();
		Assert.Equal(1, GameData.TotalGamesPlayed);
		sys.mMisson.mOfflineMissionMenuFu.ClosePhotoUI();
		Spin();
		Assert.Equal(2, GameData.TotalGamesPlayed);
		NoScriptErrors();
	}

	[Fact]
	public void AColourCoinRoundTurnsTheBarTurnersAndPaysItsBigPrize()
	{
		OfflineSystem sys = ToSlot();
		GSystemData.sIsCanGetCoin = false;
		int win;
		// Without GiBau the win is just the board's big prize.
		Assert.Equal(PlayColorBarRounds(sys, false, out win), win);
		GSystemData.sIsCanGetCoin = true;
		Assert.Equal(OfflineObjInSet.Turn777Out, sys.mTurnBarAy[0].transform.position);
		// the lightnings run all their pictures for the colour coin
		RunPic light = sys.mMachine.transform.FindChild("SlotBody/Lightning2").GetComponent<RunPic>();
		Assert.True(light.mIsRun);
		// The lightning runs from picture 0 to picture 9.
		Assert.Equal(new[] { 0, 9 }, new int[] { light.mStartRunIndex, light.mFinalRunIndex });
		NoScriptErrors();
	}

	[Fact]
	public void AColourWinGoesIntoGiBauThatContinuesThenEndsAndIsCounted()
	{
		OfflineSystem sys = ToSlot();
		GSystemData.sIsCanGetCoin = false;
		int win;
		int rate = PlayColorBarRounds(sys, true, out win);
		GSystemData.sIsCanGetCoin = true;
		Assert.Equal(1, GameData.EnterStreakTime);
		Assert.Equal(GameData.TotalStreak, GameData.LongestStreak);
		// each continue added a prize to the board's pay, and the whole win was paid at the end (with the prizes of
		// the streak achievements that it finished)
		Assert.True(GameData.TotalStreak >= 1);
		Assert.True(GameData.HighSingleTotalStreak > rate);
		// The win may exceed the streak total only by the streak achievements' prizes, here up to
		// 5.
		Assert.InRange(win - GameData.HighSingleTotalStreak, 0, 5);
		Assert.False(sys.mTextGiBau.Visible);
		NoScriptErrors();
	}

	[Fact]
	public void ARoundThatFinishesTheEasyMissionsShowsTheCompletedHintUntilItIsClosed()
	{
		OfflineSystem sys = ToSlot();
		// easy missions of which one counts the coins bet (CumulativeAmountOfGiBo, 31)
		MisPlayerPrefsStruct mis = GameData.MisData.GetLink_MisPrefs();
		// Redraws until exactly one of the two counts the coins bet.
		for (int i = 0; (mis.EazySubMis_1.Var_ID == 31) == (mis.EazySubMis_2.Var_ID == 31); i++)
		{
			Assert.True(i < 100);
			MisMgr.Refresh_MisPage(MisMgr.eRefreshKind.GameScene_MisUi);
		}
		SubMisStatusStruct bet = mis.EazySubMis_1.Var_ID == 31 ? mis.EazySubMis_1 : mis.EazySubMis_2;
		SubMisStatusStruct other = mis.EazySubMis_1.Var_ID == 31 ? mis.EazySubMis_2 : mis.EazySubMis_1;
		// the other done, the bet one round short
		GameData.SetData(other.Var_ID, other.ValueOnRefresh + other.Need, true);
		// One round's cost short, so the next spin's bet finishes it.
		GameData.SetData(31, bet.ValueOnRefresh + bet.Need - OfflineMachine.cRoundCost, true);
		UIPanelManager missionUI = sys.mMisson.GetComponent<UIPanelManager>();
		Assert.Equal(0, mis.bEazyMisComplish);
		Assert.Null(missionUI.CurrentPanel);
		Spin();
		Assert.Equal(1, mis.bEazyMisComplish);
		// Panel "3" is the completed hint.
		Assert.Equal("3", missionUI.CurrentPanel);
		Game.Send("OfflineMissionMenuFu", "CloseCompleteMission");
		Assert.Null(missionUI.CurrentPanel);
		NoScriptErrors();
	}
}
