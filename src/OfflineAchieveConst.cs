/*
 * Holds the constants for the achievement page: bit-packing sizes, trophy ratios, page and
 * scroll-list names and positions, resource paths and word names for each language. Only
 * AchieveInt and AchieveByte are const; the rest are static fields that code can reassign.
 */
using UnityEngine;

//成就頁用的常數
public static class OfflineAchieveConst
{
	//成就完成的bit: 一個int存32個, 一個byte 8個
	public const int AchieveInt = 32;
	/// <summary>
	/// Eight bits per byte matches the Index / 8 and Index % 8 addressing that Mark uses for byte
	/// arrays.
	/// </summary>
	public const int AchieveByte = 8;

	//獎盃: 景品獲得數(GetPrizeCount)滿杯的數量, 與四個成就的比例
	public static float AchieveCup = 1000f;
	/// <summary>
	/// The four ratios scale AchieveCup, so the trophy steps fall at 250, 500, 750 and 1000
	/// GetPrizeCount.
	/// </summary>
	public static float AchieveCup_1 = 0.25f;
	public static float AchieveCup_2 = 0.5f;
	public static float AchieveCup_3 = 0.75f;
	public static float AchieveCup_4 = 1f;

	//成就頁
	public static string AchievePageName = "PageAchieve";
	public static Vector3 AchievePageStartPos = new Vector3(909.8348f, 42.54485f, -198.0348f);
	public static Vector3 AchievePageEndPos = new Vector3(-232.7368f, 284.7496f, -198.0348f);

	//成就列表
	public static string AchieveScorllLisName = "AchieveScorllList";
	public static Vector3 AchieveScorllListPos = new Vector3(-80f, -40f, 0f);
	public static Vector2 AchieveScorllListViewableArea = new Vector2(300f, 400f);
	public static int AchieveScorllListGroupItemNum = 4;//一組4個成就

	//Resources 路徑 (AchievePath + 名稱)
	public static string AchievePath = "menu/Achieve/";
	/// <summary>
	/// These names are loaded from Resources as AchievePath plus the name, for example
	/// "menu/Achieve/AchieveGroup1".
	/// </summary>
	public static string AchieveGroup1Name = "AchieveGroup1";
	public static string AchieveGroup2Name = "AchieveGroup2";
	public static string AchieveGroup3Name = "AchieveGroup3";
	public static string AchieveGroup4Name = "AchieveGroup4";
	public static string AchieveGroupName = "AchieveGroup";//+ "_" + 組號
	public static string AchieveInformationName = "AchieveInformation";
	public static Vector3 AchieveInformationPos = new Vector3(150f, -40f, 0f);
	//成就說明文字, 依 GameData.PlayerLanguage: 0 繁體, 1 簡體, 2 英文
	public static string[] AchieveWordName = new string[] { "AchieveWordTw", "AchieveWordGb", "AchieveWordEn" };
	public static Vector3 AchieveInformationWordPos = new Vector3(0f, 60f, -1f);

	//成就說明裡的數字與完成圖
	public static string AchieveNowScoreParentName = "AchieveNowScore";
	public static string AchieveGoalScoreParentName = "AchieveGoalScore";
	public static string AchieveMoneyParentName = "AchieveMoney";
	public static string AchieveFinishedName = "AchieveFinished";
}
