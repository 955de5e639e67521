/// <summary>
/// 每日任務表（企劃 Excel 轉出）
/// SubMissionStruct.QualityID 是任務要看的 GameData 紀錄（InID），MisTimes 是需要次數的亂數範圍
/// </summary>
public static class ExcelData
{
	//任務總設定
	public static MissionExcelStruct MissionExcel = new MissionExcelStruct
	{
		CollectMaxPage					= 12,	//收藏本頁數
		LuckObjID_RandomBegin			= 0,	//獎勵幸運物編號亂數起點
		LuckObjID_RandomEnd				= 47,	//獎勵幸運物編號亂數終點（含），12頁 x 4個
		FixedEveryLuckObjAwardNumber	= 1,	//每次獎勵幸運物數量
		EazyMisNumber					= 2,	//初級子任務數
		NormalMisNumber					= 2,	//中級子任務數
		HardMisNumber					= 1,	//高級子任務數
		RefreshNeedGold					= 3,	//刷新需要的金額
	};

	//初級任務
	public static SubMissionStruct[] EazyMisAy = new SubMissionStruct[]
	{
		new SubMissionStruct{ QualityID = 11, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//AllBell
		new SubMissionStruct{ QualityID = 12, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//AllMelon
		new SubMissionStruct{ QualityID = 14, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 2 },		//All1Bar
		new SubMissionStruct{ QualityID = 1, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//EnterStreakTime
		new SubMissionStruct{ QualityID = 21, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//EnterShowtimes
		new SubMissionStruct{ QualityID = 31, RandomWeight = 1f, MisTimes_RandomBegin = 100, MisTimes_RandomEnd = 300 },	//CumulativeAmountOfGiBo
	};

	//中級任務
	public static SubMissionStruct[] NormalMisAy = new SubMissionStruct[]
	{
		new SubMissionStruct{ QualityID = 25, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//AllGrape
		new SubMissionStruct{ QualityID = 10, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 3 },		//AllOrange
		new SubMissionStruct{ QualityID = 15, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 2 },		//All2Bar
		new SubMissionStruct{ QualityID = 13, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 2 },		//AllMixedBar
		new SubMissionStruct{ QualityID = 2, RandomWeight = 1f, MisTimes_RandomBegin = 3, MisTimes_RandomEnd = 6 },		//TotalStreak
		new SubMissionStruct{ QualityID = 29, RandomWeight = 1f, MisTimes_RandomBegin = 300, MisTimes_RandomEnd = 800 },	//TotalScore
	};

	//高級任務
	public static SubMissionStruct[] HardMisAy = new SubMissionStruct[]
	{
		new SubMissionStruct{ QualityID = 9, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 2 },		//AllCherry
		new SubMissionStruct{ QualityID = 16, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 1 },		//All3Bar
		new SubMissionStruct{ QualityID = 18, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 1 },		//AllRed7
		new SubMissionStruct{ QualityID = 19, RandomWeight = 1f, MisTimes_RandomBegin = 1, MisTimes_RandomEnd = 1 },		//AllBlue7
	};

	/// <summary>
	/// 完成任務次數 -> 任務等級（每完成一整頁子任務升一級，從1起）
	/// </summary>
	public static int CompletedTimesToLv(int CompletedTimes)
	{
		// Integer division gives the level. With 2 + 2 + 1 = 5 sub-missions a page, 0 to 4
		// completions are level 1, 5 to 9 are level 2, and 12 completions give 12 / 5 = 2, plus 1,
		// so level 3. Zero completions start at level 1.
		return CompletedTimes / PageMisNumber() + 1;
	}

	/// <summary>
	/// 完成任務次數 -> 本級已完成的子任務數
	/// </summary>
	public static int CompletedTimesToSubLv(int CompletedTimes)
	{
		// This is the remainder that pairs with CompletedTimesToLv. For example, 12 completions
		// give 12 % 5 = 2 sub-missions done on level 3, and exactly 5 completions give 0 done on
		// level 2.
		return CompletedTimes % PageMisNumber();
	}

	//一頁的子任務數
	static int PageMisNumber()
	{
		// Sums the three tier counts from MissionExcel, so changing EazyMisNumber, NormalMisNumber
		// or HardMisNumber moves every level boundary above. A sum of zero would make both callers
		// divide by zero.
		return MissionExcel.EazyMisNumber + MissionExcel.NormalMisNumber + MissionExcel.HardMisNumber;
	}
}
