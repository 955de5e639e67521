/*
 * Keeps the player's statistics, money, scores, collection and achievement flags, tool and
 * luck-object counts in static fields, and loads and saves them through PlayerPrefs. Other code
 * reaches most values by an integer ID: IDs 0–999 are single counters, 1000–1999 go to mGameTools
 * and 2000–2999 go to mLuckObject. The long values 28, 29 and 34 use GetData2/SetData2 and are
 * stored as int arrays through TypeChange. InitGameData fills every field from PlayerPrefs and
 * must run before the data is read. SendAllDataToLocal writes every field back and flushes;
 * SetData and its siblings can also write single keys as values change. The nested MisData class
 * loads or seeds the mission state the first time it is used.
 */
using UnityEngine;

using System;

public static class GameData
{
	/// <summary>
	/// Holds the money (ID 27), the last add-money time (28) and the total score (29); the two long
	/// values each keep an int-array copy that is the form written to PlayerPrefs.
	/// </summary>
	private static ManDataType mManData;
	/// <summary>
	/// Holds the per-symbol counters behind IDs 9–20 and 25.
	/// </summary>
	private static TrunCountDataType mTrunCountData;
	
	/// <summary>
	/// Starting money for a player with no saved key 27; only InitGameData uses it.
	/// </summary>
	private const int cInitGmoney = 100;

	private static int mPaybackRate;			//回報率
	private static int mInGibauCount;			//進入賭博次數
	private static int mTotalGibauCount;		//總賭博次數
	private static int mLongestStreak;			//最久連賭
	private static int mTotalGamesPlayed;		//遊玩總次數
	
	private static int mAllWinCount;			//全壓贏得次數
	private static int mAllDiamondCount;		//鑽石獎勵次數
	private static int mTotalDiamondScore;		//鑽石獎勵總金額
	private static int mTurnInCount;			//獎勵翻牌次數
	private static int mObtainstheluckytype;	//獲得幸運物件種類
	private static int mObtainstheluckyquantity;//獲得幸運物件數量
	private static int mTotaltimescompletedthemission;	//完成任務次數
	private static int mGetPrizeCount;			//獎勵骰次數
	private static int mCumulativeScore;		//累積獲勝輸贏
	private static int mCumulativeAmountOfGiBo;	//累積投注金額
	private static int mPlayerLanguage;			//玩家語言地區
	private static int mOfflineCollectingBookHighestPage;//收集書頁數

	public delegate void	GameDataEvent();
	public static GameDataEvent GoBackFunction;
	public static bool			sGoBackFlag= false;
	
	/// <summary>
	/// ID 34. SetData2 raises it by each increase of TotalScore and never lowers it on a decrease,
	/// so it sums gains only.
	/// </summary>
	public static long mCumulativeScoreNotUndercut;//累積淨博金

	public static int sShowEducation = 0;//第幾次show教育訊息了

	//小雜類
	public static mAchieve Achievement = new mAchieve();
	public static mAchieveBool AchievementBool=new mAchieveBool();
	public static mCollection Collection = new mCollection ();
	public static mCollectionBool CollectionBool =new mCollectionBool();
	public static GameTools mGameTools = new GameTools();
	public static LuckObject mLuckObject = new LuckObject () ;

	public static float SoundVolume = 1.0f;//0~1
	public static float MusicVolume = 1.0f;//0~1

	public static int NowPage = 0;//電腦端用的排行榜分頁

	public static bool BtnCanTouch = true;

	/// <summary>
	/// ID 37 in GetData/SetData, saved under key 37.
	/// </summary>
	public static int sHaveBuyGmoney;
	/// <summary>
	/// Packed flag word saved under the key "sBiteSave"; sMillionGibau is read from it at position
	/// 0 on load and written back into it before saving.
	/// </summary>
	private static int sBiteSave;
	public static bool sMillionGibau;
	public static int sAdPressFrequency = 0;

	/// <summary>
	/// Int-array form of mCumulativeScoreNotUndercut, which is what gets saved under ID 34; it must
	/// be refreshed whenever the long changes.
	/// </summary>
	public static int[] mCumulativeScoreNotUndercutAy;

	//----------------------------read write
	public static long MakeMoneyTheLastTtime
	{
		get{return mManData.mAddMoneyLastTtime;}

		// Writes PlayerPrefs key 28 on every set, with no flag to skip the write, and without
		// calling PlayerPrefs.Save.
		set{	
			mManData.mAddMoneyLastTtime = value;
			mManData.mAddMoneyLastTtimeAy = TypeChange.LongToInt(value);
			PlayerPreFunction.SetArrayValue(28,mManData.mAddMoneyLastTtimeAy);
		}
		
	}

	public static long TotalScore
	{
		get{return mManData.mTotalScore;}
		
		// Sets and saves the score directly, so unlike SetData2(29) it does not add anything to
		// mCumulativeScoreNotUndercut.
		set{	
			mManData.mTotalScore = value;
			mManData.mTotalScoreAy = TypeChange.LongToInt(value);
			PlayerPreFunction.SetArrayValue(29,mManData.mTotalScoreAy);
		}
		
	}
	/// <summary>
	/// ID 35. Through SetData it only ever rises, because smaller values are ignored.
	/// </summary>
	private static int mHighSingleTotalStreak;
	public static int HighSingleTotalStreak
	{
		get{return mHighSingleTotalStreak;}
		set{	
			mHighSingleTotalStreak = value;
		}
	}
	/// <summary>
	/// Setting this neither fires GameDataEventManger nor saves; SetMoney and SetData(27) do those
	/// steps.
	/// </summary>
	public static int Gmoney
	{
		get{return mManData.mGmoney;}

		set{mManData.mGmoney = value;}

	}

	public static int NowScence = 0;
	public static int CumulativeScore
	{
		get{return mCumulativeScore;}		
		set{mCumulativeScore = value;}
	}
	public static int CumulativeAmountOfGiBo
	{
		get{return mCumulativeAmountOfGiBo;}		
		set{mCumulativeAmountOfGiBo = value;}
	}

	public static int PaybackRate
	{
		get{return mPaybackRate;}
		
		set{	
			mPaybackRate = value;
		}
		
	}
	
	public static int EnterStreakTime
	{
		get{return mInGibauCount;}
		
		set{	
			mInGibauCount = value;
		}
		
	}
	
	public static int TotalStreak
	{
		get{return mTotalGibauCount;}
		
		set{	
			mTotalGibauCount = value;
		}
		
	}
	public static int LongestStreak
	{
		get{return mLongestStreak;}
		
		set{	
			mLongestStreak = value;
		}
		
	}
	public static int TotalGamesPlayed
	{
		get{return mTotalGamesPlayed;}
		
		set{	
			mTotalGamesPlayed = value;
		}
		
	}
	public static int NoOfAllWin
	{
		get{return mAllWinCount;}
		
		set{	
			mAllWinCount = value;
		}
		
	}
	public static int NoOfDiamondPrize
	{
		get{return mAllDiamondCount;}
		
		set{	
			mAllDiamondCount = value;
		}
		
	}
	public static int AmountOfDiamondPrize
	{
		get{return mTotalDiamondScore;}
		
		set{	
			mTotalDiamondScore = value;
		}
		
	}
	
	/// <summary>
	/// This property and the other symbol counters up to AllDiamond, plus AllGrape, read and write
	/// mTrunCountData directly with no clamping or events.
	/// </summary>
	public static int AllCherry
	{
		get{return mTrunCountData.mAllCherry;}
		
		set{	
			mTrunCountData.mAllCherry = value;
		}		
	}
	public static int AllOrange
	{
		get{return mTrunCountData.mAllOrange;}
		
		set{	
			mTrunCountData.mAllOrange = value;
		}
	}
	public static int AllBell
	{
		get{return mTrunCountData.mAllBell;}
		
		set{	
			mTrunCountData.mAllBell = value;
		}
	}
	public static int AllMelon
	{
		get{return mTrunCountData.mAllMelon;}
		
		set{	
			mTrunCountData.mAllMelon = value;
		}
	}
	public static int AllMixedBar
	{
		get{return mTrunCountData.mAllMixedBar;}
		
		set{	
			mTrunCountData.mAllMixedBar = value;
		}
	}
	public static int All1Bar
	{
		get{return mTrunCountData.mAll1Bar;}
		
		set{	
			mTrunCountData.mAll1Bar = value;
		}
	}
	public static int All2Bar
	{
		get{return mTrunCountData.mAll2Bar;}
		
		set{	
			mTrunCountData.mAll2Bar = value;
		}
	}
	public static int All3Bar
	{
		get{return mTrunCountData.mAll3Bar;}
		
		set{	
			mTrunCountData.mAll3Bar = value;
		}
	}
	public static int AllAny7
	{
		get{return mTrunCountData.mAllAny7;}
		
		set{	
			mTrunCountData.mAllAny7 = value;
		}
	}
	public static int AllRed7
	{
		get{return mTrunCountData.mAllRed7;}
		
		set{	
			mTrunCountData.mAllRed7 = value;
		}
	}
	public static int AllBlue7
	{
		get{return mTrunCountData.mAllBlue7;}
		
		set{	
			mTrunCountData.mAllBlue7 = value;
		}
	}
	public static int AllDiamond
	{
		get{return mTrunCountData.mAllDiamond;}
		
		set{	
			mTrunCountData.mAllDiamond = value;
		}
	}
	public static int EnterShowtimes
	{
		get{return mTurnInCount;		}
		
		set{	
			mTurnInCount = value;
		}
	}
	public static int Obtainstheluckytype
	{
		get{return mObtainstheluckytype;		}
		
		set{	
			mObtainstheluckytype = value;
		}
	}
	public static int Obtainstheluckyquantity
	{
		get{return mObtainstheluckyquantity;}
		
		set{	
			mObtainstheluckyquantity = value;
		}
	}
	public static int Totaltimescompletedthemission
	{
		get{	return mTotaltimescompletedthemission;}
		
		set{	
			mTotaltimescompletedthemission = value;
		}
	}
	public static int AllGrape
	{
		get{return mTrunCountData.mAllGrape;}
		
		set{	
			mTrunCountData.mAllGrape = value;
		}
	}

	public static int GetPrizeCount
	{
		get{return mGetPrizeCount;}

		set{	
			mGetPrizeCount = value;
		}
	}

	public static int PlayerLanguage
	{
		get{return mPlayerLanguage;}
		
		set{	
			mPlayerLanguage = value;
		}
	}

	public static int OfflineCollectingBookHighestPage
	{
		get{return mOfflineCollectingBookHighestPage;}
		
		set{	
			mOfflineCollectingBookHighestPage = value;
		}

	}

	public static long CumulativeScoreNotUndercut
	{
#region Get/Set
		get{return mCumulativeScoreNotUndercut;}
		
		set{	
			mCumulativeScoreNotUndercut = value;
		}
		
#endregion
		
	}
	//----------------------------read write


	public static byte sGetMoneyTimeKind = 0;	//產品功能種類可獲得免費時間
	public static byte sGetCoinKind = 0;		//產品功能種類可獲得賭金
	public static byte sLimitCoinKind = 0;		//產品功能種類購書次數限制
	/// <summary>
	/// 用InID找值
	/// </summary>
	/// <returns>The data.</returns>
	/// <param name="s">InID</param>
	public static int GetData(int s)
	{
		// IDs with no case (for example 5, 28, 29, 34 or anything above 37), negative IDs and IDs
		// of 3000 or more all return 0. Example: GetData(1003) returns
		// mGameTools.getGameToolsCount(3), and GetData(2001) returns
		// mLuckObject.getLuckObjectCount(1).
		int ret = 0 ;
		if(s>=0 && s <1000)
		{
			switch (s)
			{
			case 0: 	ret = PaybackRate;			break;
			case 1: 	ret = EnterStreakTime;		break;
			case 2: 	ret = TotalStreak;			break;
			case 3: 	ret = LongestStreak;		break;         
			case 4: 	ret = TotalGamesPlayed;		break;    
			case 6: 	ret = NoOfAllWin;			break;
			case 7: 	ret = NoOfDiamondPrize;		break;        
			case 8: 	ret = AmountOfDiamondPrize;	break; 

			case 9: 	ret = AllCherry;				break;
			case 10:	ret = AllOrange;				break;
			case 11:	ret = AllBell;				break;
			case 12:	ret = AllMelon;				break;
			case 13:	ret = AllMixedBar;			break;
			case 14:	ret = All1Bar;				break;
			case 15:	ret = All2Bar;				break;
			case 16:	ret = All3Bar;				break;
			case 17:	ret = AllAny7;				break;
			case 18:	ret = AllRed7;				break;
			case 19:	ret = AllBlue7;				break;
			case 20:	ret = AllDiamond;			break;
			case 21:	ret = EnterShowtimes;		break;
			case 22:	ret = Obtainstheluckytype;		break;
			case 23:	ret = Obtainstheluckyquantity;	break;
			case 24:	ret = Totaltimescompletedthemission;break;
			case 25:	ret = AllGrape;		break;
			case 26:	ret = GetPrizeCount;	break;
			case 27:	ret = Gmoney;	break;
			case 30: 	ret = CumulativeScore;	break;
				
			case 31: 	ret = CumulativeAmountOfGiBo;	break;
			case 32:	ret = PlayerLanguage;	break;
			case 33: 	ret = OfflineCollectingBookHighestPage;	break;

			// Reads the field rather than the property; the two give the same value.
			case 35: 	ret = mHighSingleTotalStreak;	break;

			case 36:	ret = sAdPressFrequency;	break;

			case 37:	ret = sHaveBuyGmoney;	break;
			}
		}
		else if(s>=1000 && s <2000)
		{
			s-=1000;
			ret = mGameTools.getGameToolsCount(s);
		}
		else if(s>=2000 && s <3000)
		{
			s-=2000;
			ret = mLuckObject.getLuckObjectCount(s);
		}

		return ret;
	}

	/// <summary>
	/// 若遇到float,long 用他 InID 小心不要超過7000
	/// </summary>
	/// <returns>The data2.</returns>
	
	public static long GetData2(int s)
	{
		// Only IDs 28, 29 and 34 hold long values; any other ID returns 0, so the int counters
		// must be read through GetData.
		long ret = 0;
		switch(s)
		{
		case 28:		ret = mManData.mAddMoneyLastTtime;		break;
		case 29:		ret = mManData.mTotalScore;				break;
		case 34:		ret = mCumulativeScoreNotUndercut;		break;
		}
		return ret;
	}

	public static void AddData(int s , int value , bool savelocal)
	{
		// For counters this reads, adds and writes back through SetData, so the result is clamped
		// at 0 and the 499 cap and keep-the-higher rule for ID 35 apply. Example: money 30 plus
		// -50 gives -20, which is stored as 0. SetData also runs CheckMission and DataChange, so
		// in this range both run twice for one add.
		if(s>=0 && s <1000)
		{
			int value2 = GetData (s);
			value2 += value;
			SetData(s,value2,savelocal);
			MisMgr.CheckMission(s);
			
			// The (byte) cast keeps only the low 8 bits in the default unchecked context, so an ID
			// above 255 would map to ID mod 256 in the enum.
			OfflineAchieveManger.DataChange((MenuObjNameConst.eRecord)(byte)s);
		}
		else if(s>=1000 && s <2000)
		{
			// Tool and luck-object counts are added without the clamp at 0 that SetData applies,
			// and no mission check runs for them.
			s-=1000;
			mGameTools.addGameToolsCount(s , value);
			
			if(savelocal)
			{
				mGameTools.SaveGameToolsCountToLocal();
			}
		}
		else if(s>=2000 && s <3000)
		{
			s-=2000;
			mLuckObject.addLuckObjectCount(s,value);

			// Any change to a luck-object count can change both the total quantity and the number
			// of kinds held, so both records are refreshed.
			OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Obtainstheluckyquantity);
			OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Obtainstheluckytype);

			if(savelocal)
			{				
				mLuckObject.SaveLuckObjectCountToLocal();
			}
		}
	}

	public static void SetData(int s , int value , bool savelocal)
	{
		// The clamp applies in all three ID ranges, so no count can be set below 0 through this
		// method.
		if(value < 0)
			value = 0;
		if(s>=0 && s <1000)
		{
			switch (s)
			{
			case 0: 	PaybackRate= value;				break;
			case 1: 	EnterStreakTime = value;		break;
			case 2: 	TotalStreak = value;			break;   
			case 3: 	LongestStreak = value;			break;  
			case 4: 	TotalGamesPlayed = value;		break;
			case 6: 	NoOfAllWin = value;				break;
			case 7: 	NoOfDiamondPrize = value;		break;
			case 8: 	AmountOfDiamondPrize = value;	break;
			case 9: 	AllCherry = value;				break;
			case 10: 	AllOrange = value;				break;
			case 11: 	AllBell = value;				break;
			case 12: 	AllMelon = value;				break;
			case 13: 	AllMixedBar = value;			break;
			case 14: 	All1Bar = value;				break;
			case 15: 	All2Bar = value;				break;
			case 16: 	All3Bar = value;				break;
			case 17: 	AllAny7 = value;				break;
			case 18: 	AllRed7 = value;				break;
			case 19: 	AllBlue7 = value;				break;
			case 20:	AllDiamond = value;				break;
			case 21:	EnterShowtimes = value;			break;
			case 22:	Obtainstheluckytype = value;	break;
			case 23:	Obtainstheluckyquantity = value;break;
			case 24:	
				// The completed-mission count is capped at 499, so setting 600 stores 499.
				if(value>499)
					value = 499;
				Totaltimescompletedthemission = value;	break;
			case 25:	AllGrape = value;	break;
			case 26:	GetPrizeCount = value;	break;
			case 27:	Gmoney = value;			break;
			case 30: 	CumulativeScore = value;break;
			case 31: 	CumulativeAmountOfGiBo = value;	break;
			case 32:	PlayerLanguage = value;		break;
			case 33: 	OfflineCollectingBookHighestPage = value;break;
				
			// Keeps the higher of the stored and the new streak, and writes the kept value back
			// into value so the save below stores the maximum. Example: stored 7 and new 5 gives 7
			// saved; stored 7 and new 9 gives 9.
			case 35: 	int oldStreak = GetData(35);
				if(oldStreak < value)
					mHighSingleTotalStreak = value;	
				else
					value = oldStreak;
				break;
			case 36:	sAdPressFrequency = value;		break;

			case 37:	sHaveBuyGmoney = value;	break;

			default: break;
			}
			
			// Runs for every ID in this range, including IDs that matched no case, and saves the
			// value after any clamp or cap above.
			if(savelocal)
			{
				PlayerPreFunction.SetValue(s , value);
			}
			// These notifications run after the field is updated, so listeners that read GetData
			// see the new value.
			MisMgr.CheckMission(s);
			
			OfflineAchieveManger.DataChange((MenuObjNameConst.eRecord)(byte)s);
			GameDataEventManger.DataChange((MenuObjNameConst.eRecord)(byte)s );
		}
		else if(s>=1000 && s <2000)
		{
			s-=1000;
			mGameTools.setGameToolsCount(s,value);
			
			if(savelocal)
			{
				mGameTools.SaveGameToolsCountToLocal();
			}
		}
		else if(s>=2000 && s <3000)
		{
			Debug.Log("xxxxxx");
			s-=2000;
			mLuckObject.setLuckObjectCount(s , value);
			
			if(savelocal)
			{
				mLuckObject.SaveLuckObjectCountToLocal();
			}
		}
	}
	
	/// <summary>
	/// Values are stored as given, with no clamp at 0.
	/// </summary>
	public static void SetData2(int ID , long Value , bool IsSave)
	{
		
		switch(ID)
		{
		case 28:
			
			mManData.mAddMoneyLastTtime = Value;
			mManData.mAddMoneyLastTtimeAy = TypeChange.LongToInt(Value);
			if(IsSave)
			{
				PlayerPreFunction.SetArrayValue(28,mManData.mAddMoneyLastTtimeAy);
			}
			
			break;
		case 29:

			// Only a rise to a positive total counts as a gain. Example: 500 to 800 adds 300; 800
			// to 200 adds nothing; 200 to 600 adds 400, for 700 in all.
			if( mManData.mTotalScore < Value && Value > 0)
			{
				long difference = Value - mManData.mTotalScore;
				mCumulativeScoreNotUndercut += difference;
				// Only the in-memory array is refreshed here; key 34 is written when SetData2(34)
				// is called with saving or when SendAllDataToLocal runs.
				mCumulativeScoreNotUndercutAy = TypeChange.LongToInt(mCumulativeScoreNotUndercut);
			}

			mManData.mTotalScore = Value;
			mManData.mTotalScoreAy = TypeChange.LongToInt (Value);
			if(IsSave)
			{
				PlayerPreFunction.SetArrayValue(29,mManData.mTotalScoreAy);
			}
			
			break;
		case 34:
			
			mCumulativeScoreNotUndercut = Value;
			mCumulativeScoreNotUndercutAy = TypeChange.LongToInt (Value);
			if(IsSave)
			{
				PlayerPreFunction.SetArrayValue(34,mCumulativeScoreNotUndercutAy);
			}
			
			break;
		default: break;
		}


		// Runs for any ID, including ones that matched no case. Unlike SetData, nothing here calls
		// GameDataEventManger.
		MisMgr.CheckMission(ID);
		OfflineAchieveManger.DataChange((MenuObjNameConst.eRecord)(byte)ID);
	}

	public static void SetMoney(int Money , bool SaveOrNot)
	{
		// Stores money with no clamp at 0 and without CheckMission or OfflineAchieveManger; only
		// GameDataEventManger is told.
		mManData.mGmoney = Money;
		GameDataEventManger.DataChange (MenuObjNameConst.eRecord.Gmoney );
		if(SaveOrNot)
		{
			PlayerPreFunction.SetValue(27 , Money );
		}
	}
	/// <summary>
	/// Writes every persisted field under its numeric or string key and then flushes. It is the
	/// only method in this class that calls PlayerPrefs.Save; the other methods only set keys.
	/// </summary>
	public static void SendAllDataToLocal()
	{
		PlayerPreFunction.SetValue(0 , mPaybackRate);
		PlayerPreFunction.SetValue(1 , mInGibauCount);
		PlayerPreFunction.SetValue(2 , mTotalGibauCount);
		PlayerPreFunction.SetValue(3 , mLongestStreak);
		PlayerPreFunction.SetValue(4 , mTotalGamesPlayed);
		PlayerPreFunction.SetValue(6 , mAllWinCount);			
		PlayerPreFunction.SetValue(7 , mAllDiamondCount);
		PlayerPreFunction.SetValue(8 , mTotalDiamondScore);			        
		
		
		PlayerPreFunction.SetValue(9 , mTrunCountData.mAllCherry);		
		PlayerPreFunction.SetValue(10 , mTrunCountData.mAllOrange);
		PlayerPreFunction.SetValue(11 , mTrunCountData.mAllBell);
		PlayerPreFunction.SetValue(12 , mTrunCountData.mAllMelon);
		PlayerPreFunction.SetValue(13 , mTrunCountData.mAllMixedBar);
		PlayerPreFunction.SetValue(14 , mTrunCountData.mAll1Bar);
		PlayerPreFunction.SetValue(15 , mTrunCountData.mAll2Bar);
		PlayerPreFunction.SetValue(16 , mTrunCountData.mAll3Bar);
		PlayerPreFunction.SetValue(17 , mTrunCountData.mAllAny7);
		PlayerPreFunction.SetValue(18 , mTrunCountData.mAllRed7);
		PlayerPreFunction.SetValue(19 , mTrunCountData.mAllBlue7);
		PlayerPreFunction.SetValue(20 , mTrunCountData.mAllDiamond);
		PlayerPreFunction.SetValue(21 , mTurnInCount);
		PlayerPreFunction.SetValue(37 , sHaveBuyGmoney);
		PlayerPreFunction.SetValue(24 , mTotaltimescompletedthemission);
		PlayerPreFunction.SetValue(25 , mTrunCountData.mAllGrape);
		
		PlayerPreFunction.SetValue(26 , mGetPrizeCount);
		PlayerPreFunction.SetValue(27 , mManData.mGmoney);
		
		PlayerPreFunction.SetArrayValue(28 , mManData.mAddMoneyLastTtimeAy);
		PlayerPreFunction.SetArrayValue(29 , mManData.mTotalScoreAy);
		PlayerPreFunction.SetArrayValue(34 , mCumulativeScoreNotUndercutAy);
		
		//成就
		for(int i = 0;i < AchievementBool.Length;i++)
		{
			// InitGameData reads the achievement ints first and then decodes these flags from
			// getAchieveAy, the reverse of the order used here.
			PlayerPreFunction.SetBitFromInt(Achievement.getAchieveAy(),OfflineAchieveConst.AchieveInt,i,AchievementBool[i]);
		}
		for(int i = 0;i<MenuObjNameConst.mAchieveVariableNum;i++)
		{
			PlayerPreFunction.SetValue(MenuObjNameConst.mAchieveVariable+i.ToString(),Achievement[i]);
		}
		//圖鑑
		for(int i = 0;i < CollectionBool.Length;i++)
		{
			// Collection flags are packed the same way as the achievement flags, but with a fixed
			// width argument of 32.
			PlayerPreFunction.SetBitFromInt(Collection.getCollectionAy(),32,i,CollectionBool[i]);
		}
		for(int i = 0;i<MenuObjNameConst.mCollectingVariableNum;i++)
		{
			PlayerPreFunction.SetValue(MenuObjNameConst.mCollectingVariable+i.ToString(),Collection[i]);
		}
		
		
		
		
		PlayerPreFunction.SetValue(30 , mCumulativeScore);
		PlayerPreFunction.SetValue(31 , mCumulativeAmountOfGiBo);
		
		
		mGameTools.SaveGameToolsCountToLocal();
		mLuckObject.SaveLuckObjectCountToLocal();
		
		PlayerPreFunction.SetValue(32 , PlayerLanguage);
		PlayerPreFunction.SetValue(33 , OfflineCollectingBookHighestPage);//後來加的
		PlayerPreFunction.SetValue(35 , mHighSingleTotalStreak);//後來加的

		// Packs the three product kinds into one int, one byte each, with the fourth byte 0.
		// Example: kinds 1, 5 and 1 give bytes {1,5,1,0}, which is 66817 on a little-endian
		// machine. InitGameData splits it again with GetBytes in the same byte order.
		int intt = System.BitConverter.ToInt32 (new byte[4]{sGetMoneyTimeKind,sGetCoinKind,sLimitCoinKind,0},0);
		PlayerPreFunction.SetValue("Products_Kind",intt);

		PlayerPreFunction.SetValue("sShowEducation" , sShowEducation);
		PlayerPreFunction.SetValue("sAdPressFrequency" , sAdPressFrequency);

		// Writes sMillionGibau into sBiteSave at position 0 before the packed word is saved.
		Mark.Is(ref sBiteSave,0,sMillionGibau);
		PlayerPreFunction.SetValue("sBiteSave",sBiteSave);

		
		// Flushes every key set above, and any keys set earlier by the other methods or by
		// MisData, to disk.
		PlayerPrefs.Save();
	}
	
	public static void DeletAllLocalData()
	{
		// Removes every PlayerPrefs key, including the mission keys and the first-run marker.
		// In-memory values stay as they are until InitGameData runs again.
		PlayerPrefs.DeleteAll();
	}
	
	public static void InitGameData()
	{
		mPaybackRate = PlayerPreFunction.GetIntValue(0);
		mInGibauCount = PlayerPreFunction.GetIntValue(1);
		mTotalGibauCount = PlayerPreFunction.GetIntValue(2);
		mLongestStreak = PlayerPreFunction.GetIntValue(3);
		mTotalGamesPlayed = PlayerPreFunction.GetIntValue(4);
		mAllWinCount = PlayerPreFunction.GetIntValue(6);
		mAllDiamondCount = PlayerPreFunction.GetIntValue(7);
		mTotalDiamondScore = PlayerPreFunction.GetIntValue(8);
		mTrunCountData.mAllCherry = PlayerPreFunction.GetIntValue(9);
		mTrunCountData.mAllOrange = PlayerPreFunction.GetIntValue(10);
		mTrunCountData.mAllBell = PlayerPreFunction.GetIntValue(11);
		mTrunCountData.mAllMelon = PlayerPreFunction.GetIntValue(12);
		mTrunCountData.mAllMixedBar = PlayerPreFunction.GetIntValue(13);
		mTrunCountData.mAll1Bar = PlayerPreFunction.GetIntValue(14);
		mTrunCountData.mAll2Bar = PlayerPreFunction.GetIntValue(15);
		mTrunCountData.mAll3Bar = PlayerPreFunction.GetIntValue(16);
		mTrunCountData.mAllAny7 = PlayerPreFunction.GetIntValue(17);
		mTrunCountData.mAllRed7 = PlayerPreFunction.GetIntValue(18);
		mTrunCountData.mAllBlue7 = PlayerPreFunction.GetIntValue(19);
		mTrunCountData.mAllDiamond = PlayerPreFunction.GetIntValue(20);
		mTurnInCount = PlayerPreFunction.GetIntValue(21);
	
		mTotaltimescompletedthemission = PlayerPreFunction.GetIntValue(24);
		mTrunCountData.mAllGrape = PlayerPreFunction.GetIntValue(25);

		mGetPrizeCount = PlayerPreFunction.GetIntValue(26);
		// A new player starts with cInitGmoney (100) when key 27 is absent.
		mManData.mGmoney = PlayerPreFunction.GetIntValue (27 , cInitGmoney);
		sHaveBuyGmoney = PlayerPreFunction.GetIntValue (37 );
		
		mManData.mAddMoneyLastTtimeAy = PlayerPreFunction.getArrayValue(28);
		mManData.mTotalScoreAy = PlayerPreFunction.getArrayValue(29);
		// Rebuilds each long from its saved int array; the arrays are kept as well, so a later
		// save without a change writes the same data back.
		mManData.mAddMoneyLastTtime =  TypeChange.IntToLong(mManData.mAddMoneyLastTtimeAy);
		mManData.mTotalScore = TypeChange.IntToLong(mManData.mTotalScoreAy);

		mCumulativeScoreNotUndercutAy = PlayerPreFunction.getArrayValue(34);
		mCumulativeScoreNotUndercut = TypeChange.IntToLong(mCumulativeScoreNotUndercutAy);
		//成就
		for(int i = 0;i <MenuObjNameConst.mAchieveVariableNum;i++)
		{
			Achievement[i]=PlayerPreFunction.GetIntValue(MenuObjNameConst.mAchieveVariable+i.ToString(),0);
		}
		
		for(int i = 0;i<AchievementBool.Length;i++)
		{
			AchievementBool[i] = PlayerPreFunction.GetBitFromInt(Achievement.getAchieveAy(),OfflineAchieveConst.AchieveInt,i);
		}
		
		for(int i = 0 ;i<MenuObjNameConst.mCollectingVariableNum;i++)
		{
			Collection[i] = PlayerPreFunction.GetIntValue(MenuObjNameConst.mCollectingVariable+i.ToString(),0);
		}
		for(int i = 0 ;i<CollectionBool.Length;i++)
		{
			CollectionBool[i] = PlayerPreFunction.GetBitFromInt(Collection.getCollectionAy(),32,i);
		}
		mCumulativeScore = PlayerPreFunction.GetIntValue(30);
		mCumulativeAmountOfGiBo = PlayerPreFunction.GetIntValue(31);
		
		// 99 marks "no saved language". It is then replaced from the system language: Chinese
		// gives 0 and anything else gives 2.
		mPlayerLanguage = PlayerPreFunction.GetIntValue(32,99);

		
		if(mPlayerLanguage == 99)
		{
			SystemLanguage language = Application.systemLanguage;
			switch(language)
			{
			case SystemLanguage.Chinese:
				mPlayerLanguage = 0;
				break;
			default:
				mPlayerLanguage = 2;
				break;
			}
		}
		
		// For these build kinds the language is always 2, whatever was saved or detected.
		if(GSystemData.sDefineKind == eDefineKind.AndroidModeLite || GSystemData.sDefineKind == eDefineKind.IOSLite || GSystemData.sDefineKind == eDefineKind.AndComplet)
		{
			mPlayerLanguage = 2;
		}
		
		// The book page defaults to 1, and a stored 0 is also turned into 1, so the loaded page is
		// at least 1 unless a negative value was stored.
		mOfflineCollectingBookHighestPage = PlayerPreFunction.GetIntValue(33,1);
		if(mOfflineCollectingBookHighestPage == 0)//後來加的
		{
			mOfflineCollectingBookHighestPage = 1;
		}
		
		mHighSingleTotalStreak = PlayerPreFunction.GetIntValue(35);//後來加的
		
		// Unpacks the word built in SendAllDataToLocal: byte 0 is the free-time kind, byte 1 the
		// coin kind and byte 2 the purchase-limit kind.
		int productsKind = PlayerPreFunction.GetIntValue("Products_Kind",0);
		byte[] b = System.BitConverter.GetBytes(productsKind);
		sGetMoneyTimeKind = b[0];
		sGetCoinKind = b[1];
		sLimitCoinKind = b[2];

		//免費版強制開放功能
		if(GSystemData.sFreeProps)
		{
			sGetMoneyTimeKind = 1;
			sGetCoinKind = 5;
			sLimitCoinKind = 1;
		}

		sShowEducation = PlayerPreFunction.GetIntValue("sShowEducation",0);
		sAdPressFrequency = PlayerPreFunction.GetIntValue("sAdPressFrequency",0);

		sBiteSave = PlayerPreFunction.GetIntValue("sBiteSave",0);

		// Recovers the flag that SendAllDataToLocal stored at position 0 of sBiteSave.
		sMillionGibau = Mark.Is(sBiteSave,0);
	}
	
	/// <summary>
	/// Keeps the mission state in MisPrefs. It is loaded or seeded once, by the static constructor,
	/// on first use.
	/// </summary>
	public static class MisData
	{
		public static MisPlayerPrefsStruct MisPrefs;
		
		/// <summary>
		/// Runs once, before the first use of any MisData member, so MisPrefs is always filled
		/// before it is read.
		/// </summary>
		static MisData()
		{
			MisPrefs = new MisPlayerPrefsStruct();
			GetMisPrefsFile(ref MisPrefs);
		}
		
		public static MisPlayerPrefsStruct GetLink_MisPrefs()
		{
			return MisPrefs;
		}
		
		public static void SaveAll()
		{
			SaveAll_MisDataToFile(ref MisPrefs);
		}
		
		/// <summary>
		/// Saves only the progress values and the completion flag for one tier; the mission IDs,
		/// targets, rewards and refresh cost are written only by SaveAll. No PlayerPrefs.Save is
		/// called here.
		/// </summary>
		public static void Save_MisDataToFileByKind(eMisCheckKind kind)
		{
			switch(kind)
			{
			case eMisCheckKind.Eazy:
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_1_NowValue_Key, MisPrefs.EazySubMis_1.Now);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_2_NowValue_Key, MisPrefs.EazySubMis_2.Now);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.bEazyMisComplish_Key, MisPrefs.bEazyMisComplish);
				break;
			case eMisCheckKind.Normal:
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_1_NowValue_Key, MisPrefs.NormalSubMis_1.Now);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_2_NowValue_Key, MisPrefs.NormalSubMis_2.Now);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.bNormalMisComplish_Key, MisPrefs.bNormalMisComplish);
				break;
			case eMisCheckKind.Hard:
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardSubMis_1_NowValue_Key, MisPrefs.HardSubMis_1.Now);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.bHardMisComplish_Key, MisPrefs.bHardMisComplish);
				break;
			}
		}
		
		
		
		static void GetMisPrefsFile(ref MisPlayerPrefsStruct ST)
		{
			// -1 is the value returned when the first-run key is absent. Its presence afterwards
			// stops the missions from being seeded again, until DeleteAllLocalData removes it.
			int CheckFirstRun = PlayerPrefs.GetInt(MenuObjNameConst.Mis.CheckFirstRun_Key, -1);
			if(CheckFirstRun == -1)
			{
				// Seeds the missions, sets the marker and then writes the seeded state, so the
				// next launch takes the load branch and reads the same missions.
				GetMisLevel_1(ref ST);
				PlayerPrefs.SetInt(MenuObjNameConst.Mis.CheckFirstRun_Key, 1);
				SaveAll_MisDataToFile(ref ST);
			}
			else
			{
				GetAll_MisPrefsStructFromFile(ref ST);
			}
		}
		
		static void GetMisLevel_1(ref MisPlayerPrefsStruct ST)//第一次進來
		{
			// Swaps each slot with a random slot (Range with int bounds excludes 4, so indices are
			// 0–3), leaving a permutation of 0–3. The three tiers take its first three entries, so
			// each tier gets a different luck-object ID.
			int[] luckAy = new int[]{0,1,2,3};
			int tmp = 0;
			for(int i = 0 ;i<luckAy.Length;i++)
			{
				int num = UnityEngine.Random.Range(0,luckAy.Length);
				tmp = luckAy[i];
				luckAy[i] = luckAy[num];
				luckAy[num] = tmp;
			}
			
			// Every seeded sub-mission needs 1 and starts at 0, and each tier rewards one luck
			// object. ValueOnRefresh is not set here, so it keeps whatever value ST already held.
			ST.bEazyMisComplish	   				= 0;
			ST.EazySubMis_1.Var_ID				=11;
			ST.EazySubMis_1.Need				= 1;
			ST.EazySubMis_1.Now					= 0;
			
			ST.EazySubMis_2.Var_ID				=12;
			ST.EazySubMis_2.Need				= 1;
			ST.EazySubMis_2.Now					= 0;
			
			ST.EazyLuckObjID					=		luckAy[0];
			ST.EazyLuckObjGetNum				= 1;
			
			ST.bNormalMisComplish	   			= 0;
			ST.NormalSubMis_1.Var_ID			=25;
			ST.NormalSubMis_1.Need				= 1;
			ST.NormalSubMis_1.Now				= 0;
			
			ST.NormalSubMis_2.Var_ID			=10;
			ST.NormalSubMis_2.Need				= 1;
			ST.NormalSubMis_2.Now				= 0;
			
			ST.NormalLuckObjID					=		luckAy[1];
			ST.NormalLuckObjGetNum				= 1;
			
			ST.bHardMisComplish	   				= 0;
			ST.HardSubMis_1.Var_ID				= 9;
			ST.HardSubMis_1.Need				= 1;
			ST.HardSubMis_1.Now					= 0;
			
			ST.HardLuckObjID					=		luckAy[2];
			ST.HardLuckObjGetNum				= 1;
			
			// Starting cost of a mission refresh.
			ST.RefreshNeedGold					= 3;
		}
		
		/// <summary>
		/// Writes every field of all three tiers and the refresh cost, including ValueOnRefresh,
		/// which the per-tier save skips. No PlayerPrefs.Save is called here.
		/// </summary>
		static void SaveAll_MisDataToFile(ref MisPlayerPrefsStruct ST)
		{
			//簡單任務
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.bEazyMisComplish_Key					,ST.bEazyMisComplish);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_1_Mis_ID_Key					,ST.EazySubMis_1.Var_ID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_1_NeedValue_Key				,ST.EazySubMis_1.Need);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_1_NowValue_Key				,ST.EazySubMis_1.Now);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazyOnRefreshThisVarsValue_1_Key		,ST.EazySubMis_1.ValueOnRefresh);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_2_Mis_ID_Key					,ST.EazySubMis_2.Var_ID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_2_NeedValue_Key				,ST.EazySubMis_2.Need);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazySubMis_2_NowValue_Key				,ST.EazySubMis_2.Now);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazyOnRefreshThisVarsValue_2_Key		,ST.EazySubMis_2.ValueOnRefresh);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazyLuckObjID_Key						,ST.EazyLuckObjID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.EazyLuckObjGetNum_Key					,ST.EazyLuckObjGetNum);
			//一般任務
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.bNormalMisComplish_Key					,ST.bNormalMisComplish);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_1_Mis_ID_Key				,ST.NormalSubMis_1.Var_ID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_1_NeedValue_Key			,ST.NormalSubMis_1.Need);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_1_NowValue_Key				,ST.NormalSubMis_1.Now);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalOnRefreshThisVarsValue_1_Key		,ST.NormalSubMis_1.ValueOnRefresh);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_2_Mis_ID_Key				,ST.NormalSubMis_2.Var_ID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_2_NeedValue_Key			,ST.NormalSubMis_2.Need);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalSubMis_2_NowValue_Key				,ST.NormalSubMis_2.Now);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalOnRefreshThisVarsValue_2_Key		,ST.NormalSubMis_2.ValueOnRefresh);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalLuckObjID_Key						,ST.NormalLuckObjID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.NormalLuckObjGetNum_Key					,ST.NormalLuckObjGetNum);
			//困難任務
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.bHardMisComplish_Key					,ST.bHardMisComplish);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardSubMis_1_Mis_ID_Key					,ST.HardSubMis_1.Var_ID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardSubMis_1_NeedValue_Key				,ST.HardSubMis_1.Need);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardSubMis_1_NowValue_Key				,ST.HardSubMis_1.Now);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardOnRefreshThisVarsValue_1_Key		,ST.HardSubMis_1.ValueOnRefresh);
			
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardLuckObjID_Key						,ST.HardLuckObjID);
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.HardLuckObjGetNum_Key					,ST.HardLuckObjGetNum);
			
			PlayerPrefs.SetInt(MenuObjNameConst.Mis.RefreshNeedGold_Key						,ST.RefreshNeedGold);
		}
		
		/// <summary>
		/// Missing keys fall back to 0, except EazySubMis_1.Need, which falls back to 1.
		/// </summary>
		static void GetAll_MisPrefsStructFromFile(ref MisPlayerPrefsStruct ST)
		{
			//簡單任務
			ST.bEazyMisComplish					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.bEazyMisComplish_Key					,0);
			ST.EazySubMis_1.Var_ID				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_1_Mis_ID_Key				,0);
			ST.EazySubMis_1.Need				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_1_NeedValue_Key			,1);
			ST.EazySubMis_1.Now					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_1_NowValue_Key				,0);
			ST.EazySubMis_1.ValueOnRefresh		= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazyOnRefreshThisVarsValue_1_Key		,0);
			ST.EazySubMis_2.Var_ID				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_2_Mis_ID_Key				,0);
			ST.EazySubMis_2.Need				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_2_NeedValue_Key			,0);
			ST.EazySubMis_2.Now					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_2_NowValue_Key				,0);
			ST.EazySubMis_2.ValueOnRefresh		= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazyOnRefreshThisVarsValue_2_Key		,0);
			ST.EazyLuckObjID					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazyLuckObjID_Key						,0);
			ST.EazyLuckObjGetNum				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazyLuckObjGetNum_Key					,0);
			//一般任務
			ST.bNormalMisComplish	   			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.bNormalMisComplish_Key				,0);
			ST.NormalSubMis_1.Var_ID   			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_1_Mis_ID_Key				,0);
			ST.NormalSubMis_1.Need     			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_1_NeedValue_Key			,0);
			ST.NormalSubMis_1.Now      			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_1_NowValue_Key			,0);
			ST.NormalSubMis_1.ValueOnRefresh   	= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalOnRefreshThisVarsValue_1_Key	,0);
			ST.NormalSubMis_2.Var_ID   			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_2_Mis_ID_Key				,0);
			ST.NormalSubMis_2.Need     			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_2_NeedValue_Key			,0);
			ST.NormalSubMis_2.Now      			= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalSubMis_2_NowValue_Key			,0);
			ST.NormalSubMis_2.ValueOnRefresh   	= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalOnRefreshThisVarsValue_2_Key	,0);
			ST.NormalLuckObjID     				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalLuckObjID_Key					,0);
			ST.NormalLuckObjGetNum 				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.NormalLuckObjGetNum_Key				,0);
			//困難任務
			ST.bHardMisComplish					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.bHardMisComplish_Key				,0);
			ST.HardSubMis_1.Var_ID				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardSubMis_1_Mis_ID_Key				,0);
			ST.HardSubMis_1.Need				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardSubMis_1_NeedValue_Key			,0);
			ST.HardSubMis_1.Now					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardSubMis_1_NowValue_Key				,0);
			ST.HardSubMis_1.ValueOnRefresh		= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardOnRefreshThisVarsValue_1_Key		,0);
			ST.HardLuckObjID					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardLuckObjID_Key						,0);
			ST.HardLuckObjGetNum				= PlayerPrefs.GetInt(MenuObjNameConst.Mis.HardLuckObjGetNum_Key					,0);
			
			ST.RefreshNeedGold					= PlayerPrefs.GetInt(MenuObjNameConst.Mis.RefreshNeedGold_Key					,0);
		}
	}
}
