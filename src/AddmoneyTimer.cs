using System;
using UnityEngine;

/// <summary>
/// 免費加幣計時器: 每隔一段時間送錢, 並通知剩下的時間 (倒數)
/// MainSystem(常駐物件) 的 TimeEventMgr 每秒呼叫 AddSecond
/// </summary>
public static class AddmoneyTimer
{
	//通知剩下的時間
	public static event Action<TimeSpan> OnshowTime;

	//每次加的錢 (每分鐘加三分), 再乘上 MainSystemObjConst.mTimesMoney 倍
	private const int cAddMoneyCount = 3;
	//多久加一次錢 (秒)
	private const int cAddMoneySecond = 60;
	//買了免費時間 (MainSystemObjConst.csec30)
	private const int cAddMoneySecondBuy = 30;

	//計時用的現在時間(ticks): 開始時的系統時間 + 遊戲經過的時間
	private static long mNowTicks = 0;

	//經過了 Second 秒
	public static void AddSecond(int Second)
	{
		if (mNowTicks == 0)
		{
			mNowTicks = DateTime.Now.Ticks;
		}
		mNowTicks += Second * TimeConst.mSecCount;

		//第一次玩 或時間被調回去: 從現在開始算
		if (GameData.MakeMoneyTheLastTtime == 0 || GameData.MakeMoneyTheLastTtime > mNowTicks)
		{
			GameData.MakeMoneyTheLastTtime = mNowTicks;
		}

		long NeedTicks = GetNeedTicks();
		long PassTicks = mNowTicks - GameData.MakeMoneyTheLastTtime;

		//時間到了就加錢 (沒玩的時間也算, 過了幾次加幾次)
		if (PassTicks >= NeedTicks)
		{
			long Count = PassTicks / NeedTicks;
			if (GSystemData.sIsCanGetCoin)
			{
				GameData.SetData(27, GameData.Gmoney + (int)Count * cAddMoneyCount * MainSystemObjConst.mTimesMoney, true);
			}
			GameData.MakeMoneyTheLastTtime += Count * NeedTicks;
			PassTicks -= Count * NeedTicks;
		}

		if (OnshowTime != null)
		{
			OnshowTime(new TimeSpan(NeedTicks - PassTicks));
		}
	}

	//加一次錢要的時間: 60秒 (買了免費時間30秒), 再乘上加幣比率 (GetCoinCurrency 1000~500 / 1000)
	private static long GetNeedTicks()
	{
		int Second = cAddMoneySecond;
		if (GameData.sGetMoneyTimeKind >= 1)
		{
			Second = cAddMoneySecondBuy;
		}
		return Second * TimeConst.mSecCount * GOfflineConst.GetCoinCurrency(GameData.sGetCoinKind) / 1000;
	}
}
