/*
 * Names the saved player records and where they live. eRecord values are GameData InIDs, and
 * mRecord lists the PlayerPrefs keys in the same order, so the two must change together. The class
 * also sizes the packed bit arrays for achievements and the collecting book from their rule
 * tables, and it lists the PlayerPrefs keys for the three daily-mission tiers.
 */
using UnityEngine;

public static class MenuObjNameConst
{
	//玩家紀錄種類, 值 = GameData 的 InID
	public enum eRecord : byte
	{
		/// <summary>
		/// mRecord below is ordered by these values, so Gmoney = 27 lines up with mRecord[27],
		/// "Gmoney". Some keys differ from the enum names: NoOfDiamondPrize = 7 sits at "AllLose".
		/// The QualityID numbers in ExcelData are these same values, for example 11 for AllBell and
		/// 31 for CumulativeAmountOfGiBo.
		/// </summary>
		PaybackRate						= 0,	//回報率
		EnterStreakTime					= 1,	//進入賭博次數
		TotalStreak						= 2,	//總賭博次數
		LongestStreak					= 3,	//最久連賭
		TotalGamesPlayed				= 4,	//遊玩總次數
		FreeCount						= 5,	//被拿掉了(原來的免費統計)
		NoOfAllWin						= 6,	//全壓贏得次數
		NoOfDiamondPrize				= 7,	//鑽石獎勵次數
		AmountOfDiamondPrize			= 8,	//鑽石獎勵總金額
		AllCherry						= 9,
		AllOrange						= 10,
		AllBell							= 11,
		AllMelon						= 12,
		AllAnyBar						= 13,	//GameData.AllMixedBar
		All1Bar							= 14,
		All2Bar							= 15,
		All3Bar							= 16,
		AllAny7							= 17,
		AllRed7							= 18,
		AllBlue7						= 19,
		AllDiamond						= 20,
		EnterShowtimes					= 21,	//獎勵翻牌次數
		Obtainstheluckytype				= 22,	//獲得幸運物件種類
		Obtainstheluckyquantity			= 23,	//獲得幸運物件數量
		Totaltimescompletedthemission	= 24,	//完成任務次數
		AllGrape						= 25,
		GetPrizeCount					= 26,	//獎勵骰次數
		Gmoney							= 27,	//G米
		/// <summary>
		/// AddmoneyTimer keeps system-clock ticks here, which do not fit in an int.
		/// </summary>
		MakeMoneyTheLastTtime			= 28,	//long, 存成兩個int
		TotalScore						= 29,	//long, 存成兩個int
		CumulativeScore					= 30,	//累積獲勝輸贏
		CumulativeAmountOfGiBo			= 31,	//累積投注金額
		PlayerLanguage					= 32,	//玩家語言地區
		OfflineCollectingBookHighestPage	= 33,	//收集書頁數
		CumulativeScoreNotUndercut		= 34,	//long, 存成兩個int
		HighSingleTotalStreak			= 35,
		sAdPressFrequency				= 36,
		sHaveBuyGmoney					= 37,
	}

	//PlayerPrefs 的 key, 依 eRecord 排列
	public static string[] mRecord = new string[]
	{
		"PaybackRate",
		"EnterStreakTime",
		"TotalStreak",
		"LongestStreak",
		"TotalGamesPlayed",
		"FreeCount",
		"AllWin",
		"AllLose",
		"MoneyGet",
		"all02",
		"all03",
		"all04",
		"all05",
		"all06",
		"all07",
		"all08",
		"all09",
		"all10",
		"all11",
		"all12",
		"all13",
		"DHit",
		"Obtainstheluckytype",
		"Obtainstheluckyquantity",
		"Totaltimescompletedthemission",
		"all14",
		"GetPrizeCount",
		"Gmoney",
		"MakeMoneyTheLastTtime",
		"TotalScore",
		"CumulativeScore",
		"CumulativeAmountOfGiBo",
		"PlayerLanguage",
		"OfflineCollectingBookHighestPage",
		"CumulativeScoreNotUndercut",
		"HighSingleTotalStreak",
		"sAdPressFrequency",
		"sHaveBuyGmoney",
	};

	//成就: 每個int存32個成就的bit
	public static string mAchieveVariable = "AchieveVariable";
	/// <summary>
	/// This is ceiling division. With 32 bits per int, 33 achievement rules need (33 + 31) / 32 = 2
	/// ints, while exactly 32 rules need 1.
	/// </summary>
	public static int mAchieveVariableNum = (AchieveRule.AchieveRuleAy.Length + OfflineAchieveConst.AchieveInt - 1) / OfflineAchieveConst.AchieveInt;

	//圖鑑: 每個int存32頁的bit
	public static string mCollectingVariable = "CollectingVariable";
	/// <summary>
	/// The same rounding up, with the 32 written inline. For example, 40 rules give (40 + 31) / 32
	/// = 2 ints.
	/// </summary>
	public static int mCollectingVariableNum = (offlineCollectingBookRule.CollectingBookRuleAy.Length + 31) / 32;

	//每日任務
	public static class Mis
	{
		/// <summary>
		/// Each tier stores a completed flag and, for each sub-mission slot, a mission ID, a needed
		/// value, a current value and an OnRefreshThisVarsValue entry. It then stores the reward
		/// lucky-object ID and amount. Easy and normal have two slots and hard has one, matching
		/// EazyMisNumber 2, NormalMisNumber 2 and HardMisNumber 1 in ExcelData.
		/// </summary>
		public const string CheckFirstRun_Key						= "CheckFirstRun_Key";
		//簡單任務
		public const string bEazyMisComplish_Key					= "bEazyMisComplish_Key";
		public const string EazySubMis_1_Mis_ID_Key					= "EazySubMis_1_Mis_ID_Key";
		public const string EazySubMis_1_NeedValue_Key				= "EazySubMis_1_NeedValue_Key";
		public const string EazySubMis_1_NowValue_Key				= "EazySubMis_1_NowValue_Key";
		public const string EazyOnRefreshThisVarsValue_1_Key		= "EazyOnRefreshThisVarsValue_1_Key";
		public const string EazySubMis_2_Mis_ID_Key					= "EazySubMis_2_Mis_ID_Key";
		public const string EazySubMis_2_NeedValue_Key				= "EazySubMis_2_NeedValue_Key";
		public const string EazySubMis_2_NowValue_Key				= "EazySubMis_2_NowValue_Key";
		public const string EazyOnRefreshThisVarsValue_2_Key		= "EazyOnRefreshThisVarsValue_2_Key";
		public const string EazyLuckObjID_Key						= "EazyLuckObjID_Key";
		public const string EazyLuckObjGetNum_Key					= "EazyLuckObjGetNum_Key";
		//一般任務
		public const string bNormalMisComplish_Key					= "bNormalMisComplish_Key";
		public const string NormalSubMis_1_Mis_ID_Key				= "NormalSubMis_1_Mis_ID_Key";
		public const string NormalSubMis_1_NeedValue_Key			= "NormalSubMis_1_NeedValue_Key";
		public const string NormalSubMis_1_NowValue_Key				= "NormalSubMis_1_NowValue_Key";
		public const string NormalOnRefreshThisVarsValue_1_Key		= "NormalOnRefreshThisVarsValue_1_Key";
		public const string NormalSubMis_2_Mis_ID_Key				= "NormalSubMis_2_Mis_ID_Key";
		public const string NormalSubMis_2_NeedValue_Key			= "NormalSubMis_2_NeedValue_Key";
		public const string NormalSubMis_2_NowValue_Key				= "NormalSubMis_2_NowValue_Key";
		public const string NormalOnRefreshThisVarsValue_2_Key		= "NormalOnRefreshThisVarsValue_2_Key";
		public const string NormalLuckObjID_Key						= "NormalLuckObjID_Key";
		public const string NormalLuckObjGetNum_Key					= "NormalLuckObjGetNum_Key";
		//困難任務
		public const string bHardMisComplish_Key					= "bHardMisComplish_Key";
		public const string HardSubMis_1_Mis_ID_Key					= "HardSubMis_1_Mis_ID_Key";
		public const string HardSubMis_1_NeedValue_Key				= "HardSubMis_1_NeedValue_Key";
		public const string HardSubMis_1_NowValue_Key				= "HardSubMis_1_NowValue_Key";
		public const string HardOnRefreshThisVarsValue_1_Key		= "HardOnRefreshThisVarsValue_1_Key";
		public const string HardLuckObjID_Key						= "HardLuckObjID_Key";
		public const string HardLuckObjGetNum_Key					= "HardLuckObjGetNum_Key";

		public const string RefreshNeedGold_Key						= "RefreshNeedGold_Key";
	}
}
