/*
 * Runs one slot-machine round as a chain of timed steps. Start finds the body's parts by name,
 * attaches their scripts and wires the Spin button. Spin takes the cost and schedules WhellPlay,
 * which picks the coin, prize and fruits and starts the wheels. Each wheel's stop callback counts
 * toward ShowLine, which lights lines and frames and scores the round. From there the round goes
 * to the GiBau loop or to AddScore, and both end at RoundEnd. Every delay goes through
 * mSystem.mTimeEventMgr, and mIsRun blocks a new spin until RoundEnd clears it.
 */
using UnityEngine;

/// <summary>
/// 777機台本體 : 啟動機台上的各部件
/// </summary>
public class OfflineMachine : MonoBehaviour
{
	public OfflineSystem	mSystem;
	public RunPicButton		mInsertBtn;					// Spin鈕
	//----------------------------------
	private OfflineSlotLine[]		mLineAy;			// 連線
	private OfflineRedLight[]		mRedLightAy;		// 眼睛兩側的紅燈
	private OfflineAllEye			mAllEye;			// 眼睛
	private OfflineFrame[]			mFrameAy;			// 格子外框
	private OfflineLightning[]		mLightningAy;		// 閃電
	private OfflineWhellRun[]		mWhellAy;			// 水果輪
	private OfflineTurnInTouch[]	mTurnInTouchAy;		// 水果輪觸控
	private bool					mVisible = true;
	/// <summary>
	/// Keeps each line's active flag while the machine is hidden, so that Visible = true can
	/// restore it.
	/// </summary>
	private TTmpSaveMachineVisibleType mTmpSaveVisible;
	//----------------------------------
	// 一局 : 全壓八條線, 一條線一個幣
	public const int				cRoundCost = CommonConst.mMaxLinkLineNum;
	// 全盤獎的紀錄, 依 ePrizeKind Flower~Any7
	private static readonly MenuObjNameConst.eRecord[] cAllPrizeRecordAy =
	{
		MenuObjNameConst.eRecord.AllCherry, MenuObjNameConst.eRecord.AllOrange, MenuObjNameConst.eRecord.AllGrape,
		MenuObjNameConst.eRecord.AllMelon, MenuObjNameConst.eRecord.AllBell, MenuObjNameConst.eRecord.All1Bar,
		MenuObjNameConst.eRecord.All2Bar, MenuObjNameConst.eRecord.All3Bar, MenuObjNameConst.eRecord.AllRed7,
		MenuObjNameConst.eRecord.AllBlue7, MenuObjNameConst.eRecord.AllDiamond, MenuObjNameConst.eRecord.AllAnyBar,
		MenuObjNameConst.eRecord.AllAny7,
	};
	/// <summary>
	/// Set in Spin and cleared only in RoundEnd. Every path through a round has to reach RoundEnd,
	/// or Spin stays locked.
	/// </summary>
	private bool					mIsRun;				// 一局進行中, Spin 鎖住
	private int						mAdd7Count;			// 綠(7)的計數
	/// <summary>
	/// The count and check values for 7 and Bar, together with the two modes, are updated by
	/// reference inside Rule.GetCoinModeChange on every round.
	/// </summary>
	private int						mCheck7Count;
	private OfflineRule.eCoinMode	mNow7Mode;
	private int						mAddBarCount;		// 藍(Bar)的計數
	private int						mCheckBarCount;
	private OfflineRule.eCoinMode	mNowBarMode;
	private OfflineRule.eCoinKind	mCoin;				// 這局的幣 (一般, 彩7, 彩Bar)
	private OfflineRule.ePrizeKind	mPrize;				// 這局的獎項
	/// <summary>
	/// Reset in GiBauIn and advanced by reference in RandGiBauContinue. GiBauOver subtracts one
	/// from it to get the streak.
	/// </summary>
	private int						mGiBauCount;		// 嬉八牌連續次數
	private int						mGiBauAddScore;		// 這次連續加的分數
	private byte[]					mFruitAy;			// 九格的水果
	private int						mWinScore;			// 這局贏得的分數
	private int						mStopCount;			// 已停下的水果輪

	// Use this for initialization
	void Start ()
	{
		// The order matters here: InitAllEye hands mRedLightAy to the eye, so InitRedLight must
		// run first. Every lookup uses FindChild with a fixed name, so a missing child throws a
		// NullReferenceException at .gameObject.
		Transform Body = transform.FindChild(OfflineObjNameConst.mBody);
		InitLine(Body);
		InitRedLight(Body);
		InitAllEye(Body);
		InitFrame(Body);
		InitLightning(Body);
		InitWhell(Body);
		InitTurnInTouch();
		InitInsertBtn();
		mTmpSaveVisible = new TTmpSaveMachineVisibleType(true);
		// Fills both check counters by reference before the first spin.
		mSystem.mRule.GetCoinModeCheckValue(ref mCheck7Count, ref mCheckBarCount);
	}

	//------------------------------------------------
	// 連線 SlotLine1~8
	private void InitLine(Transform Body)
	{
		mLineAy = new OfflineSlotLine[CommonConst.mMaxLinkLineNum];
		for(int i = 0 ; i < mLineAy.Length ; i++)
		{
			// Children carry a 1-based suffix, so index 0 finds mLine + "1".
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mLine + (i+1).ToString()).gameObject;
			// The component is added by the type name held in OfflineScriptNameConst and cast with
			// as. A name that is not an OfflineSlotLine leaves a null entry.
			mLineAy[i] = Obj.AddComponent(OfflineScriptNameConst.mSlotLine) as OfflineSlotLine;
		}
	}
	//------------------------------------------------
	// 紅燈 RedLight1~2 (燈泡為 RedLight11~16, RedLight21~26)
	private void InitRedLight(Transform Body)
	{
		mRedLightAy = new OfflineRedLight[GOfflineConst.mMaxRedLightCount];
		for(int i = 0 ; i < mRedLightAy.Length ; i++)
		{
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mRedLightL + (i+1).ToString()).gameObject;
			mRedLightAy[i] = Obj.AddComponent(OfflineScriptNameConst.mRedLight) as OfflineRedLight;
			mRedLightAy[i].mSystem = mSystem;
		}
	}
	//------------------------------------------------
	// 眼睛 (Eye1~4, EyeWord1~2, 同層的Neon)
	private void InitAllEye(Transform Body)
	{
		GameObject Obj = Body.FindChild(OfflineObjNameConst.mAllEye).gameObject;
		mAllEye = Obj.AddComponent(OfflineScriptNameConst.mAllEye) as OfflineAllEye;
		mAllEye.mSystem = mSystem;
		mAllEye.mRedLightAy = mRedLightAy;
	}
	//------------------------------------------------
	// 格子外框 SlotFrame1~9
	private void InitFrame(Transform Body)
	{
		mFrameAy = new OfflineFrame[CommonConst.mMaxWhellNum];
		for(int i = 0 ; i < mFrameAy.Length ; i++)
		{
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mWhellFrame + (i+1).ToString()).gameObject;
			mFrameAy[i] = Obj.AddComponent(OfflineScriptNameConst.mFrame) as OfflineFrame;
			mFrameAy[i].mSytem = mSystem;
		}
	}
	//------------------------------------------------
	// 閃電 Lightning1~2
	private void InitLightning(Transform Body)
	{
		mLightningAy = new OfflineLightning[GOfflineConst.mMaxLightningCount];
		for(int i = 0 ; i < mLightningAy.Length ; i++)
		{
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mLightning + (i+1).ToString()).gameObject;
			mLightningAy[i] = Obj.AddComponent(OfflineScriptNameConst.mLightning) as OfflineLightning;
			mLightningAy[i].mSystem = mSystem;
		}
	}
	//------------------------------------------------
	// 水果輪 SlotWheel1~9
	private void InitWhell(Transform Body)
	{
		mWhellAy = new OfflineWhellRun[CommonConst.mMaxWhellNum];
		for(int i = 0 ; i < mWhellAy.Length ; i++)
		{
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mWhell + (i+1).ToString()).gameObject;
			mWhellAy[i] = Obj.AddComponent(OfflineScriptNameConst.mWhellRun) as OfflineWhellRun;
			mWhellAy[i].mSystem = mSystem;
			// mID is 1-based, matching the object's name suffix.
			mWhellAy[i].mID = i + 1;
			// Each wheel calls WhellStop when it comes to rest, and that is how the machine counts
			// stopped wheels.
			mWhellAy[i].mPlayStopSound = WhellStop;
		}
	}
	//------------------------------------------------
	// 水果輪觸控 WhellEvent/TurnInTouch1~9
	private void InitTurnInTouch()
	{
		Transform Event = transform.FindChild(OfflineObjNameConst.mWhellEvent);
		mTurnInTouchAy = new OfflineTurnInTouch[CommonConst.mMaxWhellNum];
		for(int i = 0 ; i < mTurnInTouchAy.Length ; i++)
		{
			GameObject Obj = Event.FindChild(OfflineObjNameConst.mTurnInTouch + (i+1).ToString()).gameObject;
			mTurnInTouchAy[i] = Obj.AddComponent(OfflineScriptNameConst.mTurnInTouch) as OfflineTurnInTouch;
			mTurnInTouchAy[i].mID = i + 1;
		}
	}
	//------------------------------------------------
	// Spin鈕 ButtonSpin/ButtonSpinEvent
	private void InitInsertBtn()
	{
		Transform Btn = transform.FindChild(OfflineObjNameConst.mInsertBtn);
		// The button object gets RunPicButton and RunPic. The clickable area is the child, and its
		// BaseButton calls Spin.
		mInsertBtn = Btn.gameObject.AddComponent<RunPicButton>();
		mInsertBtn.mRunPic = Btn.gameObject.AddComponent<RunPic>();
		mInsertBtn.mRunPic.SetRunPic(mSystem.mBox.TextureBox.SpinBtnAy);
		mInsertBtn.mButton = Btn.FindChild(OfflineObjNameConst.mInsertBtnEvt).gameObject.AddComponent<BaseButton>();
		mInsertBtn.mButton.mOnClick = Spin;
	}
	//------------------------------------------------
	// Spin : 投幣, 錢不夠或這局還沒完就不動
	private void Spin()
	{
		// Both guards return silently: a press during a round, or with fewer than cRoundCost
		// coins, does nothing.
		if(mIsRun)
			return;
		if(GameData.Gmoney < cRoundCost)
			return;
		mIsRun = true;
		// The cost is taken and the play and bet counters are raised before any wheel turns, so
		// the bet counts even if the round wins nothing.
		GameData.AddData((int)MenuObjNameConst.eRecord.Gmoney, -cRoundCost, true);
		GameData.AddData((int)MenuObjNameConst.eRecord.TotalGamesPlayed, 1, true);
		GameData.AddData((int)MenuObjNameConst.eRecord.CumulativeAmountOfGiBo, cRoundCost, true);
		// 關掉上一局的連線、外框和分數
		for(int i = 0 ; i < mLineAy.Length ; i++)
			mLineAy[i].Stop();
		for(int i = 0 ; i < mFrameAy.Length ; i++)
			mFrameAy[i].nVisible = false;
		mSystem.mTextGetScore.Visible = false;
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mInCoinNeedTimer, new TimeEventMgr.NoValue(WhellPlay));
	}
	//------------------------------------------------
	// 決定這局的獎項和九格的水果, 水果輪開始轉
	private void WhellPlay()
	{
		OfflineRule Rule = mSystem.mRule;
		// The old modes are saved before GetCoinModeChange overwrites them by reference, so that
		// ShowCoinMode can compare the old and new levels.
		OfflineRule.eCoinMode Old7Mode = mNow7Mode;
		OfflineRule.eCoinMode OldBarMode = mNowBarMode;
		mCoin = Rule.GetCoinModeChange(ref mAdd7Count, ref mCheck7Count, ref mNow7Mode, ref mAddBarCount, ref mCheckBarCount, ref mNowBarMode);
		ShowCoinMode(Old7Mode, OldBarMode);
		mPrize = Rule.RandPrize(mCoin);
		switch(mPrize)
		{
		case OfflineRule.ePrizeKind.Line:
			mFruitAy = Rule.RandRateFruitKind(Rule.RandSmallPrizeRate());
			break;
		case OfflineRule.ePrizeKind.AnyBar:
			mFruitAy = Rule.RandAnyBar();
			break;
		case OfflineRule.ePrizeKind.Any7:
			mFruitAy = Rule.RandAny7();
			break;
		default:
			// 全盤獎 : 九格都是這種水果 (ePrizeKind Flower~Diamond = eFruitKind)
			mFruitAy = new byte[CommonConst.mMaxWhellNum];
			for(int i = 0 ; i < mFruitAy.Length ; i++)
				mFruitAy[i] = (byte)mPrize;
			break;
		}
		// mStopCount must be zeroed before any wheel starts, because WhellStop compares it with
		// the wheel count to fire ShowLine.
		mStopCount = 0;
		for(int i = 0 ; i < mWhellAy.Length ; i++)
		{
			// Each wheel is given its target fruit before Play, so it can come to rest on
			// mFruitAy[i].
			mWhellAy[i].StopFruitKind(mFruitAy[i]);
			mWhellAy[i].Play();
		}
		mAllEye.PlayRedLight();
		if(mCoin != OfflineRule.eCoinKind.Normal)
			TurnInMap(OfflineTimeConst.mWhellWaitTurnTimer);
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mWhellRunTimer, new TimeEventMgr.NoValue(WhellSlowStop));
	}
	//------------------------------------------------
	// 水果輪一個接一個停下
	private void WhellSlowStop()
	{
		for(int i = 0 ; i < mWhellAy.Length ; i++)
			mWhellAy[i].SlowStop(i * OfflineTimeConst.mWhellAutoStopTimer);
	}
	//------------------------------------------------
	// 一個水果輪停了, 全停了就等連線
	private void WhellStop()
	{
		mStopCount++;
		// Equality, rather than greater-than-or-equal, fires ShowLine only when the count reaches
		// the wheel count exactly.
		if(mStopCount == mWhellAy.Length)
			mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mWhellWaitLineTimer, new TimeEventMgr.NoValue(ShowLine));
	}
	//------------------------------------------------
	// 亮連線和外框, 算分數
	private void ShowLine()
	{
		OfflineRule Rule = mSystem.mRule;
		byte Sound = 0;
		byte[] MarkAy = Rule.GetLineAndGirdLightMark(mFruitAy, ref Sound);
		for(int i = 0 ; i < mLineAy.Length ; i++)
		{
			if(Mark.Is(MarkAy[i / 8], i % 8))
				mLineAy[i].Play();
		}
		for(int i = 0 ; i < mFrameAy.Length ; i++)
		{
			int Index = i + (int)OfflineRule.eLineID.Frame1;
			mFrameAy[i].nVisible = Mark.Is(MarkAy[Index / 8], Index % 8);
		}
		if(Sound > 0)
			mSystem.PlayTalkSound(Sound);
		mAllEye.StopRedLight();
		if(mCoin != OfflineRule.eCoinKind.Normal)
			TurnToColor();
		// Line prizes are scored from the fruits on the lines; other prizes take GetBigPrizeRate
		// for the prize.
		if(mPrize == OfflineRule.ePrizeKind.Line)
			mWinScore = Rule.GetLinkLineScore(mPrize, mFruitAy);
		else
			mWinScore = Rule.GetBigPrizeRate(mPrize);
		// A score of zero or less records the lost cost in CumulativeScore and ends the round at
		// once, skipping the win displays and AddScore.
		if(mWinScore <= 0)
		{
			GameData.AddData((int)MenuObjNameConst.eRecord.CumulativeScore, -cRoundCost, true);
			RoundEnd();
			return;
		}
		mSystem.mTextGetScore.Number = mWinScore;
		mSystem.mTextGetScore.Visible = true;
		mSystem.mCoinOut.Visible = true;
		if(mPrize != OfflineRule.ePrizeKind.Line)
			mSystem.mCoinRain.Visible = true;
		if(mPrize == OfflineRule.ePrizeKind.Diamond)
		{	// 吐鑽石
			GameObjectActive.SetActive(mSystem.mTurnDiamond, true);
			GameObjectActive.SetActive(mSystem.mBinGoDiamond, true);
			mSystem.mBinGoDiamond.Visible = true;
		}
		// 彩7、彩Bar 中獎時可能進入嬉八牌
		bool IsGiBau = false;
		// Only colour coins can lead to GiBau; a normal coin always goes on to AddScore.
		if(mCoin == OfflineRule.eCoinKind.Color7)
			IsGiBau = Rule.RandIsColor7GiBau();
		else if(mCoin == OfflineRule.eCoinKind.ColorBar)
			IsGiBau = Rule.RandIsColorBarGiBau();
		if(IsGiBau)
			mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mShowGiBauTimer, new TimeEventMgr.NoValue(GiBauIn));
		else
			mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mAddScoreTimer, new TimeEventMgr.NoValue(AddScore));
	}
	//------------------------------------------------
	// 嬉八牌 : 進入連續
	private void GiBauIn()
	{
		GameData.AddData((int)MenuObjNameConst.eRecord.EnterStreakTime, 1, true);
		mGiBauCount = 0;
		mSystem.mTextGiBau.Visible = true;
		mSystem.mTextGiBau.ZoomIn();
		mSystem.mBodyFire.Visible = true;
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mTextGiBauMoveTimer, new TimeEventMgr.NoValue(GiBauTurn));
	}
	//------------------------------------------------
	// 翻牌 : 連續(0), 失敗(1), 結束(2)
	private void GiBauTurn()
	{
		OfflineRule Rule = mSystem.mRule;
		// RandGiBauContinue advances mGiBauCount by reference. A result of 0 draws a bonus from a
		// random all-board prize and loops through GiBauYes. A result of 1 shows the failed card
		// and then calls GiBauOver. Any other result ends the loop at once.
		switch(Rule.RandGiBauContinue(mPrize, ref mGiBauCount))
		{
		case 0:
			mGiBauAddScore = Rule.GetBigPrizeRate(Rule.RandGiBauAllPrize());
			GameData.AddData((int)MenuObjNameConst.eRecord.TotalStreak, 1, true);
			TurnInMap(OfflineTimeConst.mTurnGiBauYesTimer);
			mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mTurnGiBauYesTimer, new TimeEventMgr.NoValue(GiBauYes));
			break;
		case 1:
			TurnInMap(OfflineTimeConst.mTurnGiBauNoTimer);
			mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mReTurnFailTimer, new TimeEventMgr.NoValue(GiBauOver));
			break;
		default:
			GiBauOver();
			break;
		}
	}
	//------------------------------------------------
	// 連續成功 : 爆炸, 加分, 再翻一次
	private void GiBauYes()
	{
		// The bonus joins mWinScore here, so AddScore later pays the base score plus every
		// successful turn.
		mWinScore += mGiBauAddScore;
		mSystem.mTurnChangeBom.Emit();
		for(int i = 0 ; i < mSystem.mBomAy.Length ; i++)
			mSystem.mBomAy[i].Visible = true;
		mSystem.mSingleFire.Visible = true;
		mSystem.mContinueText.Number = mGiBauCount;
		mSystem.mContinueText.Visible = true;
		mSystem.mContinueText.Play();
		mSystem.mTextAddGetScore.Number = mGiBauAddScore;
		mSystem.mTextAddGetScore.Visible = true;
		mSystem.mTextGetScore.Number = mWinScore;
		// Scheduling GiBauTurn again keeps the loop going until RandGiBauContinue returns a
		// nonzero result.
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mReTurnOKTimer, new TimeEventMgr.NoValue(GiBauTurn));
	}
	//------------------------------------------------
	// 嬉八牌結束 : 記錄最久連續, 再加分
	private void GiBauOver()
	{
		int Streak = mGiBauCount - 1;	// 最後一次沒有連續
		// For example, a count of 4 gives a streak of 3, which is written only if it beats the
		// saved LongestStreak.
		if(Streak > GameData.LongestStreak)
			GameData.SetData((int)MenuObjNameConst.eRecord.LongestStreak, Streak, true);
		// Takes this round's running total, mWinScore, with false passed as the last argument.
		GameData.SetData((int)MenuObjNameConst.eRecord.HighSingleTotalStreak, mWinScore, false);
		mSystem.mTextGiBau.Visible = false;
		mSystem.mContinueText.Visible = false;
		mSystem.mTextAddGetScore.Visible = false;
		mSystem.mBodyFire.Visible = false;
		mSystem.mSingleFire.Visible = false;
		for(int i = 0 ; i < mSystem.mBomAy.Length ; i++)
			mSystem.mBomAy[i].Visible = false;
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mGiBauOverAddScoreTimer, new TimeEventMgr.NoValue(AddScore));
	}
	//------------------------------------------------
	// 眼睛、紅燈和閃電顯示大獎連線模式 (綠7、藍Bar 較高的一個, Lv4 時顯示它的字)
	private void ShowCoinMode(OfflineRule.eCoinMode Old7Mode, OfflineRule.eCoinMode OldBarMode)
	{
		byte OldLv = (byte)System.Math.Max((int)Old7Mode, (int)OldBarMode);
		byte NewLv = (byte)System.Math.Max((int)mNow7Mode, (int)mNowBarMode);
		OfflineAllEye.eWordKind Kind = OfflineAllEye.eWordKind.No;
		// 7 wins ties: when both modes are Lv4, the eye shows Word7.
		if(mNow7Mode == OfflineRule.eCoinMode.Lv4)
			Kind = OfflineAllEye.eWordKind.Word7;
		else if(mNowBarMode == OfflineRule.eCoinMode.Lv4)
			Kind = OfflineAllEye.eWordKind.WordBar;
		mAllEye.LevelChange(OldLv, NewLv, Kind);
		for(int i = 0 ; i < mLightningAy.Length ; i++)
		{
			// A colour coin runs every lightning bolt. Otherwise a raised level flashes one bolt
			// at random, passing the level, and level 0 stops the lightning.
			if(mCoin != OfflineRule.eCoinKind.Normal)
				mLightningAy[i].PlayLight(OfflineLightning.eMode.RunAll);
			else if(NewLv > 0)
				mLightningAy[i].PlayLight(OfflineLightning.eMode.RandOne, NewLv);
			else
				mLightningAy[i].Stop();
		}
	}
	//------------------------------------------------
	// 777 或 Bar 翻牌進場, 轉 Timer 秒
	private void TurnInMap(float Timer)
	{
		// Any coin other than Color7 uses the Bar displays. Every caller reaches this only with a
		// colour coin: WhellPlay checks the coin, and GiBauTurn follows only a colour-coin win.
		if(mCoin == OfflineRule.eCoinKind.Color7)
			mSystem.mTurn777.InMap(mPrize, Timer);
		else
		{
			for(int i = 0 ; i < mSystem.mTurnBarAy.Length ; i++)
				mSystem.mTurnBarAy[i].InMap(mPrize, Timer);
		}
	}
	//------------------------------------------------
	private void TurnToColor()
	{
		if(mCoin == OfflineRule.eCoinKind.Color7)
			mSystem.mTurn777.ChangeToColor();
		else
		{
			for(int i = 0 ; i < mSystem.mTurnBarAy.Length ; i++)
				mSystem.mTurnBarAy[i].ChangeToColor();
		}
	}
	//------------------------------------------------
	// 分數加進錢, 記錄這局
	private void AddScore()
	{
		// Money gets the whole win, and CumulativeScore gets the win minus cRoundCost. TotalScore
		// is read and written as the two-int long through GetData2 and SetData2.
		GameData.AddData((int)MenuObjNameConst.eRecord.Gmoney, mWinScore, true);
		GameData.AddData((int)MenuObjNameConst.eRecord.CumulativeScore, mWinScore - cRoundCost, true);
		GameData.SetData2((int)MenuObjNameConst.eRecord.TotalScore, GameData.GetData2((int)MenuObjNameConst.eRecord.TotalScore) + mWinScore, true);
		GameData.AddData((int)MenuObjNameConst.eRecord.GetPrizeCount, 1, true);
		if(mPrize != OfflineRule.ePrizeKind.Line)
		{
			GameData.AddData((int)MenuObjNameConst.eRecord.NoOfAllWin, 1, true);
			// cAllPrizeRecordAy starts at ePrizeKind.Flower, so the prize value minus Flower picks
			// its record; Flower itself gives index 0, AllCherry. Line prizes never reach this
			// point.
			GameData.AddData((int)cAllPrizeRecordAy[(int)mPrize - (int)OfflineRule.ePrizeKind.Flower], 1, true);
			if(mPrize == OfflineRule.ePrizeKind.Diamond)
			{
				GameData.AddData((int)MenuObjNameConst.eRecord.NoOfDiamondPrize, 1, true);
				GameData.AddData((int)MenuObjNameConst.eRecord.AmountOfDiamondPrize, mWinScore, true);
			}
		}
		// RoundEnd waits mShowCoinTimer, so the coin displays stay up until then.
		mSystem.mTimeEventMgr.AddEvent(OfflineTimeConst.mShowCoinTimer, new TimeEventMgr.NoValue(RoundEnd));
	}
	//------------------------------------------------
	private void RoundEnd()
	{
		// Gives the payback in whole percent: 900 won over 1000 bet gives 90. Spin has already
		// added to CumulativeAmountOfGiBo, so the divisor includes this round's bet.
		GameData.SetData((int)MenuObjNameConst.eRecord.PaybackRate, (int)(GameData.GetData2((int)MenuObjNameConst.eRecord.TotalScore) * 100 / GameData.CumulativeAmountOfGiBo), true);
		mSystem.mCoinOut.Visible = false;
		mSystem.mCoinRain.Visible = false;
		GameObjectActive.SetActive(mSystem.mTurnDiamond, false);
		GameObjectActive.SetActive(mSystem.mBinGoDiamond, false);
		mSystem.mTurn777.OutMap();
		for(int i = 0 ; i < mSystem.mTurnBarAy.Length ; i++)
			mSystem.mTurnBarAy[i].OutMap();
		// mIsRun is cleared last, so Spin reopens only after every effect has been reset.
		mIsRun = false;
	}
	//----------------------------------------------------------------------------------
	// 顯示/隱藏機台 --- 開任務選單、商店時使用
	// 隱藏前記錄連線的顯示狀態，顯示時恢復
	public bool Visible
	{
		get	{	return mVisible;	}
		set
		{
			mVisible = value;
			if(value)
			{	// 恢復
				// Turning the whole tree on also turns every line on, so each line is then set
				// back to its saved state.
				GameObjectActive.SetActive(gameObject, true);
				for(int i = 0 ; i < mLineAy.Length ; i++)
				{
					GameObjectActive.SetActive(mLineAy[i], mTmpSaveVisible.mLineAy[i]);
				}
			}
			else
			{	// 記錄並關閉
				for(int i = 0 ; i < mLineAy.Length ; i++)
				{
					// The line states are read before the object is disabled, because disabling it
					// recursively would make every line read false.
					mTmpSaveVisible.mLineAy[i] = mLineAy[i].gameObject.active;
				}
				GameObjectActive.SetActive(gameObject, false);
			}
		}
	}
}
