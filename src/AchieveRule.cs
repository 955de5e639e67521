// フレ外成果ルール
public class AchieveRule
{
    /// <summary>
    /// Plain value type holding one achievement row: which record it tracks, the threshold to
    /// reach, the reward and an identifier string. Fields are private and exposed only through
    /// get/set properties, which lets the table below fill them with object initializers. Being a
    /// struct, a row read into a local variable is a copy, so setting a property on that local
    /// leaves the table untouched. Setting it directly through the array element, as in
    /// AchieveRuleAy[i].Prize = x, changes the stored row.
    /// </summary>
    public struct AchieveRuleStruct
    {
        /// <summary> プレーヤの種類 </summary>
        private MenuObjNameConst.eRecord mPlayerkind;
        /// <summary>実績目標</summary>
        private float mAchieveGoal;
        /// <summary>
        /// Reward amount for reaching the goal; across the table it runs from 1 up to 500.
        /// </summary>
        private int mPrize;
        /// <summary>
        /// Every row in AchieveRuleAy sets this to 0, so nothing in the table distinguishes rows by
        /// it.
        /// </summary>
        private int mPrizeNum;
        /// <summary>
        /// Identifier string per row; many rows set it to an empty string while others carry a
        /// numbered identifier. A struct created without an initializer leaves it null rather than
        /// empty.
        /// </summary>
        private string mGameCenterID;

        /// <summary>
        /// Record kind whose running value is compared against AchieveGoal. Its values come from
        /// MenuObjNameConst.eRecord, which has members such as TotalScore and Gmoney that eMaterial
        /// and eWord lack.
        /// </summary>
        public MenuObjNameConst.eRecord Playerkind
        {
            get { return mPlayerkind; }
            set { mPlayerkind = value; }
        }
        /// <summary>
        /// Threshold stored as float. Whole numbers up to 16,777,216 are exact in float, so the
        /// largest goal here, 6,000,000, is stored exactly. A goal above that range could round to
        /// a neighbouring value.
        /// </summary>
        public float AchieveGoal
        {
            get { return mAchieveGoal; }
            set { mAchieveGoal = value; }
        }
        /// <summary>
        /// No check on assignment, so null, empty and non-empty strings are all accepted as given.
        /// </summary>
        public string GameCenterID
        {
            get { return mGameCenterID; }
            set { mGameCenterID = value; }
        }
        /// <summary>
        /// Setter stores any int without range checks; negative or zero rewards would be kept as
        /// is.
        /// </summary>
        public int Prize
        {
            get { return mPrize; }
            set { mPrize = value; }
        }
        /// <summary>
        /// Stored without validation like the other properties; the table below assigns 0 in each
        /// row.
        /// </summary>
        public int PrizeNum
        {
            get { return mPrizeNum; }
            set { mPrizeNum = value; }
        }

    }

    /// <summary>
    /// Byte-backed category enum whose named values are the even numbers 0 through 40. Each member
    /// after Lock equals its position times two, so AllCherry is 3 * 2 = 6 and TotalStreak is 20 *
    /// 2 = 40. Odd bytes in between have no name, so casting one, such as (eMaterial)5, yields an
    /// unnamed value. AchieveMaterial below lists one member per AchieveRuleAy row.
    /// </summary>
    public enum eMaterial : byte
    {
        /// <summary>
        /// Zero, so it is also default(eMaterial) and the value of a freshly allocated eMaterial
        /// array slot. AchieveMaterial itself contains no Lock entry.
        /// </summary>
        Lock						= 0,//ロック中
        /// <summary>
        /// Value 2. In AchieveMaterial it fills zero-based positions 0 to 10, the eleven rows
        /// tracking eRecord.TotalGamesPlayed.
        /// </summary>
        TotalGamesPlayed		    = 1 * 2,//GAMEプレイ回数
        /// <summary>
        /// Value 4. It fills positions 11 to 15 of AchieveMaterial. The AchieveRuleAy rows at those
        /// positions track eRecord.TotalScore, with goals 10,000, 50,000, 100,000, 200,000 and
        /// 2,000,000.
        /// </summary>
        NoOfAllWin				= 2 * 2,//オール揃え成功回数
        /// <summary>
        /// Value 6. It appears three times in AchieveMaterial, at positions 16, 26 and 36, because
        /// the symbol rows are interleaved by tier rather than grouped by symbol.
        /// </summary>
        AllCherry					= 3 * 2,//オールチェリー数
        /// <summary>
        /// Value 8. It sits at positions 17, 27 and 37, one slot after AllCherry in each ten-row
        /// symbol tier.
        /// </summary>
        AllOrange					= 4 * 2,//オールオレンジ数
        /// <summary>
        /// Value 10. It sits at positions 18, 28 and 38.
        /// </summary>
        AllGrape					= 5 * 2,//オールグレープ数
        /// <summary>
        /// Value 12. It sits at positions 19, 29 and 39.
        /// </summary>
        AllBell						= 6 * 2,//オールベル数
        /// <summary>
        /// Value 14. It sits at positions 20, 30 and 40.
        /// </summary>
        AllMelon					= 7 * 2,//オールメロン数
        /// <summary>
        /// Value 16. It sits at positions 21, 31 and 41.
        /// </summary>
        All1Bar					= 8 * 2,//オール1BAR数
        /// <summary>
        /// Value 18. It sits at positions 22, 32 and 42.
        /// </summary>
        All2Bar					= 9 * 2,//オール2BAR数
        /// <summary>
        /// Value 20. It sits at positions 23, 33 and 43.
        /// </summary>
        All3Bar					= 10 * 2,//オール3BAR数
        /// <summary>
        /// Value 22. It sits at positions 24, 34 and 44.
        /// </summary>
        AllRed7					= 11 * 2,//オール赤7数
        /// <summary>
        /// Value 24. It sits at positions 25, 35 and 45, the last slot of each symbol tier.
        /// </summary>
        AllBlue7					= 12 * 2,//オール青7数
        /// <summary>
        /// Value 26. It appears once in AchieveMaterial, at position 46, matching the single
        /// AllDiamond row.
        /// </summary>
        AllDiamond					= 13 * 2,//オールダイヤ数
        /// <summary>
        /// Value 28. It fills positions 47 to 64, the eighteen rows tracking
        /// eRecord.Obtainstheluckytype.
        /// </summary>
        Obtainstheluckytype		    = 14 * 2,//ラッキーBOXを獲得した回数
        /// <summary>
        /// Value 30. It fills positions 65 to 68. The AchieveRuleAy rows at those positions track
        /// eRecord.Gmoney, which has a different name from this member.
        /// </summary>
        GoldCoinsReceived			= 15 * 2,//成果のためGOLDを獲得した回数
        /// <summary>
        /// Value 32. It fills positions 69 to 77, the nine rows tracking
        /// eRecord.Totaltimescompletedthemission.
        /// </summary>
        Totaltimescompletedthemission = 16 * 2,//ミッションを達成した回数
        /// <summary>
        /// Value 34. It fills positions 78 to 81, the four rows whose goals are computed from
        /// OfflineAchieveConst.
        /// </summary>
        GetPrizeCount				= 17 * 2,//獲得景品の累計
        /// <summary>
        /// Value 36. It fills positions 82 to 111, the thirty rows tracking
        /// eRecord.EnterStreakTime.
        /// </summary>
        EnterStreakTime			    = 18 * 2,//連続入場回数
        /// <summary>
        /// Value 38. It fills positions 112 to 141, the thirty rows tracking
        /// eRecord.EnterShowtimes.
        /// </summary>
        EnterShowtimes				= 19 * 2,//ショーを呼び出した回数
        /// <summary>
        /// Value 40, the largest named value, well inside the byte range. It fills the last thirty
        /// positions, 142 to 171.
        /// </summary>
        TotalStreak				    = 20 * 2,//累計該当リーチ回数
    }

    /// <summary>
    /// Second byte-backed category enum, numbered 0 to 19 without gaps and without a Lock member.
    /// Members share names and order with eMaterial, so for the same name the eMaterial value is
    /// (eWord + 1) * 2. For example, AllBell is 5 here and (5 + 1) * 2 = 12 in eMaterial.
    /// AchieveWordNameAy below assigns one member per AchieveRuleAy row, in the same pattern as
    /// AchieveMaterial.
    /// </summary>
    public enum eWord : byte
    {
        /// <summary>
        /// Rows at positions 0 to 10 have goals 100, 1,000, 10,000, 100,000, 500,000, then
        /// 1,000,000 to 6,000,000 in steps of one million. Prizes run 1, 5, then 10 to 50 in steps
        /// of 5.
        /// </summary>
        TotalGamesPlayed =0,	//" GAMEプレイ回数 "
        /// <summary>
        /// Used for positions 11 to 15, whose rows track eRecord.TotalScore with prizes 1, 5, 10,
        /// 15 and 20.
        /// </summary>
        NoOfAllWin = 1,//" オール揃え成功回数 "
        /// <summary>
        /// The three rows at positions 16, 26 and 36 have goals 5, 10 and 100. Prizes are 1, 2 and
        /// 3, so tier two doubles and tier three triples the first prize.
        /// </summary>
        AllCherry = 2,//" オールチェリー数 "
        /// <summary>
        /// Goals 5, 10 and 100 as for every symbol; prizes 2, 4 and 6, again the first-tier prize
        /// times the tier number.
        /// </summary>
        AllOrange = 3,//" オールオレンジ数 "
        /// <summary>
        /// Prizes 3, 6 and 9 for goals 5, 10 and 100.
        /// </summary>
        AllGrape = 4,//" オールグレープ数 "
        /// <summary>
        /// Prizes 4, 8 and 12 for goals 5, 10 and 100.
        /// </summary>
        AllBell = 5,//" オールベル数 "
        /// <summary>
        /// Prizes 5, 10 and 15 for goals 5, 10 and 100.
        /// </summary>
        AllMelon = 6,//" オールメロン数 "
        /// <summary>
        /// Prizes 6, 12 and 18 for goals 5, 10 and 100. Within a tier, each symbol's first-tier
        /// prize is its position in the tier plus one.
        /// </summary>
        All1Bar = 7,//" オール1BAR数 "
        /// <summary>
        /// Prizes 7, 14 and 21 for goals 5, 10 and 100.
        /// </summary>
        All2Bar = 8,//" オール2BAR数 "
        /// <summary>
        /// Prizes 8, 16 and 24 for goals 5, 10 and 100.
        /// </summary>
        All3Bar = 9,//" オール3BAR数 "
        /// <summary>
        /// Prizes 9, 18 and 27 for goals 5, 10 and 100.
        /// </summary>
        AllRed7 = 10,//" オール赤7数 "
        /// <summary>
        /// Prizes 10, 20 and 30 for goals 5, 10 and 100, the highest of the symbol rows.
        /// </summary>
        AllBlue7 = 11,//" オール青7数 "
        /// <summary>
        /// Single row with goal 1 and prize 100, reached by the first occurrence of the counted
        /// event.
        /// </summary>
        AllDiamond = 12,//" オールダイヤ数 "
        /// <summary>
        /// Goals 1, 2 and 3 with prize 1, then 10 to 80 in steps of 5 with prize 2, for 3 + 15 = 18
        /// rows.
        /// </summary>
        Obtainstheluckytype = 13,//" ラッキーBOXを獲得した回数 "
        /// <summary>
        /// Rows track eRecord.Gmoney with goals 199, 499, 999 and 9,999 and prizes 5, 25, 50 and
        /// 500. The 500 is the largest prize in the table.
        /// </summary>
        GoldCoinsReceived = 14,//" 成果のためGOLDを獲得した回数 "
        /// <summary>
        /// Goals 1, 2, 3, 10, 20, 50, 100, 150 and 300, with prizes 1, 1, 1, 1, 2, 5, 10, 15 and
        /// 30.
        /// </summary>
        Totaltimescompletedthemission = 15,//" ミッションを達成した回数 "
        /// <summary>
        /// Goals here are (int)(OfflineAchieveConst.AchieveCup * AchieveCup_n). The cast truncates
        /// toward zero before the result widens back to float, so a product of 12.9 would store 12.
        /// Prizes are 5, 10, 15 and 20.
        /// </summary>
        GetPrizeCount = 16,//" 獲得景品の累計 "
        /// <summary>
        /// Tier n (1 to 30) has goal 5·n(n+1)/2 and prize n. For example, n = 4 gives 5·4·5/2 = 50
        /// with prize 4, and n = 30 gives 2,325. Gaps between goals grow by 5 each tier.
        /// </summary>
        EnterStreakTime = 17,//" 連続入場回数 "
        /// <summary>
        /// Same 30-tier series as EnterStreakTime: goal 5·n(n+1)/2 and prize n. Identifier strings
        /// are set on tiers 1, 7, 13, 19, 25 and 29.
        /// </summary>
        EnterShowtimes = 18,//" ショーを呼び出した回数 "
        /// <summary>
        /// Tier n has goal 5·n(n+1), twice the streak and show series, and prize n. For example, n
        /// = 3 gives 5·3·4 = 60, and n = 30 gives 4,650.
        /// </summary>
        TotalStreak = 19,//" 累計該当リーチ回数 "
    }

	
	/// <summary>
	/// Static table of 172 achievement rows, built once when AchieveRule's static fields are
	/// initialized, in textual order before the two arrays below. Rows are grouped by record kind,
	/// and each kind's goals increase down the list, though the symbol kinds interleave across
	/// three ten-row tiers. AchieveMaterial and AchieveWordNameAy each hold 172 entries in the same
	/// row order, so adding, removing or moving a row here means doing the same at that position in
	/// both.
	/// </summary>
	public static AchieveRule.AchieveRuleStruct[] AchieveRuleAy = new AchieveRuleStruct[]
	{
		
		//累計総プレイ回数の成果①
		new AchieveRuleStruct
		{
			// First of eleven TotalGamesPlayed rows. Goals grow from 100 to 6,000,000 and prizes
			// from 1 to 50, with identifier strings only on the first, second, sixth and tenth
			// rows.
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 100 ,
			GameCenterID = "played_1",
			PrizeNum = 0,
			Prize = 1
		},
		//累計総プレイ回数の成果②
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 1000,
			GameCenterID = "played_2",
			PrizeNum = 0,
			Prize = 5
		},
		//累計総プレイ回数の成果③
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 10000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 10
		},
		//累計総プレイ回数の成果④
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 100000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 15
		},
		//累計総プレイ回数の成果⑤
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 500000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 20
		},
		//累計総プレイ回数の成果⑥
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 1000000,
			GameCenterID = "played_3",
			PrizeNum = 0,
			Prize = 25
		},
		//累計総プレイ回数の成果⑦
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 2000000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 30
		},
		//累計総プレイ回数の成果⑧
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 3000000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 35
		},
		//累計総プレイ回数の成果⑨
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 4000000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 40
		},
		//累計総プレイ回数の成果⑩
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 5000000,
			GameCenterID = "played_4",
			PrizeNum = 0,
			Prize = 45
		},
		//累計総プレイ回数の成果⑪
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalGamesPlayed,
			AchieveGoal = 6000000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 50
		},
		//オール揃え成功の成果①
		new AchieveRuleStruct
		{
            Playerkind = MenuObjNameConst.eRecord.TotalScore,
			AchieveGoal = 10000,
			GameCenterID = "score_1",
			PrizeNum = 0,
			Prize = 1
		},
		//オール揃え成功の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalScore,
			AchieveGoal = 50000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 5
		},
		//オール揃え成功の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalScore,
			AchieveGoal = 100000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 10
		},
		//オール揃え成功の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalScore,
			AchieveGoal = 200000,
			GameCenterID = "score_2",
			PrizeNum = 0,
			Prize = 15
		},
		//オール揃え成功の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalScore,
			AchieveGoal = 2000000,
			GameCenterID = "score_3",
			PrizeNum = 0,
			Prize = 20
		},

		//オールチェリー達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.AllCherry,
			AchieveGoal = 5,
			GameCenterID = "cherry_1",
			PrizeNum = 0,
			Prize = 1
		},
		//オールオレンジ達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllOrange,
			AchieveGoal = 5,
			GameCenterID = "orange_1",
			PrizeNum = 0,
			Prize = 2
		},
		//オールグレープ達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllGrape,
			AchieveGoal = 5,
			GameCenterID = "grape_1",
			PrizeNum = 0,
			Prize = 3
		},
		//オールベル達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllBell,
			AchieveGoal = 5,
			GameCenterID = "bell_1",
			PrizeNum = 0,
			Prize = 4
		},
		//オールメロン達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllMelon,
			AchieveGoal = 5,
			GameCenterID = "melon_1",
			PrizeNum = 0,
			Prize = 5
		},
		//オール1BAR達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All1Bar,
			AchieveGoal = 5,
			GameCenterID = "1bar_1",
			PrizeNum = 0,
			Prize = 6
		},
		//オール2BAR達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All2Bar,
			AchieveGoal = 5,
			GameCenterID = "2bar_1",
			PrizeNum = 0,
			Prize = 7
		},
		//オール3BAR達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All3Bar,
			AchieveGoal = 5,
			GameCenterID = "3bar_1",
			PrizeNum = 0,
			Prize = 8
		},
		//オール赤7達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.AllRed7,
			AchieveGoal = 5,
			GameCenterID = "red7_1",
			PrizeNum = 0,
			Prize = 9
		},
		//オール青7達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.AllBlue7,
			AchieveGoal = 5,
			GameCenterID = "blue7_1",
			PrizeNum = 0,
			Prize = 10
		},
		//オールチェリー達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllCherry,
			AchieveGoal = 10,
			GameCenterID = "cherry_2",
			PrizeNum = 0,
			Prize = 2
		},
		//オールオレンジ達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllOrange,
			AchieveGoal = 10,
			GameCenterID = "orange_2",
			PrizeNum = 0,
			Prize = 4
		},
		//オールグレープ達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllGrape,
			AchieveGoal = 10,
			GameCenterID = "grape_2",
			PrizeNum = 0,
			Prize = 6
		},
		//オールベル達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllBell,
			AchieveGoal = 10,
			GameCenterID = "bell_2",
			PrizeNum = 0,
			Prize = 8
		},
		//オールメロン達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllMelon,
			AchieveGoal = 10,
			GameCenterID = "melon_2",
			PrizeNum = 0,
			Prize = 10
		},
		//オール1BAR達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All1Bar,
			AchieveGoal = 10,
			GameCenterID = "1bar_2",
			PrizeNum = 0,
			Prize = 12
		},
		//オール2BAR達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All2Bar,
			AchieveGoal = 10,
			GameCenterID = "2bar_2",
			PrizeNum = 0,
			Prize = 14
		},
		//オール3BAR達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All3Bar,
			AchieveGoal = 10,
			GameCenterID = "3bar_2",
			PrizeNum = 0,
			Prize = 16
		},
		//オール赤7達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllRed7,
			AchieveGoal = 10,
			GameCenterID = "red7_2",
			PrizeNum = 0,
			Prize = 18
		},
		//オール青7達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllBlue7,
			AchieveGoal = 10,
			GameCenterID = "blue7_2",
			PrizeNum = 0,
			Prize = 20
		},
		//オールチェリー達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllCherry,
			AchieveGoal = 100,
			GameCenterID = "cherry_3",
			PrizeNum = 0,
			Prize = 3
		},
		//オールオレンジ達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllOrange,
			AchieveGoal = 100,
			GameCenterID = "orange_3",
			PrizeNum = 0,
			Prize = 6
		},
		//オールグレープ達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllGrape,
			AchieveGoal = 100,
			GameCenterID = "grape_3",
			PrizeNum = 0,
			Prize = 9
		},
		//オールベル達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllBell,
			AchieveGoal = 100,
			GameCenterID = "bell_3",
			PrizeNum = 0,
			Prize = 12
		},
		//オールメロン達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllMelon,
			AchieveGoal = 100,
			GameCenterID = "melon_3",
			PrizeNum = 0,
			Prize = 15
		},
		//オール1BAR達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All1Bar,
			AchieveGoal = 100,
			GameCenterID = "1bar_3",
			PrizeNum = 0,
			Prize = 18
		},
		//オール2BAR達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All2Bar,
			AchieveGoal = 100,
			GameCenterID = "2bar_3",
			PrizeNum = 0,
			Prize = 21
		},
		//オール3BAR達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.All3Bar,
			AchieveGoal = 100,
			GameCenterID = "3bar_3",
			PrizeNum = 0,
			Prize = 24
		},
		//オール赤7達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllRed7,
			AchieveGoal = 100,
			GameCenterID = "red7_3",
			PrizeNum = 0,
			Prize = 27
		},
		//オール青7達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllBlue7,
			AchieveGoal = 100,
			GameCenterID = "blue7_3",
			PrizeNum = 0,
			Prize = 30
		},
		//オールダイヤ達成の成果①
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.AllDiamond,
			AchieveGoal = 1,
			GameCenterID = "diamond_1",
			PrizeNum = 0,
			Prize = 100
		},

		//ラッキーBOXを獲得した回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 1,
			GameCenterID = "lucky_1",
			PrizeNum = 0,
			Prize = 1
		},
		//ラッキーBOXを獲得した回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 2,
			GameCenterID = "lucky_2",
			PrizeNum = 0,
			Prize = 1
		},
		//ラッキーBOXを獲得した回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 3,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 1
		},
		//ラッキーBOXを獲得した回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 10,
			GameCenterID = "lucky_3",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 15,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑥
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 20,
			GameCenterID = "lucky_4",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑦
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 25,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑧
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 30,
			GameCenterID = "lucky_5",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑨
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 35,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑩
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 40,
			GameCenterID = "lucky_6",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑪
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 45,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑫
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 50,
			GameCenterID = "lucky_7",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑬
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 55,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑭
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 60,
			GameCenterID = "lucky_8",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑮
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 65,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑯
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 70,
			GameCenterID = "lucky_9",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑰
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 75,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ラッキーBOXを獲得した回数を達成の成果⑱
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Obtainstheluckytype,
			AchieveGoal = 80,
			GameCenterID = "lucky_10",
			PrizeNum = 0,
			Prize = 2
		},
		//成果のためGOLDを獲得した回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.Gmoney,
			AchieveGoal = 199,
			GameCenterID = "coin_1",
			PrizeNum = 0,
			Prize = 5
		},
		//成果のためGOLDを獲得した回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Gmoney,
			AchieveGoal = 499,
			GameCenterID = "coin_2",
			PrizeNum = 0,
			Prize = 25
		},
		//成果のためGOLDを獲得した回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Gmoney,
			AchieveGoal = 999,
			GameCenterID = "coin_3",
			PrizeNum = 0,
			Prize = 50
		},
		//成果のためGOLDを獲得した回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Gmoney,
			AchieveGoal = 9999,
			GameCenterID = "coin_4",
			PrizeNum = 0,
			Prize = 500
		},

		//ミッション達成完了したり回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 1,
			GameCenterID = "mission_1",
			PrizeNum = 0,
			Prize = 1
		},
		//ミッション達成完了したり回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 2,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 1
		},
		//ミッション達成完了したり回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 3,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 1
		},
		//ミッション達成完了したり回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 10,
			GameCenterID = "mission_2",
			PrizeNum = 0,
			Prize = 1
		},
		//ミッション達成完了したり回数を達成の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 20,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ミッション達成完了したり回数を達成の成果⑥
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 50,
			GameCenterID = "mission_3",
			PrizeNum = 0,
			Prize = 5
		},
		//ミッション達成完了したり回数を達成の成果⑦
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 100,
			GameCenterID = "mission_4",
			PrizeNum = 0,
			Prize = 10
		},
		//ミッション達成完了したり回数を達成の成果⑧
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 150,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 15
		},
		//ミッション達成完了したり回数を達成の成果⑨
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.Totaltimescompletedthemission,
			AchieveGoal = 300,
			GameCenterID = "mission_5",
			PrizeNum = 0,
			Prize = 30
		},

		//景品獲得金額の累計を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.GetPrizeCount,
			AchieveGoal = (int)(OfflineAchieveConst.AchieveCup * OfflineAchieveConst.AchieveCup_1),
			GameCenterID = "cup_1",
			PrizeNum = 0,
			Prize = 5
		},
		//景品獲得金額の累計を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.GetPrizeCount,
			AchieveGoal = (int)(OfflineAchieveConst.AchieveCup * OfflineAchieveConst.AchieveCup_2),
			GameCenterID = "cup_2",
			PrizeNum = 0,
			Prize = 10
		},
		//景品獲得金額の累計を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.GetPrizeCount,
			AchieveGoal = (int)(OfflineAchieveConst.AchieveCup * OfflineAchieveConst.AchieveCup_3),
			GameCenterID = "cup_3",
			PrizeNum = 0,
			Prize = 15
		},
		//景品獲得金額の累計を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.GetPrizeCount,
			AchieveGoal = (int)(OfflineAchieveConst.AchieveCup * OfflineAchieveConst.AchieveCup_4),
			GameCenterID = "cup_4",
			PrizeNum = 0,
			Prize = 20
		},

		//連続入場回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 5,
			GameCenterID = "progressive_1",
			PrizeNum = 0,
			Prize = 1
		},
		//連続入場回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 15,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//連続入場回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 30,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 3
		},
		//連続入場回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 50,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 4
		},
		//連続入場回数を達成の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 75,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 5
		},
		//連続入場回数を達成の成果⑥
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 105,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 6
		},
		//連続入場回数を達成の成果⑦
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 140,
			GameCenterID = "progressive_2",
			PrizeNum = 0,
			Prize = 7
		},
		//連続入場回数を達成の成果⑧
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 180,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 8
		},
		//連続入場回数を達成の成果⑨
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 225,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 9
		},
		//連続入場回数を達成の成果⑩
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 275,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 10
		},
		//連続入場回数を達成の成果⑪
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 330,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 11
		},
		//連続入場回数を達成の成果⑫
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 390,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 12
		},
		//連続入場回数を達成の成果⑬
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 455,
			GameCenterID = "progressive_3",
			PrizeNum = 0,
			Prize = 13
		},
		//連続入場回数を達成の成果⑭
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 525,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 14
		},
		//連続入場回数を達成の成果⑮
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 600,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 15
		},
		//連続入場回数を達成の成果⑯
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 680,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 16
		},
		//連続入場回数を達成の成果⑰
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 765,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 17
		},
		//連続入場回数を達成の成果⑱
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 855,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 18
		},
		//連続入場回数を達成の成果⑲
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 950,
			GameCenterID = "progressive_4",
			PrizeNum = 0,
			Prize = 19
		},
		//連続入場回数を達成の成果⑳
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1050,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 20
		},
		//連続入場回数を達成の成果㉑
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1155,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 21
		},
		//連続入場回数を達成の成果㉒
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1265,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 22
		},
		//連続入場回数を達成の成果㉓
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1380,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 23
		},
		//連続入場回数を達成の成果㉔
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1500,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 24
		},
		//連続入場回数を達成の成果㉕
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1625,
			GameCenterID = "progressive_5",
			PrizeNum = 0,
			Prize = 25
		},
		//連続入場回数を達成の成果㉖
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1755,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 26
		},
		//連続入場回数を達成の成果㉗
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 1890,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 27
		},
		//連続入場回数を達成の成果㉘
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 2030,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 28
		},
		//連続入場回数を達成の成果㉙
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 2175,
			GameCenterID = "progressive_6",
			PrizeNum = 0,
			Prize = 29
		},
		//連続入場回数を達成の成果㉚
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterStreakTime,
			AchieveGoal = 2325,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 30
		},

		//ショーを呼び出した回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 5,
			GameCenterID = "show_1",
			PrizeNum = 0,
			Prize = 1
		},
		//ショーを呼び出した回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 15,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//ショーを呼び出した回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 30,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 3
		},
		//ショーを呼び出した回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 50,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 4
		},
		//ショーを呼び出した回数を達成の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 75,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 5
		},
		//ショーを呼び出した回数を達成の成果⑥
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 105,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 6
		},
		//ショーを呼び出した回数を達成の成果⑦
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 140,
			GameCenterID = "show_2",
			PrizeNum = 0,
			Prize = 7
		},
		//ショーを呼び出した回数を達成の成果⑧
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 180,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 8
		},
		//ショーを呼び出した回数を達成の成果⑨
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 225,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 9
		},
		//ショーを呼び出した回数を達成の成果⑩
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 275,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 10
		},
		//ショーを呼び出した回数を達成の成果⑪
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 330,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 11
		},
		//ショーを呼び出した回数を達成の成果⑫
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 390,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 12
		},
		//ショーを呼び出した回数を達成の成果⑬
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 455,
			GameCenterID = "show_3",
			PrizeNum = 0,
			Prize = 13
		},
		//ショーを呼び出した回数を達成の成果⑭
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 525,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 14
		},
		//ショーを呼び出した回数を達成の成果⑮
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 600,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 15
		},
		//ショーを呼び出した回数を達成の成果⑯
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 680,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 16
		},
		//ショーを呼び出した回数を達成の成果⑰
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 765,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 17
		},
		//ショーを呼び出した回数を達成の成果⑱
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 855,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 18
		},
		//ショーを呼び出した回数を達成の成果⑲
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 950,
			GameCenterID = "show_4",
			PrizeNum = 0,
			Prize = 19
		},
		//ショーを呼び出した回数を達成の成果⑳
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1050,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 20
		},
		//ショーを呼び出した回数を達成の成果㉑
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1155,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 21
		},
		//ショーを呼び出した回数を達成の成果㉒
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1265,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 22
		},
		//ショーを呼び出した回数を達成の成果㉓
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1380,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 23
		},
		//ショーを呼び出した回数を達成の成果㉔
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1500,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 24
		},
		//ショーを呼び出した回数を達成の成果㉕
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1625,
			GameCenterID = "show_5",
			PrizeNum = 0,
			Prize = 25
		},
		//ショーを呼び出した回数を達成の成果㉖
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1755,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 26
		},
		//ショーを呼び出した回数を達成の成果㉗
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 1890,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 27
		},
		//ショーを呼び出した回数を達成の成果㉘
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 2030,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 28
		},
		//ショーを呼び出した回数を達成の成果㉙
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 2175,
			GameCenterID = "show_6",
			PrizeNum = 0,
			Prize = 29
		},
		//ショーを呼び出した回数を達成の成果㉚
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.EnterShowtimes,
			AchieveGoal = 2325,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 30
		},

		//累計該当リーチ回数を達成の成果①
		new AchieveRuleStruct
		{
			Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 10,
			GameCenterID = "streak_1",
			PrizeNum = 0,
			Prize = 1
		},
		//累計該当リーチ回数を達成の成果②
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 30,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 2
		},
		//累計該当リーチ回数を達成の成果③
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 60,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 3
		},
		//累計該当リーチ回数を達成の成果④
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 100,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 4
		},
		//累計該当リーチ回数を達成の成果⑤
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 150,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 5
		},
		//累計該当リーチ回数を達成の成果⑥
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 210,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 6
		},
		//累計該当リーチ回数を達成の成果⑦
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 280,
			GameCenterID = "streak_2",
			PrizeNum = 0,
			Prize = 7
		},
		//累計該当リーチ回数を達成の成果⑧
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 360,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 8
		},
		//累計該当リーチ回数を達成の成果⑨
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 450,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 9
		},
		//累計該当リーチ回数を達成の成果⑩
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 550,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 10
		},
		//累計該当リーチ回数を達成の成果⑪
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 660,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 11
		},
		//累計該当リーチ回数を達成の成果⑫
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 780,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 12
		},
		//累計該当リーチ回数を達成の成果⑬
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 910,
			GameCenterID = "streak_3",
			PrizeNum = 0,
			Prize = 13
		},
		//累計該当リーチ回数を達成の成果⑭
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1050,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 14
		},
		//累計該当リーチ回数を達成の成果⑮
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1200,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 15
		},
		//累計該当リーチ回数を達成の成果⑯
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1360,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 16
		},
		//累計該当リーチ回数を達成の成果⑰
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1530,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 17
		},
		//累計該当リーチ回数を達成の成果⑱
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1710,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 18
		},
		//累計該当リーチ回数を達成の成果⑲
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 1900,
			GameCenterID = "streak_4",
			PrizeNum = 0,
			Prize = 19
		},
		//累計該当リーチ回数を達成の成果⑳
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 2100,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 20
		},
		//累計該当リーチ回数を達成の成果㉑
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 2310,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 21
		},
		//累計該当リーチ回数を達成の成果㉒
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 2530,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 22
		},
		//累計該当リーチ回数を達成の成果㉓
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 2760,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 23
		},
		//累計該当リーチ回数を達成の成果㉔
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 3000,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 24
		},
		//累計該当リーチ回数を達成の成果㉕
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 3250,
			GameCenterID = "streak_5",
			PrizeNum = 0,
			Prize = 25
		},
		//累計該当リーチ回数を達成の成果㉖
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 3510,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 26
		},
		//累計該当リーチ回数を達成の成果㉗
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 3780,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 27
		},
		//累計該当リーチ回数を達成の成果㉘
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 4060,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 28
		},
		//累計該当リーチ回数を達成の成果㉙
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 4350,
			GameCenterID = "streak_6",
			PrizeNum = 0,
			Prize = 29
		},
		//累計該当リーチ回数を達成の成果㉚
		new AchieveRuleStruct
		{Playerkind = MenuObjNameConst.eRecord.TotalStreak,
			AchieveGoal = 4650,
			GameCenterID = "",
			PrizeNum = 0,
			Prize = 30
		},
	};
	

	// string型⇔enum変換用
	public static AchieveRule.eMaterial[] AchieveMaterial = new AchieveRule.eMaterial[]
	{
		AchieveRule.eMaterial.TotalGamesPlayed ,//1・GAMEプレイ回数
		AchieveRule.eMaterial.TotalGamesPlayed ,//2・
		AchieveRule.eMaterial.TotalGamesPlayed ,//3・
		AchieveRule.eMaterial.TotalGamesPlayed ,//4・
		AchieveRule.eMaterial.TotalGamesPlayed ,//5・
		AchieveRule.eMaterial.TotalGamesPlayed ,//6・
		AchieveRule.eMaterial.TotalGamesPlayed ,//7・
		AchieveRule.eMaterial.TotalGamesPlayed ,//8・
		AchieveRule.eMaterial.TotalGamesPlayed ,//9・
		AchieveRule.eMaterial.TotalGamesPlayed ,//10・
		AchieveRule.eMaterial.TotalGamesPlayed ,//11・

		AchieveRule.eMaterial.NoOfAllWin ,//12・オール揃え成功回数（オールチェリー）
		AchieveRule.eMaterial.NoOfAllWin ,//13・オール揃え成功回数（オールオレンジ）
		AchieveRule.eMaterial.NoOfAllWin ,//14・オール揃え成功回数（オールグレープ
		AchieveRule.eMaterial.NoOfAllWin ,//15・オール揃え成功回数（オールベル）
		AchieveRule.eMaterial.NoOfAllWin ,//16・オール揃え成功回数（オールメロン）
		AchieveRule.eMaterial.AllCherry ,//17・オールチェリー数
		
			
		AchieveRule.eMaterial.AllOrange ,//18・オールオレンジ数
		AchieveRule.eMaterial.AllGrape ,//19・オールグレープ数
		AchieveRule.eMaterial.AllBell ,//20・オールベル数
		AchieveRule.eMaterial.AllMelon ,//21・オールメロン数
		AchieveRule.eMaterial.All1Bar ,//22・オール1BAR数
		AchieveRule.eMaterial.All2Bar ,//23・オール2BAR数
		AchieveRule.eMaterial.All3Bar ,//24・オール3BAR数
		AchieveRule.eMaterial.AllRed7 ,//25・オール赤7数
		AchieveRule.eMaterial.AllBlue7 ,//26・オール青7数
		AchieveRule.eMaterial.AllCherry ,//27・オールチェリー数
		AchieveRule.eMaterial.AllOrange ,//28・オールオレンジ数
		AchieveRule.eMaterial.AllGrape ,//29・オールグレープ数
		AchieveRule.eMaterial.AllBell ,//30・オールベル数
		AchieveRule.eMaterial.AllMelon ,//31・オールメロン数
		AchieveRule.eMaterial.All1Bar ,//32・オール1BAR数
		AchieveRule.eMaterial.All2Bar ,//33・オール2BAR数
		AchieveRule.eMaterial.All3Bar ,//34・オール3BAR数
		AchieveRule.eMaterial.AllRed7 ,//35・オール赤7数
		AchieveRule.eMaterial.AllBlue7 ,//36・オール青7数
		AchieveRule.eMaterial.AllCherry ,//37・オールチェリー数
		AchieveRule.eMaterial.AllOrange ,//38・オールオレンジ数
		AchieveRule.eMaterial.AllGrape ,//39・オールグレープ数
		AchieveRule.eMaterial.AllBell ,//40・オールベル数
		AchieveRule.eMaterial.AllMelon ,//41・オールメロン数
		AchieveRule.eMaterial.All1Bar ,//42・オール1BAR数
		AchieveRule.eMaterial.All2Bar ,//43・オール2BAR数
		AchieveRule.eMaterial.All3Bar ,//44・オール3BAR数
		AchieveRule.eMaterial.AllRed7 ,//45・オール赤7数
		AchieveRule.eMaterial.AllBlue7 ,//46・オール青7数
		AchieveRule.eMaterial.AllDiamond ,//47・オールダイヤ数
		AchieveRule.eMaterial.Obtainstheluckytype ,//48・ラッキーBOXを獲得した回数
		AchieveRule.eMaterial.Obtainstheluckytype ,//49・
		AchieveRule.eMaterial.Obtainstheluckytype ,//50・
		AchieveRule.eMaterial.Obtainstheluckytype ,//51・
		AchieveRule.eMaterial.Obtainstheluckytype ,//52・
		AchieveRule.eMaterial.Obtainstheluckytype ,//53・
		AchieveRule.eMaterial.Obtainstheluckytype ,//54・
		AchieveRule.eMaterial.Obtainstheluckytype ,//55・
		AchieveRule.eMaterial.Obtainstheluckytype ,//56・
		AchieveRule.eMaterial.Obtainstheluckytype ,//57・
		AchieveRule.eMaterial.Obtainstheluckytype ,//58・
		AchieveRule.eMaterial.Obtainstheluckytype ,//59・
		AchieveRule.eMaterial.Obtainstheluckytype ,//60・
		AchieveRule.eMaterial.Obtainstheluckytype ,//61・
		AchieveRule.eMaterial.Obtainstheluckytype ,//62・
		AchieveRule.eMaterial.Obtainstheluckytype ,//63・
		AchieveRule.eMaterial.Obtainstheluckytype ,//64・
		AchieveRule.eMaterial.Obtainstheluckytype ,//65・
		AchieveRule.eMaterial.GoldCoinsReceived ,//66・世成果のためGOLDを獲得した回数
		AchieveRule.eMaterial.GoldCoinsReceived ,//67・
		AchieveRule.eMaterial.GoldCoinsReceived ,//68・
		AchieveRule.eMaterial.GoldCoinsReceived ,//69・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//70・ミッション達成完了した回数
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//71・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//72・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//73・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//74・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//75・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//76・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//77・
		AchieveRule.eMaterial.Totaltimescompletedthemission ,//78・
		AchieveRule.eMaterial.GetPrizeCount ,//79・景品獲得金額の累計
		AchieveRule.eMaterial.GetPrizeCount ,//80・
		AchieveRule.eMaterial.GetPrizeCount ,//81・
		AchieveRule.eMaterial.GetPrizeCount ,//82・
		AchieveRule.eMaterial.EnterStreakTime ,//83・連続入場回数
		AchieveRule.eMaterial.EnterStreakTime ,//84・
		AchieveRule.eMaterial.EnterStreakTime ,//85・
		AchieveRule.eMaterial.EnterStreakTime ,//86・
		AchieveRule.eMaterial.EnterStreakTime ,//87・
		AchieveRule.eMaterial.EnterStreakTime ,//88・
		AchieveRule.eMaterial.EnterStreakTime ,//89・
		AchieveRule.eMaterial.EnterStreakTime ,//90・
		AchieveRule.eMaterial.EnterStreakTime ,//91・
		AchieveRule.eMaterial.EnterStreakTime ,//92・
		AchieveRule.eMaterial.EnterStreakTime ,//93・
		AchieveRule.eMaterial.EnterStreakTime ,//94・
		AchieveRule.eMaterial.EnterStreakTime ,//95・
		AchieveRule.eMaterial.EnterStreakTime ,//96・
		AchieveRule.eMaterial.EnterStreakTime ,//97・
		AchieveRule.eMaterial.EnterStreakTime ,//98・
		AchieveRule.eMaterial.EnterStreakTime ,//99・
		AchieveRule.eMaterial.EnterStreakTime ,//100・
		AchieveRule.eMaterial.EnterStreakTime ,//101・
		AchieveRule.eMaterial.EnterStreakTime ,//102・
		AchieveRule.eMaterial.EnterStreakTime ,//103・
		AchieveRule.eMaterial.EnterStreakTime ,//104・
		AchieveRule.eMaterial.EnterStreakTime ,//105・
		AchieveRule.eMaterial.EnterStreakTime ,//106・
		AchieveRule.eMaterial.EnterStreakTime ,//107・
		AchieveRule.eMaterial.EnterStreakTime ,//108・
		AchieveRule.eMaterial.EnterStreakTime ,//109・
		AchieveRule.eMaterial.EnterStreakTime ,//110・
		AchieveRule.eMaterial.EnterStreakTime ,//111・
		AchieveRule.eMaterial.EnterStreakTime ,//112・
		AchieveRule.eMaterial.EnterShowtimes ,//113・ショーを呼び出した回数
		AchieveRule.eMaterial.EnterShowtimes ,//114・
		AchieveRule.eMaterial.EnterShowtimes ,//115・
		AchieveRule.eMaterial.EnterShowtimes ,//116・
		AchieveRule.eMaterial.EnterShowtimes ,//117・
		AchieveRule.eMaterial.EnterShowtimes ,//118・
		AchieveRule.eMaterial.EnterShowtimes ,//119・
		AchieveRule.eMaterial.EnterShowtimes ,//120・
		AchieveRule.eMaterial.EnterShowtimes ,//121・
		AchieveRule.eMaterial.EnterShowtimes ,//122・
		AchieveRule.eMaterial.EnterShowtimes ,//123・
		AchieveRule.eMaterial.EnterShowtimes ,//124・
		AchieveRule.eMaterial.EnterShowtimes ,//125・
		AchieveRule.eMaterial.EnterShowtimes ,//126・
		AchieveRule.eMaterial.EnterShowtimes ,//127・
		AchieveRule.eMaterial.EnterShowtimes ,//128・
		AchieveRule.eMaterial.EnterShowtimes ,//129・
		AchieveRule.eMaterial.EnterShowtimes ,//130・
		AchieveRule.eMaterial.EnterShowtimes ,//131・
		AchieveRule.eMaterial.EnterShowtimes ,//132・
		AchieveRule.eMaterial.EnterShowtimes ,//133・
		AchieveRule.eMaterial.EnterShowtimes ,//134・
		AchieveRule.eMaterial.EnterShowtimes ,//135・
		AchieveRule.eMaterial.EnterShowtimes ,//136・
		AchieveRule.eMaterial.EnterShowtimes ,//137・
		AchieveRule.eMaterial.EnterShowtimes ,//138・
		AchieveRule.eMaterial.EnterShowtimes ,//139・
		AchieveRule.eMaterial.EnterShowtimes ,//140・
		AchieveRule.eMaterial.EnterShowtimes ,//141・
		AchieveRule.eMaterial.EnterShowtimes ,//142・
		AchieveRule.eMaterial.TotalStreak ,//143・累計該当リーチ回数
		AchieveRule.eMaterial.TotalStreak ,//144・
		AchieveRule.eMaterial.TotalStreak ,//145・
		AchieveRule.eMaterial.TotalStreak ,//146・
		AchieveRule.eMaterial.TotalStreak ,//147・
		AchieveRule.eMaterial.TotalStreak ,//148・
		AchieveRule.eMaterial.TotalStreak ,//149・
		AchieveRule.eMaterial.TotalStreak ,//150・
		AchieveRule.eMaterial.TotalStreak ,//151・
		AchieveRule.eMaterial.TotalStreak ,//152・
		AchieveRule.eMaterial.TotalStreak ,//153・
		AchieveRule.eMaterial.TotalStreak ,//154・
		AchieveRule.eMaterial.TotalStreak ,//155・
		AchieveRule.eMaterial.TotalStreak ,//156・
		AchieveRule.eMaterial.TotalStreak ,//157・
		AchieveRule.eMaterial.TotalStreak ,//158・
		AchieveRule.eMaterial.TotalStreak ,//159・
		AchieveRule.eMaterial.TotalStreak ,//160・
		AchieveRule.eMaterial.TotalStreak ,//161・
		AchieveRule.eMaterial.TotalStreak ,//162・
		AchieveRule.eMaterial.TotalStreak ,//163・
		AchieveRule.eMaterial.TotalStreak ,//164・
		AchieveRule.eMaterial.TotalStreak ,//165・
		AchieveRule.eMaterial.TotalStreak ,//166・
		AchieveRule.eMaterial.TotalStreak ,//167・
		AchieveRule.eMaterial.TotalStreak ,//168・
		AchieveRule.eMaterial.TotalStreak ,//169・
		AchieveRule.eMaterial.TotalStreak ,//170・
		AchieveRule.eMaterial.TotalStreak ,//171・
		AchieveRule.eMaterial.TotalStreak//172・
	};

	// unitydb WordK でアレンジの場合対策。
	public static AchieveRule.eWord[] AchieveWordNameAy = new AchieveRule.eWord[]
	{
		AchieveRule.eWord.TotalGamesPlayed ,//1・GAMEプレイ回数
		AchieveRule.eWord.TotalGamesPlayed ,//2・
		AchieveRule.eWord.TotalGamesPlayed ,//3・
		AchieveRule.eWord.TotalGamesPlayed ,//4・
		AchieveRule.eWord.TotalGamesPlayed ,//5・
		AchieveRule.eWord.TotalGamesPlayed ,//6・
		AchieveRule.eWord.TotalGamesPlayed ,//7・
		AchieveRule.eWord.TotalGamesPlayed ,//8・
		AchieveRule.eWord.TotalGamesPlayed ,//9・
		AchieveRule.eWord.TotalGamesPlayed ,//10・
		AchieveRule.eWord.TotalGamesPlayed ,//11・

		AchieveRule.eWord.NoOfAllWin ,//12・オール揃え成功回数（オールチェリー）
		AchieveRule.eWord.NoOfAllWin ,//13・オール揃え成功回数（オールオレンジ）
		AchieveRule.eWord.NoOfAllWin ,//14・オール揃え成功回数（オールグレープ）
		AchieveRule.eWord.NoOfAllWin ,//15・オール揃え成功回数（オールベル）
		AchieveRule.eWord.NoOfAllWin ,//16・オール揃え成功回数（オールメロン）

        AchieveRule.eWord.AllCherry ,//17・オールチェリー数
		AchieveRule.eWord.AllOrange ,//18・オールオレンジ数
		AchieveRule.eWord.AllGrape ,//19・オールグレープ数
		AchieveRule.eWord.AllBell ,//20・オールベル数
		AchieveRule.eWord.AllMelon ,//21・オールメロン数
		AchieveRule.eWord.All1Bar ,//22・オール1BAR数
		AchieveRule.eWord.All2Bar ,//23・オール2BAR数
		AchieveRule.eWord.All3Bar ,//24・オール3BAR数
		AchieveRule.eWord.AllRed7 ,//25・オール赤7数
		AchieveRule.eWord.AllBlue7 ,//26・オール青7数
		AchieveRule.eWord.AllCherry ,//27・オールチェリー数
		AchieveRule.eWord.AllOrange ,//28・オールオレンジ数
		AchieveRule.eWord.AllGrape ,//29・オールグレープ数
		AchieveRule.eWord.AllBell ,//30・オールベル数
		AchieveRule.eWord.AllMelon ,//31・オールメロン数
		AchieveRule.eWord.All1Bar ,//32・オール1BAR数
		AchieveRule.eWord.All2Bar ,//33・オール2BAR数
		AchieveRule.eWord.All3Bar ,//34・オール3BAR数
		AchieveRule.eWord.AllRed7 ,//35・オール赤7数
		AchieveRule.eWord.AllBlue7 ,//36・オール青7数
		AchieveRule.eWord.AllCherry ,//37・オールチェリー数
		AchieveRule.eWord.AllOrange ,//38・オールオレンジ数
		AchieveRule.eWord.AllGrape ,//39・オールグレープ数
		AchieveRule.eWord.AllBell ,//40・オールベル数
		AchieveRule.eWord.AllMelon ,//41・オールメロン数
		AchieveRule.eWord.All1Bar ,//42・オール1BAR数
		AchieveRule.eWord.All2Bar ,//43・オール2BAR数
		AchieveRule.eWord.All3Bar ,//44・オール3BAR数
		AchieveRule.eWord.AllRed7 ,//45・オール赤7数
		AchieveRule.eWord.AllBlue7 ,//46・オール青7数
		AchieveRule.eWord.AllDiamond ,//47・オールダイヤ数
		AchieveRule.eWord.Obtainstheluckytype ,//48・ラッキーBOXを獲得した回数
		AchieveRule.eWord.Obtainstheluckytype ,//49・
		AchieveRule.eWord.Obtainstheluckytype ,//50・
		AchieveRule.eWord.Obtainstheluckytype ,//51・
		AchieveRule.eWord.Obtainstheluckytype ,//52・
		AchieveRule.eWord.Obtainstheluckytype ,//53・
		AchieveRule.eWord.Obtainstheluckytype ,//54・
		AchieveRule.eWord.Obtainstheluckytype ,//55・
		AchieveRule.eWord.Obtainstheluckytype ,//56・
		AchieveRule.eWord.Obtainstheluckytype ,//57・
		AchieveRule.eWord.Obtainstheluckytype ,//58・
		AchieveRule.eWord.Obtainstheluckytype ,//59・
		AchieveRule.eWord.Obtainstheluckytype ,//60・
		AchieveRule.eWord.Obtainstheluckytype ,//61・
		AchieveRule.eWord.Obtainstheluckytype ,//62・
		AchieveRule.eWord.Obtainstheluckytype ,//63・
		AchieveRule.eWord.Obtainstheluckytype ,//64・
		AchieveRule.eWord.Obtainstheluckytype ,//65・
		AchieveRule.eWord.GoldCoinsReceived ,//66・世成果のためGOLDを獲得した回数
		AchieveRule.eWord.GoldCoinsReceived ,//67・
		AchieveRule.eWord.GoldCoinsReceived ,//68・
		AchieveRule.eWord.GoldCoinsReceived ,//69・
		AchieveRule.eWord.Totaltimescompletedthemission ,//70・ミッション達成完了した回数
		AchieveRule.eWord.Totaltimescompletedthemission ,//71・
		AchieveRule.eWord.Totaltimescompletedthemission ,//72・
		AchieveRule.eWord.Totaltimescompletedthemission ,//73・
		AchieveRule.eWord.Totaltimescompletedthemission ,//74・
		AchieveRule.eWord.Totaltimescompletedthemission ,//75・
		AchieveRule.eWord.Totaltimescompletedthemission ,//76・
		AchieveRule.eWord.Totaltimescompletedthemission ,//77・
		AchieveRule.eWord.Totaltimescompletedthemission ,//78・
		AchieveRule.eWord.GetPrizeCount ,//79・景品獲得金額の累計
		AchieveRule.eWord.GetPrizeCount ,//80・
		AchieveRule.eWord.GetPrizeCount ,//81・
		AchieveRule.eWord.GetPrizeCount ,//82・
		AchieveRule.eWord.EnterStreakTime ,//83・連続入場回数
		AchieveRule.eWord.EnterStreakTime ,//84・
		AchieveRule.eWord.EnterStreakTime ,//85・
		AchieveRule.eWord.EnterStreakTime ,//86・
		AchieveRule.eWord.EnterStreakTime ,//87・
		AchieveRule.eWord.EnterStreakTime ,//88・
		AchieveRule.eWord.EnterStreakTime ,//89・
		AchieveRule.eWord.EnterStreakTime ,//90・
		AchieveRule.eWord.EnterStreakTime ,//91・
		AchieveRule.eWord.EnterStreakTime ,//92・
		AchieveRule.eWord.EnterStreakTime ,//93・
		AchieveRule.eWord.EnterStreakTime ,//94・
		AchieveRule.eWord.EnterStreakTime ,//95・
		AchieveRule.eWord.EnterStreakTime ,//96・
		AchieveRule.eWord.EnterStreakTime ,//97・
		AchieveRule.eWord.EnterStreakTime ,//98・
		AchieveRule.eWord.EnterStreakTime ,//99・
		AchieveRule.eWord.EnterStreakTime ,//100・
		AchieveRule.eWord.EnterStreakTime ,//101・
		AchieveRule.eWord.EnterStreakTime ,//102・
		AchieveRule.eWord.EnterStreakTime ,//103・
		AchieveRule.eWord.EnterStreakTime ,//104・
		AchieveRule.eWord.EnterStreakTime ,//105・
		AchieveRule.eWord.EnterStreakTime ,//106・
		AchieveRule.eWord.EnterStreakTime ,//107・
		AchieveRule.eWord.EnterStreakTime ,//108・
		AchieveRule.eWord.EnterStreakTime ,//109・
		AchieveRule.eWord.EnterStreakTime ,//110・
		AchieveRule.eWord.EnterStreakTime ,//111・
		AchieveRule.eWord.EnterStreakTime ,//112・
		AchieveRule.eWord.EnterShowtimes ,//113・ショーを呼び出した回数
		AchieveRule.eWord.EnterShowtimes ,//114・
		AchieveRule.eWord.EnterShowtimes ,//115・
		AchieveRule.eWord.EnterShowtimes ,//116・
		AchieveRule.eWord.EnterShowtimes ,//117・
		AchieveRule.eWord.EnterShowtimes ,//118・
		AchieveRule.eWord.EnterShowtimes ,//119・
		AchieveRule.eWord.EnterShowtimes ,//120・
		AchieveRule.eWord.EnterShowtimes ,//121・
		AchieveRule.eWord.EnterShowtimes ,//122・
		AchieveRule.eWord.EnterShowtimes ,//123・
		AchieveRule.eWord.EnterShowtimes ,//124・
		AchieveRule.eWord.EnterShowtimes ,//125・
		AchieveRule.eWord.EnterShowtimes ,//126・
		AchieveRule.eWord.EnterShowtimes ,//127・
		AchieveRule.eWord.EnterShowtimes ,//128・
		AchieveRule.eWord.EnterShowtimes ,//129・
		AchieveRule.eWord.EnterShowtimes ,//130・
		AchieveRule.eWord.EnterShowtimes ,//131・
		AchieveRule.eWord.EnterShowtimes ,//132・
		AchieveRule.eWord.EnterShowtimes ,//133・
		AchieveRule.eWord.EnterShowtimes ,//134・
		AchieveRule.eWord.EnterShowtimes ,//135・
		AchieveRule.eWord.EnterShowtimes ,//136・
		AchieveRule.eWord.EnterShowtimes ,//137・
		AchieveRule.eWord.EnterShowtimes ,//138・
		AchieveRule.eWord.EnterShowtimes ,//139・
		AchieveRule.eWord.EnterShowtimes ,//140・
		AchieveRule.eWord.EnterShowtimes ,//141・
		AchieveRule.eWord.EnterShowtimes ,//142・
		AchieveRule.eWord.TotalStreak ,//143・累計該当リーチ回数
		AchieveRule.eWord.TotalStreak ,//144・
		AchieveRule.eWord.TotalStreak ,//145・
		AchieveRule.eWord.TotalStreak ,//146・
		AchieveRule.eWord.TotalStreak ,//147・
		AchieveRule.eWord.TotalStreak ,//148・
		AchieveRule.eWord.TotalStreak ,//149・
		AchieveRule.eWord.TotalStreak ,//150・
		AchieveRule.eWord.TotalStreak ,//151・
		AchieveRule.eWord.TotalStreak ,//152・
		AchieveRule.eWord.TotalStreak ,//153・
		AchieveRule.eWord.TotalStreak ,//154・
		AchieveRule.eWord.TotalStreak ,//155・
		AchieveRule.eWord.TotalStreak ,//156・
		AchieveRule.eWord.TotalStreak ,//157・
		AchieveRule.eWord.TotalStreak ,//158・
		AchieveRule.eWord.TotalStreak ,//159・
		AchieveRule.eWord.TotalStreak ,//160・
		AchieveRule.eWord.TotalStreak ,//161・
		AchieveRule.eWord.TotalStreak ,//162・
		AchieveRule.eWord.TotalStreak ,//163・
		AchieveRule.eWord.TotalStreak ,//164・
		AchieveRule.eWord.TotalStreak ,//165・
		AchieveRule.eWord.TotalStreak ,//166・
		AchieveRule.eWord.TotalStreak ,//167・
		AchieveRule.eWord.TotalStreak ,//168・
		AchieveRule.eWord.TotalStreak ,//169・
		AchieveRule.eWord.TotalStreak ,//170・
		AchieveRule.eWord.TotalStreak ,//171・
		AchieveRule.eWord.TotalStreak,//172・	
	};

}
