/*
 * Keeps three tiers of daily missions in GameData.MisData: easy and normal each hold two
 * sub-missions, hard holds one. CheckMission measures each unfinished sub-mission as the record's
 * current value minus the value saved when it was drawn. When a whole tier is done, it gives that
 * tier's lucky object, posts marquee messages and saves the tier. Giving the reward sets a lock,
 * and Check_WaitTo_RefreshMis draws new missions for completed tiers only after UnLock_Input or
 * MisINIT clears it. SetComplishFlag copies each sub-mission's done state into the public flags
 * after every change.
 */
using UnityEngine;

/// <summary>
/// 每日任務管理：任務進度、完成、獎勵幸運物、刷新任務，資料在 GameData.MisData
/// 子任務進度 Now = 紀錄現值 - 刷新時的紀錄值(ValueOnRefresh)
/// </summary>
public static class MisMgr
{
	public enum eRefreshKind : byte
	{
		MenuScene_MisUi = 0,	//選單場景的任務頁
		GameScene_MisUi = 1		//遊戲場景的任務頁
	}

	//子任務是否完成（給任務按鈕顯示完成數）
	public static bool bEazySubMis1_Complish;
	public static bool bEazySubMis2_Complish;
	public static bool bNormalSubMis1_Complish;
	public static bool bNormalSubMis2_Complish;
	public static bool bHardSubMis1_Complish;

	//有一級任務剛完成時鎖住，玩家打開任務頁(UnLock_Input)後完成的那級才換新任務
	static bool mbLockInput = false;

	/// <summary>
	/// 初始化：讀入任務資料（第一次執行時抽第一批任務），算出完成旗標
	/// </summary>
	public static void MisINIT()
	{
		GameData.MisData.GetLink_MisPrefs();
		mbLockInput = false;
		SetComplishFlag();
	}

	/// <summary>
	/// GameData 紀錄改變時呼叫，InID 是紀錄編號
	/// </summary>
	public static void CheckMission(int InID)
	{
		// A tier is checked only while its completion flag is 0, so a finished tier ignores record
		// changes until it is redrawn.
		MisPlayerPrefsStruct lPrefs = GameData.MisData.GetLink_MisPrefs();
		//初級
		if (lPrefs.bEazyMisComplish == 0)
		{
			// Both sub-missions are checked before either result is used, so one record change can
			// advance both when they watch the same record ID.
			int lState1 = CheckSubMis(ref lPrefs.EazySubMis_1, InID);
			int lState2 = CheckSubMis(ref lPrefs.EazySubMis_2, InID);
			if (lState1 != 0 || lState2 != 0)
			{
				// The completion flag is set before SendMisMsg, so the message for the sub-mission
				// that finished the tier carries the lucky-object reward.
				if (IsDone(lPrefs.EazySubMis_1) && IsDone(lPrefs.EazySubMis_2))
				{
					lPrefs.bEazyMisComplish = 1;
					GiveLuckObj(lPrefs.EazyLuckObjID, lPrefs.EazyLuckObjGetNum);
				}
				if (lState1 == 2) SendMisMsg(lPrefs.EazySubMis_1, lPrefs.bEazyMisComplish, lPrefs.EazyLuckObjID, lPrefs.EazyLuckObjGetNum);
				if (lState2 == 2) SendMisMsg(lPrefs.EazySubMis_2, lPrefs.bEazyMisComplish, lPrefs.EazyLuckObjID, lPrefs.EazyLuckObjGetNum);
				// The tier is saved only when its progress moved (state 1 or 2), so changes to
				// unrelated records write nothing.
				GameData.MisData.Save_MisDataToFileByKind(eMisCheckKind.Eazy);
			}
		}
		//中級
		if (lPrefs.bNormalMisComplish == 0)
		{
			int lState1 = CheckSubMis(ref lPrefs.NormalSubMis_1, InID);
			int lState2 = CheckSubMis(ref lPrefs.NormalSubMis_2, InID);
			if (lState1 != 0 || lState2 != 0)
			{
				if (IsDone(lPrefs.NormalSubMis_1) && IsDone(lPrefs.NormalSubMis_2))
				{
					lPrefs.bNormalMisComplish = 1;
					GiveLuckObj(lPrefs.NormalLuckObjID, lPrefs.NormalLuckObjGetNum);
				}
				if (lState1 == 2) SendMisMsg(lPrefs.NormalSubMis_1, lPrefs.bNormalMisComplish, lPrefs.NormalLuckObjID, lPrefs.NormalLuckObjGetNum);
				if (lState2 == 2) SendMisMsg(lPrefs.NormalSubMis_2, lPrefs.bNormalMisComplish, lPrefs.NormalLuckObjID, lPrefs.NormalLuckObjGetNum);
				GameData.MisData.Save_MisDataToFileByKind(eMisCheckKind.Normal);
			}
		}
		//高級
		if (lPrefs.bHardMisComplish == 0)
		{
			// The hard tier has one sub-mission, so finishing it finishes the tier.
			int lState1 = CheckSubMis(ref lPrefs.HardSubMis_1, InID);
			if (lState1 != 0)
			{
				if (IsDone(lPrefs.HardSubMis_1))
				{
					lPrefs.bHardMisComplish = 1;
					GiveLuckObj(lPrefs.HardLuckObjID, lPrefs.HardLuckObjGetNum);
				}
				if (lState1 == 2) SendMisMsg(lPrefs.HardSubMis_1, lPrefs.bHardMisComplish, lPrefs.HardLuckObjID, lPrefs.HardLuckObjGetNum);
				GameData.MisData.Save_MisDataToFileByKind(eMisCheckKind.Hard);
			}
		}
		SetComplishFlag();
	}

	/// <summary>
	/// 刷新整頁任務（呼叫者已扣過 RefreshNeedGold），再重畫該場景的任務頁
	/// </summary>
	public static void Refresh_MisPage(eRefreshKind kind)
	{
		// Every tier is redrawn, unfinished ones included, and the refresh price is reset from the
		// mission table.
		RefreshMisByKind(eMisCheckKind.Eazy);
		RefreshMisByKind(eMisCheckKind.Normal);
		RefreshMisByKind(eMisCheckKind.Hard);
		GameData.MisData.GetLink_MisPrefs().RefreshNeedGold = ExcelData.MissionExcel.RefreshNeedGold;
		GameData.MisData.SaveAll();
		SetComplishFlag();

		switch (kind)
		{
		case eRefreshKind.MenuScene_MisUi:
			// The menu scene must hold an object named Slot_FunctionMgr_EZ; its four mission
			// menus, indexes 0 to 3, are redrawn.
			Slot_FunctionMgr_EZ lMenuMgr = GameObject.Find("Slot_FunctionMgr_EZ").GetComponent<Slot_FunctionMgr_EZ>();
			for (int i = 0; i < 4; i++)
			{
				lMenuMgr.ReFreshMissionMenu(i);
			}
			break;
		case eRefreshKind.GameScene_MisUi:
			//OfflineMissionMenuFu 刷新後自己重畫(ShowMissionMenu)
			break;
		}
	}

	/// <summary>
	/// 打開任務頁時呼叫：已完成的那級換新任務
	/// </summary>
	public static void Check_WaitTo_RefreshMis()
	{
		// Nothing changes while mbLockInput is set. GiveLuckObj sets it on each tier completion,
		// and only UnLock_Input and MisINIT clear it.
		if (mbLockInput)
			return;
		MisPlayerPrefsStruct lPrefs = GameData.MisData.GetLink_MisPrefs();
		bool lRefresh = false;
		// Only completed tiers get new missions; unfinished tiers keep their progress.
		if (lPrefs.bEazyMisComplish != 0)
		{
			RefreshMisByKind(eMisCheckKind.Eazy);
			lRefresh = true;
		}
		if (lPrefs.bNormalMisComplish != 0)
		{
			RefreshMisByKind(eMisCheckKind.Normal);
			lRefresh = true;
		}
		if (lPrefs.bHardMisComplish != 0)
		{
			RefreshMisByKind(eMisCheckKind.Hard);
			lRefresh = true;
		}
		// Saves only when at least one tier was redrawn.
		if (lRefresh)
		{
			GameData.MisData.SaveAll();
			SetComplishFlag();
		}
	}

	/// <summary>
	/// 玩家已打開任務頁，解開任務完成後的鎖
	/// </summary>
	public static void UnLock_Input()
	{
		mbLockInput = false;
	}

	/// <summary>
	/// 成就達成訊息，交給遊戲場景的跑馬燈（選單場景沒有跑馬燈）
	/// </summary>
	public static void AddAchMsg(int achieveNum)
	{
		RunHorseLightMgr lRunHorse = GetRunHorseLightMgr();
		if (lRunHorse != null)
			lRunHorse.AddAchMsg(achieveNum);
	}

	#region private
	//回傳 0:沒變 1:進度變了 2:剛完成
	static int CheckSubMis(ref SubMisStatusStruct SubMis, int InID)
	{
		// Example: a sub-mission on record 5 with ValueOnRefresh 100 and Need 10. When the record
		// reaches 107, Now becomes 7 and it returns 1. At 110, Now becomes 10 and it returns 2.
		// Done sub-missions return 0, so completion is counted once.
		if (SubMis.Var_ID != InID || IsDone(SubMis))
			return 0;
		int lNow = GetVarValue(InID) - SubMis.ValueOnRefresh;
		// If the record falls below its value at draw time, progress is clamped to 0 rather than
		// going negative.
		if (lNow < 0)
			lNow = 0;
		// Unchanged progress returns 0, so the caller neither saves nor sends a message.
		if (lNow == SubMis.Now)
			return 0;
		SubMis.Now = lNow;
		if (!IsDone(SubMis))
			return 1;
		GameData.AddData(24, 1, true);//完成任務次數
		return 2;
	}

	static bool IsDone(SubMisStatusStruct SubMis)
	{
		return SubMis.Now >= SubMis.Need;
	}

	//紀錄現值，TotalScore(29)是long
	static int GetVarValue(int InID)
	{
		// Record 29 is read through GetData2 and cast to int so it can be compared with the int
		// progress fields.
		if (InID == 29)
			return (int)GameData.GetData2(InID);
		return GameData.GetData(InID);
	}

	//一級任務完成：給幸運物，等玩家打開任務頁再換新任務，遊戲場景開啟完成提示
	static void GiveLuckObj(int LuckObjID, int LuckObjGetNum)
	{
		// Lucky-object counts are stored in records 2000 + ID.
		GameData.AddData(2000 + LuckObjID, LuckObjGetNum, true);
		mbLockInput = true;
		// The prompt object exists only where OfflineMissionMenuFu is in the scene; elsewhere Find
		// returns null and the prompt is skipped.
		GameObject lObj = GameObject.Find("OfflineMissionMenuFu");
		if (lObj != null)
			lObj.GetComponent<OfflineMissionMenuFu>().CompleteMission();
	}

	//子任務完成訊息，整級完成時帶幸運物
	static void SendMisMsg(SubMisStatusStruct SubMis, int bMisComplish, int LuckObjID, int LuckObjGetNum)
	{
		RunHorseLightMgr lRunHorse = GetRunHorseLightMgr();
		if (lRunHorse == null)
			return;
		// The lucky-object count is sent only when the tier is complete; otherwise 0 is sent with
		// the same ID.
		if (bMisComplish != 0)
			lRunHorse.AddMisMsg(SubMis.Var_ID, SubMis.Now, SubMis.Need, LuckObjID, LuckObjGetNum);
		else
			lRunHorse.AddMisMsg(SubMis.Var_ID, SubMis.Now, SubMis.Need, LuckObjID, 0);
	}

	static RunHorseLightMgr GetRunHorseLightMgr()
	{
		GameObject lObj = GameObject.Find("RunHorseLightMgr");
		if (lObj == null)
			return null;
		return lObj.GetComponent<RunHorseLightMgr>();
	}

	//一級抽新任務、新幸運物
	static void RefreshMisByKind(eMisCheckKind kind)
	{
		MisPlayerPrefsStruct lPrefs = GameData.MisData.GetLink_MisPrefs();
		int[] lIndexAy;
		switch (kind)
		{
		case eMisCheckKind.Eazy:
			// The easy and normal tiers read indexes 0 and 1, so their table counts must be at
			// least 2; the hard tier needs at least 1.
			lIndexAy = RandomMisIndex(ExcelData.EazyMisAy, ExcelData.MissionExcel.EazyMisNumber);
			SetSubMis(ref lPrefs.EazySubMis_1, ExcelData.EazyMisAy[lIndexAy[0]]);
			SetSubMis(ref lPrefs.EazySubMis_2, ExcelData.EazyMisAy[lIndexAy[1]]);
			lPrefs.EazyLuckObjID = RandomLuckObjID();
			lPrefs.EazyLuckObjGetNum = ExcelData.MissionExcel.FixedEveryLuckObjAwardNumber;
			lPrefs.bEazyMisComplish = 0;
			break;
		case eMisCheckKind.Normal:
			lIndexAy = RandomMisIndex(ExcelData.NormalMisAy, ExcelData.MissionExcel.NormalMisNumber);
			SetSubMis(ref lPrefs.NormalSubMis_1, ExcelData.NormalMisAy[lIndexAy[0]]);
			SetSubMis(ref lPrefs.NormalSubMis_2, ExcelData.NormalMisAy[lIndexAy[1]]);
			lPrefs.NormalLuckObjID = RandomLuckObjID();
			lPrefs.NormalLuckObjGetNum = ExcelData.MissionExcel.FixedEveryLuckObjAwardNumber;
			lPrefs.bNormalMisComplish = 0;
			break;
		case eMisCheckKind.Hard:
			lIndexAy = RandomMisIndex(ExcelData.HardMisAy, ExcelData.MissionExcel.HardMisNumber);
			SetSubMis(ref lPrefs.HardSubMis_1, ExcelData.HardMisAy[lIndexAy[0]]);
			lPrefs.HardLuckObjID = RandomLuckObjID();
			lPrefs.HardLuckObjGetNum = ExcelData.MissionExcel.FixedEveryLuckObjAwardNumber;
			lPrefs.bHardMisComplish = 0;
			break;
		}
	}

	static void SetSubMis(ref SubMisStatusStruct SubMis, SubMissionStruct ExcelMis)
	{
		SubMis.Var_ID = ExcelMis.QualityID;
		// Random.Range with ints excludes the maximum, so the + 1 makes the end inclusive: Begin 3
		// and End 5 give 3, 4 or 5.
		SubMis.Need = Random.Range(ExcelMis.MisTimes_RandomBegin, ExcelMis.MisTimes_RandomEnd + 1);
		// The record's value at draw time is the baseline, so progress counts only from this
		// refresh.
		SubMis.ValueOnRefresh = GetVarValue(ExcelMis.QualityID);
		SubMis.Now = 0;
	}

	//依權重抽 Num 個不重複的任務，回傳表中的位置
	static int[] RandomMisIndex(SubMissionStruct[] MisAy, int Num)
	{
		MisRandomUseStruct[] lUseAy = new MisRandomUseStruct[MisAy.Length];
		float lTotalWeight = 0;
		for (int i = 0; i < MisAy.Length; i++)
		{
			lUseAy[i].AyIndex = i;
			lUseAy[i].RandomWeight = MisAy[i].RandomWeight;
			lTotalWeight += MisAy[i].RandomWeight;
		}
		int lCount = lUseAy.Length;
		int[] lRet = new int[Num];
		for (int n = 0; n < Num; n++)
		{
			// Example: weights 2, 1, 1 give a total of 4. A value of 2.5 is not below 2, so 2 is
			// subtracted; the remaining 0.5 is below 1, so index 1 is picked.
			float lValue = Random.Range(0f, lTotalWeight);
			// Defaults to the last remaining entry in case the float value is not below any weight
			// because of rounding.
			int lPick = lCount - 1;
			for (int i = 0; i < lCount; i++)
			{
				if (lValue < lUseAy[i].RandomWeight)
				{
					lPick = i;
					break;
				}
				lValue -= lUseAy[i].RandomWeight;
			}
			lRet[n] = lUseAy[lPick].AyIndex;
			//抽過的移出
			lTotalWeight -= lUseAy[lPick].RandomWeight;
			// Swap-remove: the last remaining entry takes the picked slot, so it cannot be drawn
			// twice. AyIndex keeps each entry's original table position.
			lUseAy[lPick] = lUseAy[lCount - 1];
			lCount--;
		}
		return lRet;
	}

	static int RandomLuckObjID()
	{
		// The end is inclusive for the same reason as the mission need.
		return Random.Range(ExcelData.MissionExcel.LuckObjID_RandomBegin, ExcelData.MissionExcel.LuckObjID_RandomEnd + 1);
	}

	static void SetComplishFlag()
	{
		MisPlayerPrefsStruct lPrefs = GameData.MisData.GetLink_MisPrefs();
		bEazySubMis1_Complish = IsDone(lPrefs.EazySubMis_1);
		bEazySubMis2_Complish = IsDone(lPrefs.EazySubMis_2);
		bNormalSubMis1_Complish = IsDone(lPrefs.NormalSubMis_1);
		bNormalSubMis2_Complish = IsDone(lPrefs.NormalSubMis_2);
		bHardSubMis1_Complish = IsDone(lPrefs.HardSubMis_1);
	}
	#endregion
}
