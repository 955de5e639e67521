using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class TimerTests : GameTest
{
	[Fact]
	public void TimeEventsFireAfterTheirDelayAsOftenAsAsked()
	{
		TimeEventMgr timer = ToSlot().mTimeEventMgr;
		int once = 0, thrice = 0;
		List<int> fired = new List<int>();
		timer.AddEvent(0.5f, () => once++);
		// Count mode fires every 0.2 s until mMaxCount, which here means three times by 0.6 s.
		TimeEventType count = new TimeEventType();
		count.mMode = TimeEventMgr.eMode.Count;
		count.mDoEventTimer = 0.2f;
		count.mMaxCount = 3;
		count.mEvent = () => thrice++;
		timer.AddEvent(count);
		// more events than its first room of 10, twice over: it grows and reuses the places of the fired ones
		for (int round = 0; round < 2; round++)
		{
			// Events fire at 0.1 to 2.5 s, so by 0.25 s two of this round have fired: 2 in the
			// first round, 25 + 2 in the second.
			for (int i = 0; i < 25; i++)
				timer.AddEvent(0.1f * (i + 1), i, v => fired.Add(v));
			Game.Wait(0.25f);
			Assert.Equal(round * 25 + 2, fired.Count);
			Game.Wait(0.4f);
			Assert.Equal(1, once);
			Assert.Equal(3, thrice);
			// The extra 2 s lets every event of the round fire, so their places are free for the
			// next round.
			Game.Wait(2);
		}
		Assert.Equal(Enumerable.Range(0, 25).Concat(Enumerable.Range(0, 25)), fired);
		NoScriptErrors();
	}

	[Fact]
	public void FreeCoinsComeEachMinuteAlsoForTheTimeAwayAndFasterWhenBought()
	{
		ToMenu();
		int money = GameData.Gmoney;
		GameData.MakeMoneyTheLastTtime -= 5 * TimeConst.mMinCount;
		Restart();
		ToMenu();
		// Five minutes away gives 5 * 3 = 15 coins at the next start, and each further minute
		// gives 3.
		Assert.Equal(money + 15, GameData.Gmoney);
		Game.Wait(60);
		Assert.Equal(money + 18, GameData.Gmoney);

		// bought: every 30 s instead of 60, at the coin rate of kind 5 (500 / 1000): every 15 s
		PlayerPrefs.SetInt("Products_Kind", 1 + 5 * 256);
		Restart();
		ToMenu();
		money = GameData.Gmoney;
		GameData.MakeMoneyTheLastTtime -= TimeConst.mMinCount;
		Game.Wait(1);
		// A minute at one tick every 15 s gives 4 ticks * 3 = 12 coins.
		Assert.Equal(money + 12, GameData.Gmoney);
		NoScriptErrors();
	}
}
