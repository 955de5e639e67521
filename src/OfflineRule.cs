/*
 * Offline slot-machine rules for a 3×3 grid of fruit symbols stored row-major as cells 0–8.
 * Weighted random draws pick the coin kind, the prize and the grid contents, and scoring and
 * light-marking routines then read the grid back. Start must run first, because it fills every
 * probability and lookup table that the Rand methods read from the byte assets under
 * mSystem.mBox.DataBox. GetCoinModeChange advances two counters and coin modes each round,
 * RandPrize turns the resulting coin kind into a prize, and RandRateFruitKind, RandAnyBar or
 * RandAny7 supply cell arrays. GetLinkLineScore totals a grid's payout, while
 * GetLineAndGirdLightMark shares per-call fields with its helpers to collect lit lines, lit cell
 * frames and a sound level.
 */
using UnityEngine;

public class OfflineRule : MonoBehaviour 
{
	/// <summary>
	/// Numbering starts at 1, so a cell value of 0 matches no case in the scoring and lighting
	/// switches. Flower through Diamond have the same numbers as the matching ePrizeKind members.
	/// </summary>
	public enum eFruitKind
	{
		Flower = 1,
		Orange,
		Grapes,
		Watermelon,
		Clock,
		Bar1,
		Bar2,
		Bar3,
		Red7,
		Blue7,
		Diamond,
	}
	
	/// <summary>
	/// Values 0–7 are the eight three-cell lines. Frame1–Frame9 (8–16) are per-cell frames
	/// addressed as cell index + Frame1, so cell 4 maps to Frame5.
	/// </summary>
	public enum eLineID
	{
		HLine1 = 0,
		HLine2,
		HLine3,
		VLine1,
		VLine2,
		VLine3,
		LTLine,
		RTLine,
		
		Frame1,
		Frame2,
		Frame3,
		
		Frame4,
		Frame5,
		Frame6,
		
		Frame7,
		Frame8,
		Frame9
	}
	
	/// <summary>
	/// Flower(1) through Diamond(11) line up with eFruitKind. RandBigAllPrize (+1) and
	/// GetBigPrizeRate (-1) rely on this to convert between big-prize table indices and kinds.
	/// </summary>
	public enum ePrizeKind
	{
		Line = 0,
		Flower,
		Orange,
		Grapes,
		Watermelon,
		Clock,
		Bar1,
		Bar2,
		Bar3,
		Red7,
		Blue7,
		Diamond,
		AnyBar,
		Any7,
		
		No,
	}
	
	/// <summary>
	/// The numeric values also index mGiBauOKDataAy, so Color7 reads entry 1.
	/// </summary>
	public enum eCoinKind
	{
		Normal = 0,
		Color7,
		ColorBar,
	}
	
	/// <summary>
	/// Each value indexes a row of mCoinApperDataAy. That row holds the weights for picking the
	/// next mode.
	/// </summary>
	public enum eCoinMode 
	{
		Lv1 = 0,
		Lv2,
		Lv3,
		Lv4,
	}
	
	public OfflineSystem mSystem;
	
	private CoinAppearDataPack[] mCoinApperDataAy;
	private ColorBarDataPack mColorBarData;
	private Color7DataPack mColor7Data;
	private PrizeModeDataPack mPrizeModeData;
	private BigPrizeRandDataAyPack mBigPrizeData;
	private byte[] mGiBauOKDataAy;
	private float[] mAddPowerDataAy;
	private TurnInRandDataPack[][] mTurnInDataAy;
	private GiBauContinueDataPack[] mGiBauContinueDataAy;
	private FruitRandDataPack mFruitRandData;
	private RateDataPack[] mSmallPrizeRateDataAy;
	
	/// <summary>
	/// Holds -1 before any 7 has been seen in the current lighting pass, then the cell of the first
	/// 7, then -2 once the first pair has been lit.
	/// </summary>
	private int mFirst7Index;
	/// <summary>
	/// Two slots that hold the first two diamond cells, with the same -1/-2 convention as
	/// mFirst7Index. Allocated in Start.
	/// </summary>
	private int[] mFirstDiaIndexAy;
	/// <summary>
	/// Indexed by 7-count minus 2, so these 8 entries cover 2 to 9 matching 7s.
	/// </summary>
	private int[] cRed7CountScoreAy = new int[] {2,4,8,20,50,100,150,500};
	private int[] cBlue7CountScoreAy = new int[] {3,6,12,30,70,140,200,700};
	
	private bool mIsAllFruit;
	/// <summary>
	/// Highest sound level found during a lighting pass: 0 none, 1 Bar3, 2 Red7, 3 Blue7.
	/// </summary>
	private byte mSoundKind;
	
	/// <summary>
	/// Three-cell scratch buffer reused by every GetLinkLineScore2 call, so line checks must not
	/// overlap.
	/// </summary>
	private byte[] mCheckTmpKindAy;
	private byte mCheckFruitCount;
	private byte mCheck7Count;
	private byte mCheckDimaCount;
	private byte[] mCheckMarkAy;
	
	void Start () 
	{
		// Every table is loaded here. Any Rand or Get method called before Start has run would
		// read unfilled fields.
		OfflineData.ReadCoinAppear(mSystem.mBox.DataBox.mCoinAppear.bytes,ref mCoinApperDataAy);
		OfflineData.ReadColorBarRand(mSystem.mBox.DataBox.mColorBarRand.bytes,ref mColorBarData);
		OfflineData.ReadColor7Ran(mSystem.mBox.DataBox.mColor7Rand.bytes,ref mColor7Data);
		OfflineData.ReadPrizeModeRand(mSystem.mBox.DataBox.mPrizeModeRand.bytes,ref mPrizeModeData);
		OfflineData.ReadBigPrizeRand(mSystem.mBox.DataBox.mBigPrizeRand.bytes,ref mBigPrizeData);
		OfflineData.ReadGiBauOKRand(mSystem.mBox.DataBox.mGiBauOKRand.bytes,ref mGiBauOKDataAy);
		OfflineData.ReadAddPower(mSystem.mBox.DataBox.mAddPower.bytes,ref mAddPowerDataAy);
		OfflineData.ReadTurnIn(mSystem.mBox.DataBox.mTurnIn.bytes,ref mTurnInDataAy);
		OfflineData.ReadGiBauContinueRand(mSystem.mBox.DataBox.mGiBauContinueRand.bytes,ref mGiBauContinueDataAy);
		OfflineData.ReadFruitRandData(mSystem.mBox.DataBox.mSlotRandom_S.bytes,ref mFruitRandData);
		OfflineData.ReadSmallPrizeRateData(mSystem.mBox.DataBox.mSlot2Rate.bytes,ref mSmallPrizeRateDataAy);
		
		// Both arrays are allocated here rather than at declaration, so lighting and scoring also
		// depend on Start having run.
		mFirstDiaIndexAy = new int[2];
		mCheckTmpKindAy = new byte[3];
	}
	
	void Update () {
	
	}
	
	#region Rand
	/// <summary>
	/// Weighted pick over float weights. The roll lies between 0 and the weight sum (Unity's float
	/// Random.Range includes the max), and weights are subtracted until the roll reaches 0 or
	/// below. With weights {1,3}, a roll of 2.5 becomes 1.5 and then -1.5, giving index 1. If
	/// rounding leaves the roll above 0 after the last weight, index 0 is returned.
	/// </summary>
	private int RandValue(float[] ValueAy)
	{
		int ValueAyLen = ValueAy.Length;
		float TotalValue = 0;
		
		for (int i=0;i<ValueAyLen;i++)
		{
			TotalValue += ValueAy[i];
		}
		
		float RandValue = Random.Range(0,TotalValue);
		
		for (int i=0;i<ValueAyLen;i++)
		{
			RandValue -= ValueAy[i];
			if (RandValue<=0)
			{
				return i;
			}
		}
		
		return 0;
	}
		
	/// <summary>
	/// Integer weighted pick. The int Random.Range excludes its max, so the +1 makes MaxRange
	/// reachable. With weights {3,2} and MaxRange 5, rolls 0–3 give index 0 and rolls 4–5 give
	/// index 1. A roll above the weight sum falls through to index 0.
	/// </summary>
	private int RandValue(byte[] ValueAy,int MaxRange)
	{
		int ValueAyLen = ValueAy.Length;
		int RandValue = Random.Range(0,MaxRange+1);
		
		for (int i=0;i<ValueAyLen;i++)
		{
			RandValue -= ValueAy[i];
			if (RandValue<=0)
			{
				return i;
			}
		}
		
		return 0;
	}
	
	/// <summary>
	/// Same subtraction walk as the byte overload. The weight column is chosen by IsGiBau:
	/// GiBauProbability (truncated to int) or Probability.
	/// </summary>
	private int RandValue(BigPrizeRandDataPack[] ValueAy,int MaxRange,bool IsGiBau)
	{
		int ValueAyLen = ValueAy.Length;
		int RandValue = Random.Range(0,MaxRange+1);
		
		if (IsGiBau)
		{
			for (int i=0;i<ValueAyLen;i++)
			{
				RandValue -= (int)ValueAy[i].GiBauProbability;
				if (RandValue<=0)
				{
					return i;
				}
			}			
		}
		else
		{
			for (int i=0;i<ValueAyLen;i++)
			{
				RandValue -= ValueAy[i].Probability;
				if (RandValue<=0)
				{
					return i;
				}
			}
		}
		
		return 0;
	}
	
	#endregion
	
	#region 大獎連線模式切換
	
	private void RandCoinMode(ref eCoinMode NowMode)
	{
		// The row for the current mode supplies the weights, and the picked index becomes the new
		// mode. Each table row therefore needs no more than four weights to stay within Lv1–Lv4.
		NowMode = (eCoinMode)RandValue(mCoinApperDataAy[(int)NowMode].ChangeValueAy,mCoinApperDataAy[(int)NowMode].MaxRange);
	}
	#endregion
	
	#region 是否中大獎Rand
	
	private ePrizeKind RandColorBarPrize()
	{
		// Indices 0–2 map to Bar1–Bar3. Any other index falls back to Bar1.
		switch (RandValue(mColorBarData.RangAy,mColorBarData.MaxRange))
		{
		case 0:
		{
			return ePrizeKind.Bar1;
		}
		case 1:
		{
			return ePrizeKind.Bar2;
		}
		case 2:
		{
			return ePrizeKind.Bar3;
		}
		}
		
		return ePrizeKind.Bar1;
	}
	
	private ePrizeKind RandColor7Prize()
	{
		switch (RandValue(mColor7Data.RangAy,mColor7Data.MaxRange))
		{
		case 0:
		{
			return ePrizeKind.Red7;
		}
		case 1:
		{
			return ePrizeKind.Blue7;
		}
		}
		
		return ePrizeKind.Red7;
	}
	
	private ePrizeKind RandNormalPrize()
	{
		// Index 0 draws a specific big prize. Index 1, or anything else, gives a plain Line prize.
		switch (RandValue(mPrizeModeData.RangAy,mPrizeModeData.MaxRange))
		{
		case 0:
		{
			return RandBigAllPrize();
		}
		case 1:
		{
			return ePrizeKind.Line;
		}
		}
		
		return ePrizeKind.Line;
	}
	
	private ePrizeKind RandBigAllPrize()
	{
		// DataAy[0] corresponds to Flower, so the +1 turns table order into ePrizeKind. Index 8,
		// for example, gives Red7(9).
		return (ePrizeKind)(RandValue(mBigPrizeData.DataAy,mBigPrizeData.MaxRange,false)+1);
	}
	
	public ePrizeKind RandGiBauAllPrize()
	{
		// Uses the GiBau weights and range. Indices map in ePrizeKind order, and any index without
		// a case returns Flower.
		switch (RandValue(mBigPrizeData.DataAy,mBigPrizeData.MaxRangeGiBau,true))
		{
		case 0:
		{
			return ePrizeKind.Flower;
		}
		case 1:
		{
			return ePrizeKind.Orange;
		}
		case 2:
		{
			return ePrizeKind.Grapes;
		}
		case 3:
		{
			return ePrizeKind.Watermelon;
		}
		case 4:
		{
			return ePrizeKind.Clock;
		}
		case 5:
		{
			return ePrizeKind.Bar1;
		}
		case 6:
		{
			return ePrizeKind.Bar2;
		}
		case 7:
		{
			return ePrizeKind.Bar3;
		}
		case 8:
		{
			return ePrizeKind.Red7;
		}
		case 9:
		{
			return ePrizeKind.Blue7;
		}
		case 11:
		{
			return ePrizeKind.AnyBar;
		}
		case 12:
		{
			return ePrizeKind.Any7;
		}
		}
		
		return ePrizeKind.Flower;
	}
	
	public bool RandIsColorBarGiBau()
	{		
		// The roll covers 0–100 inclusive, so a stored value of 30 passes on 31 of 101 outcomes.
		// This reads entry 0 of the table.
		return (Random.Range(0,101) <= mGiBauOKDataAy[0]);
	}
	
	public bool RandIsColor7GiBau()
	{
		return (Random.Range(0,101) <= mGiBauOKDataAy[(int)eCoinKind.Color7]);
	}
	
	#endregion
	
	#region 嬉八牌連續Rand
	
	/// <summary>
	/// ContinueNum is advanced on every call. The first call always returns 0, and once the counter
	/// reaches the table length the result is 2. Otherwise a 0–100 roll is compared with the row
	/// for the previous count. For example, on the second call row 1 is used, and if its Bar1 is
	/// 40, rolls 0–40 return 0 and higher rolls return 1. Kinds other than the three bars and two
	/// 7s return 2.
	/// </summary>
	public int RandGiBauContinue(ePrizeKind Kind,ref int ContinueNum)
	{
		ContinueNum += 1;
		
		if (ContinueNum==1)
		{
			return 0;
		}
		
		if (ContinueNum>=mGiBauContinueDataAy.Length)
		{
			return 2;
		}
		
		float RandValue = Random.Range(0,101);
		switch (Kind)
		{
		case ePrizeKind.Bar1:
		{
			if (RandValue - mGiBauContinueDataAy[ContinueNum-1].Bar1<=0)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		case ePrizeKind.Bar2:
		{
			if (RandValue - mGiBauContinueDataAy[ContinueNum-1].Bar2<=0)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		case ePrizeKind.Bar3:
		{
			if (RandValue - mGiBauContinueDataAy[ContinueNum-1].Bar3<=0)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		case ePrizeKind.Red7:
		{
			if (RandValue - mGiBauContinueDataAy[ContinueNum-1].Red7<=0)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		case ePrizeKind.Blue7:
		{
			if (RandValue - mGiBauContinueDataAy[ContinueNum-1].Blue7<=0)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}
		}
		
		return 2;
	}
	#endregion
	
	#region 決定一般模式的模式切換及值	
	
	public void GetCoinModeCheckValue (ref int Check7Count,ref int CheckBarCount)
	{
		// Random.Range on ints excludes the max, so the thresholds fall in 38–41 and 6–9.
		Check7Count = Random.Range(38,42);
		CheckBarCount = Random.Range(6,10);
	}
	
	/// <summary>
	/// Each call either advances the 7 counter or, once it equals its threshold, resets it, draws a
	/// new threshold and re-rolls the 7 mode. A Color7 coin is produced only if the mode was Lv4
	/// before that re-roll. With a threshold of 40 and the counter at 0, the 41st call triggers.
	/// The bar counter follows the same rules but is skipped on a call that produced Color7, so the
	/// 7 side takes precedence.
	/// </summary>
	public eCoinKind GetCoinModeChange(ref int Add7Count,ref int Check7Count,ref eCoinMode Now7Mode,ref int AddBarCount,ref int CheckBarCount,ref eCoinMode NowBarMode)
	{		
		eCoinKind IsBarCoin = eCoinKind.Normal;
			
		//綠
		if (Add7Count==Check7Count)
		{
			if (Now7Mode==eCoinMode.Lv4)
			{
				IsBarCoin = eCoinKind.Color7;
			}
			Add7Count = 0;
			Check7Count = Random.Range(38,42);
			RandCoinMode(ref Now7Mode);
		}
		else
		{
			Add7Count += 1;
		}
		
		//藍
		if (IsBarCoin==eCoinKind.Normal) //沒有綠的獎出現
		{
			if (AddBarCount==CheckBarCount)
			{
				if (NowBarMode==eCoinMode.Lv4)
				{
					IsBarCoin = eCoinKind.ColorBar;
				}
				AddBarCount = 0;
				CheckBarCount = Random.Range(6,10);
				RandCoinMode(ref NowBarMode);
			}
			else
			{
				AddBarCount += 1;
			}
		}
		
		return IsBarCoin;		
	}
	
	#endregion
	
	#region 決定這局的獎項
	
	/// <summary>
	/// Normal, Color7 and ColorBar each use their own weight table. An undefined coin value gives
	/// Line.
	/// </summary>
	public ePrizeKind RandPrize(eCoinKind Coin)
	{
		switch (Coin)
		{
		case eCoinKind.Normal:
		{
			return RandNormalPrize();
		}
		case eCoinKind.Color7:
		{
			return RandColor7Prize();
		}
		case eCoinKind.ColorBar:
		{
			return RandColorBarPrize();
		}
		}
		
		return ePrizeKind.Line;
	}
	
	public ePrizeKind RandBigPrize()
	{
		// An even 50/50 split between a 7 prize and a bar prize.
		if (Random.Range(0,2)==0)
		{
			return RandColor7Prize();
		}
		else
		{
			return RandColorBarPrize();
		}
	}
	#endregion
	
	#region 連線獎
	
	public byte[] RandLinePrize()
	{
		byte[] FruitAy = new byte[CommonConst.mMaxWhellNum];
				
		return FruitAy;
		
	}
	
	/// <summary>
	/// Each cell gets Bar1–Bar3, with +1 because the int max is excluded. Cells 0 and 8 are then
	/// forced apart by stepping cell 8 to the next bar kind, so the 0-4-8 diagonal can never hold
	/// one bar kind three times. This needs mMaxWhellNum of at least 9.
	/// </summary>
	public byte[] RandAnyBar()
	{
		byte[] FruitAy = new byte[CommonConst.mMaxWhellNum];
		
		for (int i=0;i<CommonConst.mMaxWhellNum;i++)
		{
			FruitAy[i] = (byte)Random.Range((int)eFruitKind.Bar1,(int)eFruitKind.Bar3+1);
		}
		
		if (FruitAy[0]==FruitAy[8])
		{
			if (FruitAy[0]==(int)eFruitKind.Bar1)
			{
				FruitAy[8] = (int)eFruitKind.Bar2;
			}
			else if (FruitAy[0]==(int)eFruitKind.Bar2)
			{
				FruitAy[8] = (int)eFruitKind.Bar3;
			}
			else
			{
				FruitAy[8] = (int)eFruitKind.Bar1;
			}
		}
		
		return FruitAy;
	}
	
	/// <summary>
	/// Cells are filled with Red7 or Blue7, and cell 8 is flipped to the other 7 if it matches cell
	/// 0, so the 0-4-8 diagonal is never a single colour.
	/// </summary>
	public byte[] RandAny7()
	{
		byte[] FruitAy = new byte[CommonConst.mMaxWhellNum];
		
		for (int i=0;i<CommonConst.mMaxWhellNum;i++)
		{
			FruitAy[i] = (byte)Random.Range((int)eFruitKind.Red7,(int)eFruitKind.Blue7+1);
		}
		
		if (FruitAy[0]==FruitAy[8])
		{
			if (FruitAy[0]==(int)eFruitKind.Red7)
			{
				FruitAy[8] = (int)eFruitKind.Blue7;
			}
			else
			{
				FruitAy[8] = (int)eFruitKind.Red7;
			}
		}
		
		return FruitAy;
	}
	
	/// <summary>
	/// Red7 and Blue7 prizes are paid by count anywhere on the grid. Every other kind is paid by
	/// summing the eight three-cell lines plus the all-fruit bonus.
	/// </summary>
	public int GetLinkLineScore(ePrizeKind Kind,byte[] FruitKindAy)
	{
		int Psize = 0;
		
		if (Kind==ePrizeKind.Red7)
		{
			return GetRed7CountScore(FruitKindAy);
		}
		else if (Kind==ePrizeKind.Blue7)
		{
			return GetBlue7CountScore(FruitKindAy);
		}
		
		Psize += GetLinkLineScore2(FruitKindAy,0,1,2); //橫列
		Psize += GetLinkLineScore2(FruitKindAy,3,4,5); //橫列
		Psize += GetLinkLineScore2(FruitKindAy,6,7,8); //橫列
		Psize += GetLinkLineScore2(FruitKindAy,0,3,6); //直行		
		Psize += GetLinkLineScore2(FruitKindAy,1,4,7); //直行
		Psize += GetLinkLineScore2(FruitKindAy,2,5,8); //直行
		Psize += GetLinkLineScore2(FruitKindAy,0,4,8); //左斜線
		Psize += GetLinkLineScore2(FruitKindAy,6,4,2); //右斜線		
		Psize += GetFruitAllScore(FruitKindAy); //全格都是水果類		
		
		return Psize;	
		
	}
	
	private int GetRed7CountScore(byte[] FruitKindAy)
	{
		int Count1 = 0;
		int FruitCount = FruitKindAy.Length;
		for (int i=0;i<FruitCount;i++)
		{
			if (FruitKindAy[i]==(int)eFruitKind.Red7)
			{
				Count1 += 1;
			}
		}
		
		if (Count1>=2)
		{
			// Pays count × table entry. For example, 3 red sevens give 3 × 4 = 12 and 9 give 9 ×
			// 500 = 4500, while 0 or 1 pays nothing.
			return Count1*cRed7CountScoreAy[Count1-2];
		}
		
		return 0;
	}
	
	private int GetBlue7CountScore(byte[] FruitKindAy)
	{
		int Count1 = 0;
		int FruitCount = FruitKindAy.Length;
		for (int i=0;i<FruitCount;i++)
		{
			if (FruitKindAy[i]==(int)eFruitKind.Blue7)
			{
				Count1 += 1;
			}
		}
		
		if (Count1>=2)
		{
			return Count1*cBlue7CountScoreAy[Count1-2];
		}
		return 0;
	}
	
	/// <summary>
	/// Pays 120 only if every cell is Flower, Orange, Grapes or Watermelon (values 1–4). A single
	/// Clock or higher cancels the bonus.
	/// </summary>
	private int GetFruitAllScore(byte[] FruitKindAy)
	{
		int FruitCount = FruitKindAy.Length;
		for (int i=0;i<FruitCount;i++)
		{
			if (FruitKindAy[i]<(int)eFruitKind.Flower || (FruitKindAy[i]>(int)eFruitKind.Watermelon))
			{
				return 0;
			}
		}
		
		return 120;		
	}
	
	private int GetLinkLineScore2(byte[] FruitKindAy,int Index1,int Index2,int Index3)
	{
		// The three cells are copied into the shared buffer so GetLinkLineScore3 can check any
		// line shape by positions 0–2.
		mCheckTmpKindAy[0] = FruitKindAy[Index1];
		mCheckTmpKindAy[1] = FruitKindAy[Index2];
		mCheckTmpKindAy[2] = FruitKindAy[Index3];
		
		return GetLinkLineScore3(mCheckTmpKindAy);
	}
	
	/// <summary>
	/// Scoring depends on the line's first cell. A lone leading Flower pays 2, two leading Flowers
	/// pay 5 and three pay 10. The other fruits pay 14/16/18/20 only for three alike. A bar first
	/// pays 30/50/100 for three identical bars and 10 for a mix of bars. Any other first cell,
	/// including 7s and Diamond, pays 0 here.
	/// </summary>
	private int GetLinkLineScore3(byte[] FruitKindAy)
	{
		int KindID = -1;
		
		switch ((eFruitKind)FruitKindAy[0])
		{
		case eFruitKind.Flower:
		{	
			KindID = 2;
			if (FruitKindAy[0]==FruitKindAy[1])
			{
				KindID = 5;
				if (FruitKindAy[0]==FruitKindAy[2])
				{
					KindID = 10;
				}
			}			
			
			return KindID;
		}
		case eFruitKind.Orange:
		{
			if (CheckLineNormal(FruitKindAy))
			{
				return 14;
			}
			break;
		}
		case eFruitKind.Grapes:
		{
			if (CheckLineNormal(FruitKindAy))
			{
				return 16;
			}
			break;
		}
		case eFruitKind.Watermelon:
		{
			if (CheckLineNormal(FruitKindAy))
			{
				return 18;
			}
			break;
		}
		case eFruitKind.Clock:
		{
			if (CheckLineNormal(FruitKindAy))
			{
				return 20;
			}
			break;
		}
		case eFruitKind.Bar1:
		{
			KindID = CheckLineBar(FruitKindAy);
			if (KindID==1)
			{
				return 30;
			}
			else if (KindID==2)
			{
				return 10;
			}
			break;
		}
		case eFruitKind.Bar2:
		{
			KindID = CheckLineBar(FruitKindAy);
			if (KindID==1)
			{
				return 50;
			}
			else if (KindID==2)
			{
				return 10;
			}
			break;
		}
		case eFruitKind.Bar3:
		{
			KindID = CheckLineBar(FruitKindAy);
			if (KindID==1)
			{
				return 100;
			}
			else if (KindID==2)
			{
				return 10;
			}
			break;
		}
		}
		
		return 0;
	}
	
	private bool CheckLineNormal(byte[] FruitKindAy)
	{
		if (FruitKindAy[0]!=FruitKindAy[1])
		{
			return false;
		}
		else if (FruitKindAy[0]!=FruitKindAy[2])
		{
			return false;
		}
		
		return true;
	}
	
	/// <summary>
	/// Returns 1 if all three cells match and 2 if cells 1 and 2 are both bars. Cell 0 is not
	/// tested here, because callers only reach this with a bar already in cell 0.
	/// </summary>
	private int CheckLineBar(byte[] FruitKindAy)
	{
		if (CheckLineNormal(FruitKindAy))
		{
			return 1;
		}
		
		for (int i=1;i<3;i++)
		{
			if (FruitKindAy[i]<(int)eFruitKind.Bar1 || FruitKindAy[i]>(int)eFruitKind.Bar3)
			{
				return 0;
			}
		}

		return 2;
	}
	
	/// <summary>
	/// Same contract as CheckLineBar, applied to Red7/Blue7.
	/// </summary>
	private int CheckLine7(byte[] FruitKindAy)
	{
		if (CheckLineNormal(FruitKindAy))
		{
			return 1;
		}
		
		for (int i=1;i<3;i++)
		{
			if (FruitKindAy[i]<(int)eFruitKind.Red7 || FruitKindAy[i]>(int)eFruitKind.Blue7)
			{
				return 0;
			}
		}
		
		return 2;
	}
	#endregion
	
	#region 燈號取得
		
	public byte[] GetLineAndGirdLightMark(byte[] FruitKindAy,ref byte SoundKind)
	{
		// Per-call state is reset first, because the helpers below accumulate into these fields
		// while walking the cells.
		byte[] MarkAy = new byte[3];
		mFirst7Index = -1;
		mFirstDiaIndexAy[0] = -1;
		mFirstDiaIndexAy[1] = -1;
		mSoundKind = 0;
		mIsAllFruit = true;
		
		for (int i=0;i<CommonConst.mMaxWhellNum;i++)
		{
			GetLineAndgirdLightMark2(FruitKindAy,i,ref MarkAy);
		}
		
		// Frames for all nine cells light only when no cell held a bar, 7 or diamond.
		if (mIsAllFruit)
		{
			CheckGirdLight_Fruit(ref MarkAy);
		}
		
		SoundKind = mSoundKind;
		
		return MarkAy;
	}
	
	/// <summary>
	/// Line walks start only from cells 0, 1, 2, 3 and 6 (the top row and left column), because
	/// every one of the eight lines begins at one of them. Cells 4, 5, 7 and 8 are reached only
	/// through recursion with a real BeforeID, which keeps FruitKindAy[BeforeID] in range.
	/// </summary>
	private void GetLineAndgirdLightMark2(byte[] FruitKindAy,int GirdID,ref byte[] MarkAy)
	{
		byte IsLineAll = 0;
		
		switch ((eFruitKind)FruitKindAy[GirdID])
		{
		case eFruitKind.Flower:
		{
			if ((GirdID>=0 && GirdID<=3) || GirdID==6)
			{
				// A single Flower already pays, so every line through the start cell lights
				// without looking at the other cells.
				GetLineAndgirdLightMark_Flower(FruitKindAy,GirdID,ref MarkAy);
			}
			break;
		}
		case eFruitKind.Orange://一般線
		case eFruitKind.Grapes://一般線
		case eFruitKind.Watermelon://一般線
		case eFruitKind.Clock://一般線
		{
			if ((GirdID>=0 && GirdID<=3) || GirdID==6)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,-1,GirdID,ref MarkAy);
			}
			break;
		}
		case eFruitKind.Bar1:
		case eFruitKind.Bar2:
		case eFruitKind.Bar3:
		{
			mIsAllFruit = false;
			if ((GirdID>=0 && GirdID<=3) || GirdID==6)
			{
				// IsLineAll starts at 0 and counts exact repeats along the walk. The line itself
				// only needs cells that pass IsBar.
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,-1,GirdID,new DelegateFun.ReturnBoolInByte(IsBar),ref MarkAy,IsLineAll);
			}
			break;
		}
		case eFruitKind.Red7:
		case eFruitKind.Blue7:
		{
			mIsAllFruit = false;
			IsLineAll = 0;
			if ((GirdID>=0 && GirdID<=3) || GirdID==6)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,-1,GirdID,new DelegateFun.ReturnBoolInByte(Is7),ref MarkAy,IsLineAll);
			}
			
			// 7s light their frames independently of lines, in pairs. See CheckGirdLight.
			CheckGirdLight(ref mFirst7Index,GirdID,ref MarkAy);
			break;
		}
		case eFruitKind.Diamond:
		{
			mIsAllFruit = false;
			IsLineAll = 0;
			if ((GirdID>=0 && GirdID<=3) || GirdID==6)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,-1,GirdID,new DelegateFun.ReturnBoolInByte(IsDiamond),ref MarkAy,IsLineAll);
			}
			
			CheckGirdLight(ref mFirstDiaIndexAy,GirdID,ref MarkAy);
			break;
		}
		}
	}
	
	/// <summary>
	/// Lights each line that starts at this cell, in the same directions the walkers follow: 0 →
	/// H1/V1/LT, 1 → V2, 2 → V3, 3 → H2 and 6 → H3/RT.
	/// </summary>
	private void GetLineAndgirdLightMark_Flower(byte[] FruitKindAy,int GirdID,ref byte[] MarkAy)
	{
		switch (GirdID)
		{
		case 0:
		{
			Mark.Is(ref MarkAy,(int)eLineID.HLine1,true);
			Mark.Is(ref MarkAy,(int)eLineID.VLine1,true);
			Mark.Is(ref MarkAy,(int)eLineID.LTLine,true);
			
			break;
		}
		case 1:
		{
			Mark.Is(ref MarkAy,(int)eLineID.VLine2,true);
			break;
		}
		case 2:
		{
			Mark.Is(ref MarkAy,(int)eLineID.VLine3,true);
			break;
		}
		case 3:
		{
			
			Mark.Is(ref MarkAy,(int)eLineID.HLine2,true);
			break;
		}
		case 6:
		{
			Mark.Is(ref MarkAy,(int)eLineID.HLine3,true);
			
			Mark.Is(ref MarkAy,(int)eLineID.RTLine,true);
			break;
		}
		}
	}
	
	/// <summary>
	/// Recursive walk in which BeforeID is the previous cell (-1 at the start). Each step continues
	/// only while the cell equals the previous one, so a line lights only when all three cells are
	/// equal. For example, start 0 → 1 → 2 lights HLine1 for Orange/Orange/Orange, and start 6 → 4
	/// → 2 lights RTLine.
	/// </summary>
	private void GetLineAndgirdLightMark_Common(byte[] FruitKindAy,int BeforeID,int GirdID,ref byte[] MarkAy)
	{
		switch (GirdID)
		{
		case 0:
		{
			GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,1,ref MarkAy);
			GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,3,ref MarkAy);
			GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,4,ref MarkAy);
			break;
		}
		case 1:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,4,ref MarkAy);
			}
			else if (BeforeID==0)
			{
				if (FruitKindAy[BeforeID]==FruitKindAy[GirdID])
				{
					GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,2,ref MarkAy);
				}
			}
			break;
		}
		case 2:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,5,ref MarkAy);
			}
			else if (BeforeID==1)
			{
				if (FruitKindAy[BeforeID]==FruitKindAy[GirdID])
				{
					Mark.Is(ref MarkAy,(int)eLineID.HLine1,true);
				}
			}
			else if (BeforeID==4)
			{
				if (FruitKindAy[BeforeID]==FruitKindAy[GirdID])
				{
					Mark.Is(ref MarkAy,(int)eLineID.RTLine,true);
				}
			}
			break;
		}
		case 3:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,4,ref MarkAy);
			}
			else if (BeforeID==0)
			{
				if (FruitKindAy[BeforeID]==FruitKindAy[GirdID])
				{
					GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,6,ref MarkAy);
				}
			}
			break;
		}
		case 4:
		{
			// Cells 4, 5, 7 and 8 are never start cells, so a mismatch with the previous cell ends
			// the walk here.
			if (FruitKindAy[BeforeID]!=FruitKindAy[GirdID])
			{
				return;
			}
			if (BeforeID==0)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,8,ref MarkAy);
			}
			else if (BeforeID==1)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,7,ref MarkAy);
			}
			else if (BeforeID==3)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,5,ref MarkAy);
			}
			else if (BeforeID==6)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,2,ref MarkAy);
			}
			break;
		}
		case 5:
		{
			if (FruitKindAy[BeforeID]!=FruitKindAy[GirdID])
			{
				return;
			}
			if (BeforeID==2)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,8,ref MarkAy);
			}
			else if (BeforeID==4)
			{
				Mark.Is(ref MarkAy,(int)eLineID.HLine2,true);
			}
			break;
		}
		case 6:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,4,ref MarkAy);
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,7,ref MarkAy);
			}
			else if (BeforeID==3)
			{
				if (FruitKindAy[BeforeID]==FruitKindAy[GirdID])
				{
					Mark.Is(ref MarkAy,(int)eLineID.VLine1,true);
				}
			}
			break;
		}
		case 7:
		{
			if (FruitKindAy[BeforeID]!=FruitKindAy[GirdID])
			{
				return;
			}
			if (BeforeID==4)
			{
				Mark.Is(ref MarkAy,(int)eLineID.VLine2,true);
			}
			else if (BeforeID==6)
			{
				GetLineAndgirdLightMark_Common(FruitKindAy,GirdID,8,ref MarkAy);
			}

			break;
		}
		case 8:
		{
			if (FruitKindAy[BeforeID]!=FruitKindAy[GirdID])
			{
				return;
			}
			if (BeforeID==4)
			{
				Mark.Is(ref MarkAy,(int)eLineID.LTLine,true);
			}
			else if (BeforeID==5)
			{
				Mark.Is(ref MarkAy,(int)eLineID.VLine3,true);
			}
			else if (BeforeID==7)
			{
				Mark.Is(ref MarkAy,(int)eLineID.HLine3,true);
			}
			break;
		}
		}		
	}
	
	/// <summary>
	/// Follows the same paths as the common walk, but each step only needs Fun (any bar, any 7, or
	/// diamond) to hold, so Bar1/Bar2/Bar3 lights a line. IsLineAll is passed by value and counts
	/// steps equal to the previous cell. At a line's end, a value of 2 means three identical
	/// symbols, which is when the sound level is updated.
	/// </summary>
	private void GetLineAndgirdLightMark_BigBonus(byte[] FruitKindAy,int BeforeID,int GirdID,DelegateFun.ReturnBoolInByte Fun,ref byte[] MarkAy,byte IsLineAll)
	{
		if (BeforeID!=-1)
		{
			if (FruitKindAy[GirdID]==FruitKindAy[BeforeID])
			{
				IsLineAll += 1;
			}
		}
		
		switch (GirdID)
		{		
		case 0:
		{
			GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,1,Fun,ref MarkAy,IsLineAll);
			GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,3,Fun,ref MarkAy,IsLineAll);
			GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,4,Fun,ref MarkAy,IsLineAll);
			break;
		}
		case 1:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,4,Fun,ref MarkAy,IsLineAll);
			}
			else if (BeforeID==0)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,2,Fun,ref MarkAy,IsLineAll);
				}
			}
			break;
		}
		case 2:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,5,Fun,ref MarkAy,IsLineAll);
			}
			else 
			{
				if (BeforeID==1)
				{
					if (Fun(FruitKindAy[GirdID]))
					{
						Mark.Is(ref MarkAy,(int)eLineID.HLine1,true);
					}
				}
				else if (BeforeID==4)
				{
					if (Fun(FruitKindAy[GirdID]))
					{
						Mark.Is(ref MarkAy,(int)eLineID.RTLine,true);
					}
				}
				
				// Reached at the end of a 0-1-2 or 6-4-2 line. For example, Bar3/Bar3/Bar3 gives
				// IsLineAll 2 and sound 1, while a mixed-bar line lights but gives no sound.
				if (IsLineAll>=2)
				{
					CheckSoundKind(FruitKindAy[GirdID]);
				}
				break;
			}
			break;
		}
		case 3:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,4,Fun,ref MarkAy,IsLineAll);
			}
			else if (BeforeID==0)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,6,Fun,ref MarkAy,IsLineAll);
				}
			}
			break;
		}
		case 4:
		{
			if (!Fun(FruitKindAy[GirdID]))
			{
				return;
			}
			if (BeforeID==0)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,8,Fun,ref MarkAy,IsLineAll);
			}
			else if (BeforeID==1)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,7,Fun,ref MarkAy,IsLineAll);
			}
			else if (BeforeID==3)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,5,Fun,ref MarkAy,IsLineAll);
			}
			else if (BeforeID==6)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,2,Fun,ref MarkAy,IsLineAll);
			}
			break;
		}
		case 5:
		{
			if (!Fun(FruitKindAy[GirdID]))
			{
				return;
			}
			
			if (BeforeID==2)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,8,Fun,ref MarkAy,IsLineAll);
			}
			else
			{
				if (BeforeID==4)
				{
					Mark.Is(ref MarkAy,(int)eLineID.HLine2,true);
				}
				
				if (IsLineAll>=2)
				{
					CheckSoundKind(FruitKindAy[GirdID]);
				}
			}
			break;
		}
		case 6:
		{
			if (BeforeID==-1)
			{
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,4,Fun,ref MarkAy,IsLineAll);
				GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,7,Fun,ref MarkAy,IsLineAll);
			}
			else 
			{
				if (BeforeID==3)
				{
					if (Fun(FruitKindAy[GirdID]))
					{
						Mark.Is(ref MarkAy,(int)eLineID.VLine1,true);
					}
				}
				
				if (IsLineAll>=2)
				{
					CheckSoundKind(FruitKindAy[GirdID]);
				}
				break;
			}
			break;
		}
		case 7:
		{
			if (BeforeID==4)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					Mark.Is(ref MarkAy,(int)eLineID.VLine2,true);
				}
			}
			else if (BeforeID==6)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					GetLineAndgirdLightMark_BigBonus(FruitKindAy,GirdID,8,Fun,ref MarkAy,IsLineAll);
					break;
				}
			}
			
			if (IsLineAll>=2)
			{
				CheckSoundKind(FruitKindAy[GirdID]);
			}
			break;
		}
		case 8:
		{
			if (BeforeID==4)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					Mark.Is(ref MarkAy,(int)eLineID.LTLine,true);
				}
			}
			else if (BeforeID==5)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					Mark.Is(ref MarkAy,(int)eLineID.VLine3,true);
				}
			}
			else if (BeforeID==7)
			{
				if (Fun(FruitKindAy[GirdID]))
				{
					Mark.Is(ref MarkAy,(int)eLineID.HLine3,true);
				}
			}
			
			if (IsLineAll>=2)
			{
				CheckSoundKind(FruitKindAy[GirdID]);
			}
			break;
		}
		}		
	}
	
	/// <summary>
	/// Keeps the maximum level seen, so a Blue7 line (3) beats a Red7 line (2) regardless of the
	/// order the lines are found in. Other kinds leave the level unchanged.
	/// </summary>
	private void CheckSoundKind(byte Kind)
	{
		byte Count1;
		switch (Kind)
		{
		case ((byte)eFruitKind.Bar3):
		{
			Count1 = 1;
			break;
		}
		case ((byte)eFruitKind.Red7):
		{
			Count1 = 2;
			break;
		}
		case ((byte)eFruitKind.Blue7):
		{
			Count1 = 3;
			break;
		}
		default:
		{
			return;
		}
		} 
		
		if (Count1>mSoundKind)
		{
			mSoundKind = Count1;
		}
	}
	
	private bool IsBar(byte Kind)
	{
		switch ((eFruitKind)Kind)
		{
		case eFruitKind.Bar1:
		case eFruitKind.Bar2:
		case eFruitKind.Bar3:
		{
			return true;
		}
		}
		return false;
	}
	
	private bool Is7(byte Kind)
	{
		switch ((eFruitKind)Kind)
		{
		case eFruitKind.Red7:
		case eFruitKind.Blue7:
		{
			return true;
		}
		}
		
		return false;		
	}
	
	private bool IsDiamond(byte Kind)
	{
		switch ((eFruitKind)Kind)
		{
		case eFruitKind.Diamond:
		{
			return true;
		}
		}
		
		return false;		
	}
	
	private void CheckGirdLight_Fruit(ref byte[] MarkAy)
	{
		// Frame IDs are cell + Frame1, so nine cells cover Frame1–Frame9.
		for (int i=0;i<CommonConst.mMaxWhellNum;i++)
		{
			Mark.Is(ref MarkAy,i+(int)eLineID.Frame1,true);
		}
	}
	
	/// <summary>
	/// The first 7 is only remembered. The second lights both frames and sets -2, and after that
	/// each further 7 lights its own frame. For example, 7s at cells 2 and 5 light Frame3 and
	/// Frame6, while a lone 7 lights nothing.
	/// </summary>
	private void CheckGirdLight(ref int FirstIndex,int GirdID,ref byte[] MarkAy)
	{
		if (FirstIndex==-1)
		{
			FirstIndex = GirdID;
		}
		else if (FirstIndex==-2)
		{
			Mark.Is(ref MarkAy,GirdID+(int)eLineID.Frame1,true);
		}
		else
		{
			Mark.Is(ref MarkAy,FirstIndex+(int)eLineID.Frame1,true);
			Mark.Is(ref MarkAy,GirdID+(int)eLineID.Frame1,true);
			FirstIndex = -2;
		}
	}
	
	/// <summary>
	/// Diamonds need three. The first two cells are stored, the third lights all three and sets
	/// slot 0 to -2, and any later diamond lights itself.
	/// </summary>
	private void CheckGirdLight(ref int[] FirstIndexAy,int GirdID,ref byte[] MarkAy)
	{
		if (FirstIndexAy[0]==-1)
		{
			FirstIndexAy[0] = GirdID;
		}
		else if (FirstIndexAy[1]==-1)
		{
			FirstIndexAy[1] = GirdID;
		}
		else if (FirstIndexAy[0]==-2)
		{
			Mark.Is(ref MarkAy,GirdID+(int)eLineID.Frame1,true);
		}
		else
		{
			Mark.Is(ref MarkAy,FirstIndexAy[0]+(int)eLineID.Frame1,true);
			Mark.Is(ref MarkAy,FirstIndexAy[1]+(int)eLineID.Frame1,true);
			Mark.Is(ref MarkAy,GirdID+(int)eLineID.Frame1,true);
			FirstIndexAy[0] = -2;
		}
	}
	#endregion
	
	#region 格子隨機
	/// <summary>
	/// Searches IndexAy, which must be sorted by ascending Rate, for an exact match. Halving
	/// narrows [Cycle, BigCount] until at most 13 entries remain, and the rest is scanned linearly.
	/// A random DataAy entry between StartIndex and EndIndex inclusive is returned as the stored
	/// array itself, so a caller that writes to it changes the table. Null is returned if no entry
	/// has this Rate.
	/// </summary>
	public byte[] RandRateFruitKind(int Rate)
	{
		int BigCount = mFruitRandData.IndexAy.Length-1;
		int Cycle = 0;
		int LoopCount = BigCount;
		int Count1;
		
		for (int i=0;i<=LoopCount;i++)
		{
			// Bounds move to Count1 rather than Count1±1, so both ends stay inclusive. The short
			// linear scan avoids stalling when the window can no longer shrink.
			if ((BigCount-Cycle)<=13)
			{
				break;
			}
			Count1 = (BigCount-Cycle)/2+Cycle;
			
			if (Rate>mFruitRandData.IndexAy[Count1].Rate)
			{
				Cycle = Count1;	
			}
			else if (Rate<mFruitRandData.IndexAy[Count1].Rate)
			{
				BigCount = Count1;				
			}
			else
			{
				return mFruitRandData.DataAy[Random.Range(mFruitRandData.IndexAy[Count1].StartIndex,mFruitRandData.IndexAy[Count1].EndIndex+1)].ValueAy;
			}
		}
		
		for (int i=Cycle;i<=BigCount;i++)
		{
			if (Rate==mFruitRandData.IndexAy[i].Rate)
			{
				return mFruitRandData.DataAy[Random.Range(mFruitRandData.IndexAy[i].StartIndex,mFruitRandData.IndexAy[i].EndIndex+1)].ValueAy;
			}
		}
		
		return null;
	}
	#endregion
	
	
	#region 小獎隨機
	/// <summary>
	/// The Probability column is cumulative and ascending, and the last entry's value is used only
	/// as the exclusive roll limit. The search narrows [SmallCount, BigCount] over the entries
	/// before it, then scans down from BigCount-1 for the first threshold not above the roll and
	/// returns the next entry's Rate. For example, with probabilities {10,30,60,100}, a roll of 35
	/// gives Rate[2], 15 gives Rate[1] and 5 gives Rate[0].
	/// </summary>
	public ushort RandSmallPrizeRate()
	{
		int BigCount = mSmallPrizeRateDataAy.Length-2,
			LoopCount = BigCount,
			SmallCount = 0,
			Count1;
		int RandV = Random.Range(0,mSmallPrizeRateDataAy[mSmallPrizeRateDataAy.Length-1].Probability);
			
		for (int i=0;i<=LoopCount;i++)
		{
			if ((BigCount-SmallCount)<=13)
			{
				break;
			}
			Count1 = (BigCount-SmallCount)/2+SmallCount;
			
			if (RandV>mSmallPrizeRateDataAy[Count1].Probability)
			{
				SmallCount = Count1;	
			}
			else if (RandV<mSmallPrizeRateDataAy[Count1].Probability)
			{
				BigCount = Count1;				
			}
			else
			{
				return mSmallPrizeRateDataAy[Count1].Rate;
			}
		}
		
		for (int i=BigCount-1;i>=SmallCount;i--)
		{
			if (RandV>=mSmallPrizeRateDataAy[i].Probability)
			{
				return mSmallPrizeRateDataAy[i+1].Rate;
			}
		}
		
		return mSmallPrizeRateDataAy[0].Rate;
	}
	#endregion
	
	public int GetBigPrizeRate(ePrizeKind Kind)
	{
		// Line, No and anything outside that range pay no big-prize rate. Other kinds map back to
		// a table index with -1, so Red7(9) reads DataAy[8].
		if (Kind<=ePrizeKind.Line)
		{
			return 0;
		}
		
		if (Kind>=ePrizeKind.No)
		{
			return 0;
		}
		
		return (int)mBigPrizeData.DataAy[(int)Kind-(int)ePrizeKind.Flower].Rate;
	}
	
	public float GetDecAddPowerBarValue(int Index)
	{
		// Out-of-range indices yield 0 instead of throwing.
		if (Index<0)
		{
			return 0;
		}
		
		if (Index>=mAddPowerDataAy.Length)
		{
			return 0;
		}
		
		return mAddPowerDataAy[Index];
	}
	
	public TurnInRandDataPack GetTurnInData(int Kind,int Index)
	{
		// Only kinds 0–4 and in-range indices read the table. Anything else gets a new default
		// TurnInRandDataPack rather than an exception.
		if (Kind<0)
		{
			return new TurnInRandDataPack();
		}
		
		if (Kind>=5)
		{
			return new TurnInRandDataPack();
		}
		
		if (Index<0)
		{
			return new TurnInRandDataPack();
		}
		
		if (Index>=mTurnInDataAy[Kind].Length)
		{
			return new TurnInRandDataPack();
		}
		
		return mTurnInDataAy[Kind][Index];
	}
}
