/*
 * Constants and plain data holders for the slot scenes: reel and symbol limits, float timer
 * lengths, the string names of scene objects, scripts and animation clips, and structs that bundle
 * textures, materials, meshes, text-asset tables and audio clips. Several table packs pair an int
 * MaxRange with a byte or rate array. Several classes repeat the same string or number under
 * separate declarations, so changing one leaves the others as they are.
 */
using UnityEngine;

public static class CommonConst
{
	/// <summary>
	/// Declared as byte, so each value must fit 0 to 255; mMaxWhellNum is 9 and mMaxFruitNum is 11.
	/// </summary>
	public const byte mMaxWhellNum = 9;

	public const byte mMaxFruitNum = 11;

	public const byte mMaxLinkLineNum = 8;

	public const byte mWhellChangeGird = 7;

	public const byte mMaxLightningColorCount = 5;

	/// <summary>
	/// Negative, unlike every other value in CommonConst.
	/// </summary>
	public const float mWhellFixWay = -25f;

	/// <summary>
	/// This is 1 here but 0.5 under the same name in OfflineTimeConst; the two are separate
	/// constants, and a change to one leaves the other.
	/// </summary>
	public const float mWhellRunOneTimer = 1f;

	public const float mQuickStopTimer = 1f;

	public const float mWhellTurnSpeed = 10f;
}

/// <summary>
/// mCamera here, VideoNameConst.mCamera and OfflineObjNameConst.mCamera all hold "Camera" but are
/// separate constants.
/// </summary>
public static class CommonObjNameConst
{
	public const string mCamera = "Camera";

	public const string mLoadingAnim = "Loading_Anim";

	/// <summary>
	/// The same "TextGetScore" string also appears in CommonScriptName and OfflineObjNameConst.
	/// </summary>
	public const string TextGetScore = "TextGetScore";

	public const string TextAddGetScore = "TextAddGetScore";

	public const string TextGetCoinWord = "TextGetCoinWord";

	public const string TextGetNumber = "TextGetNumber";

	public const string TextBonus = "TextBonus";

	public const string TextBonus2 = "TextBonus2";

	public const string TextBonusWord = "TextBonusWord";

	public const string TextBonusNumber = "TextBonusNumber";

	public const string BodyFire = "BodyFire";

	public const string Bom = "Bom";

	public const string TurnChangeBom = "TurnChangeBom";
}

/// <summary>
/// Script names are kept as plain strings, so renaming a script class does not update them.
/// </summary>
public static class CommonScriptName
{
	public const string mBaseVisibleObject = "BaseVisibleObject";

	public const string mButton = "BaseButton";

	public const string mWhell = "WhellRun";

	public const string mTurnObj = "TurnObject";

	public const string mTurnObjLimit = "TurnObject_LimitTime";

	public const string mRunNum = "RunNumber";

	public const string mChangePic = "ChangePic";

	public const string mOffsetPic = "OffsetPic";

	public const string mRunPic = "RunPic";

	public const string mAnimaPlay = "AnimaPlay";

	public const string mParticlePlay = "ParticlePlay";

	public const string mWhillPic = "Slot_WhillPic";

	public const string mTextGiBau = "TextGiBau";

	public const string mTextGetScore = "TextGetScore";

	public const string mTextBonus = "TextBonus";

	/// <summary>
	/// TurnChangeBom, TextBonus and TextGetScore share their strings with fields in
	/// CommonObjNameConst.
	/// </summary>
	public const string mTurnChangeBom = "TurnChangeBom";
}

/// <summary>
/// mSystem holds "OfflineSystem", the same string as OfflineScriptNameConst.mSystem, so one name
/// serves as both an object name and a script name.
/// </summary>
public static class OfflineObjNameConst
{
	public const string mCamera = "Camera";

	public const string mSystem = "OfflineSystem";

	public const string mBinGoCoin = "BinGoCoin";

	public const string mBinGoDiamond = "BinGoDiamond";

	public const string mCoinRain = "CoinRain";

	public const string mMachine = "OfflineSlotMachine";

	public const string mBody = "SlotBody";

	public const string mInsertCoin = "InsertCoin";

	public const string mWinBoard = "WinBoard";

	public const string mRedLightL = "RedLight";

	public const string mAllEye = "AllEye";

	public const string mEyeWord = "EyeWord";

	public const string mEye = "Eye";

	public const string mNeonLight = "Neon";

	public const string mLine = "SlotLine";

	public const string mWhell = "SlotWheel";

	public const string mWhellEvent = "WhellEvent";

	public const string mWhellFrame = "SlotFrame";

	public const string mBonus = "NumberUp";

	public const string mScore = "NumberDown";

	public const string mLightning = "Lightning";

	public const string mFlashLight = "FlashLight";

	/// <summary>
	/// Each button has a second name with an Event suffix, kept as its own constant.
	/// </summary>
	public const string mInsertBtn = "ButtonSpin";

	public const string mStopBtn = "ButtonStop";

	public const string mAutoBtn = "ButtonAuto";

	public const string mInsertBtnEvt = "ButtonSpinEvent";

	public const string mStopBtnEvt = "ButtonStopEvent";

	public const string mAutoBtnEvt = "ButtonAutoEvent";

	public const string mTextGiBau = "TextGiBau";

	public const string mTextGetScore = "TextGetScore";

	public const string mTextGetSocreNumber = "TextGetScoreNumber";

	public const string mTurn777 = "Turn777";

	public const string mTurnBar = "TurnBar";

	public const string mDiamond = "Diamond";

	/// <summary>
	/// mPowerAdd matches OfflineScriptNameConst.mPowerAdd, "SliderController", but the three names
	/// after it differ from their same-named script fields.
	/// </summary>
	public const string mPowerAdd = "SliderController";

	public const string mPowerAddBackGround = "FurtSliderBG";

	public const string mPowerAddRange = "FurtSliderRange";

	public const string mPowerAddSlider = "FurtSliderMainSlider";

	public const string mTurnInTouch = "TurnInTouch";
}

/// <summary>
/// Script names for the offline scene; many start with Offline, while the four mPowerAdd entries do
/// not.
/// </summary>
public static class OfflineScriptNameConst
{
	public const string mSystem = "OfflineSystem";

	public const string mLoaction = "iPhoneLoaction";

	public const string mPicBox = "OfflinePicBox";

	public const string mMeshBox = "OfflineMeshBox";

	public const string mSoundBox = "OfflineSoundBox";

	public const string mTurn777 = "Offline777";

	public const string mTurnBar = "OfflineBar";

	public const string mRule = "OfflineRule";

	public const string mMachine = "OfflineMachine";

	public const string mSlotLine = "OfflineSlotLine";

	public const string mAllEye = "OfflineAllEye";

	public const string mRedLight = "OfflineRedLight";

	public const string mBlueLight = "OfflineEyeBlueLight";

	public const string mFrame = "OfflineFrame";

	public const string mLightning = "OfflineLightning";

	public const string mWhellRun = "OfflineWhellRun";

	public const string mWhellPic = "OfflineWhellPic";

	public const string mTurnInTouch = "OfflineTurnInTouch";

	public const string mBinGoCoin = "OfflineBinGoCoin";

	public const string mPowerAdd = "SliderController";

	/// <summary>
	/// Both this and mPowerAddRange hold "UIPanelTab", so the string alone does not tell the two
	/// apart; the object names for them differ.
	/// </summary>
	public const string mPowerAddBackGround = "UIPanelTab";

	public const string mPowerAddRange = "UIPanelTab";

	public const string mPowerAddSlider = "UISlider";
}

/// <summary>
/// Float timer lengths. Several are arithmetic multiples of others but are written as separate
/// literals; for example, mWhellRunTimer at 3 is six steps of mWhellRunOneTimer at 0.5.
/// </summary>
public static class OfflineTimeConst
{
	public const float mInCoinNeedTimer = 0.5f;

	public const float mAddScoreTimer = 2f;

	public const float mWhellRunOneTimer = 0.5f;

	public const float mWhellRunTimer = 3f;

	public const float mAutoStopTimer = 1f;

	public const float mWhellTurnInRunTimer = 0.5f;

	public const float mWhellWaitLineTimer = 1f;

	public const float mWhellWaitAllFruitTimer = 1f;

	public const float mWhellWaitAllDimaTimer = 1f;

	public const float mAllTurnEffectTimer = 1f;

	public const float mWhellShowGetBonusTimer = 1f;

	public const float mWhellShowDimaTimer = 4f;

	public const float mWhellDimaTextTimer = 10f;

	public const float mWhellAutoStopTimer = 0.5f;

	public const float mWhellSlowTimer = 5f;

	public const float mWhellStopTimer = 1f;

	public const float mWhellStopWaitTimer = 1f;

	public const float mAddPowerTimer = 4f;

	public const float mShowAddPowerTimer = 2f;

	public const float mShowFixTurnTimer = 1f;

	public const float mTurWaitTimer = 1f;

	public const float mPutInCoinTimer = 3f;

	public const float mWhellFrameTimer = 10f;

	public const float mWhellWaitTurnTimer = 3f;

	public const float mBlueLightCloseEventTimer = 1.5f;

	public const float mContinueTextMoveTimer = 0.5f;

	public const float mTurnGiBauOneTimer = 0.7f;

	/// <summary>
	/// The value 2.1 is three steps of mTurnGiBauOneTimer at 0.7; changing 0.7 does not change this
	/// value.
	/// </summary>
	public const float mTurnGiBauNoTimer = 2.1f;

	/// <summary>
	/// The value 1.7499999 stays just under 1.75 as a float, so it does not compare equal to 1.75f.
	/// </summary>
	public const float mTurnGiBauYesTimer = 1.7499999f;

	public const float mShowBomTimer = 4f;

	public const float mBuildBomTimer = 1f;

	public const float mReTurnOKTimer = 3f;

	public const float mReTurnFailTimer = 3f;

	public const float mAddPowerWinTimer = 7f;

	public const float mAddPowerLostTimer = 1f;

	public const float mShowGiBauTimer = 1f;

	public const float mTextGiBauMoveTimer = 0.5f;

	public const float mTurnInOutTimer = 1f;

	public const float mShowCoinTimer = 4f;

	public const float mGiBauOverAddScoreTimer = 2f;

	public const float mBlueWordGoInTimer = 1f;

	public const float mOpenEyeTimer = 0.2f;

	public const float mCompleteShowTimer = 1f;

	public const float mOenCoinOutTimer = 0.2f;
}

/// <summary>
/// mClose and mEyeClose both hold "close", so either name selects the same clip.
/// </summary>
public static class OfflineAnimaNameConst
{
	public const string mClose = "close";

	public const string mEyeOpen = "777half";

	public const string mEyeGoOut = "777all";

	public const string mEyeGoIn = "777back";

	public const string mEyeClose = "close";
}

/// <summary>
/// Because this is a struct, a copy duplicates the five inner structs, but their arrays and asset
/// references stay shared between copies.
/// </summary>
public struct OfflineBoxType
{
	public OfflineTextureBoxType TextureBox;

	public OfflineMaterialBoxType MaterialBox;

	public OfflineMeshBoxType MeshBox;

	public OfflineDataBoxType DataBox;

	public OfflineSoundBoxType SoundBox;
}

/// <summary>
/// In a default struct, every array field is null until it is assigned.
/// </summary>
public struct OfflineTextureBoxType
{
	public Texture[] InsertCoinAy;

	public Texture[] LightningAy;

	public Texture[] LightningAy2;

	public Texture[] TurnObjectAy;

	public Texture[] WinBoardAy;

	public Texture[] RedEyeAy;

	public Texture[] BlueEyeAy;

	public Texture[] SpinBtnAy;

	public Texture[] CashOutBtnAy;

	public Texture[] StopBtnAy;

	public Texture[] mBlueWord7Ay;

	public Texture[] mBlueWordBarAy;

	public Texture[] mCoverAy;
}

public struct OfflineMaterialBoxType
{
	public Material[] mFruitAy;
}

public struct OfflineMeshBoxType
{
	public Mesh[] mFruitAy;

	public Mesh[] mScoreNumberAy;

	public Mesh[] mTextGetNumberAy;

	public Mesh[] mTextBonusNumberAy;

	public Mesh[] mFrameAy;

	public Mesh[] mRedLightAy;
}

public struct OfflineDataBoxType
{
	public TextAsset mCoinAppear;

	public TextAsset mColorBarRand;

	public TextAsset mColor7Rand;

	public TextAsset mPrizeModeRand;

	public TextAsset mBigPrizeRand;

	public TextAsset mGiBauOKRand;

	public TextAsset mAddPower;

	public TextAsset mTurnIn;

	public TextAsset mGiBauContinueRand;

	public TextAsset mSlotRandom_S;

	public TextAsset mSlot2Rate;
}

public struct OfflineSoundBoxType
{
	public AudioClip[] mSoundAy;

	public AudioClip[] mBackAy;

	public AudioClip[] mTalkAy;
}

/// <summary>
/// MaxRange and MaxRangeGiBau are separate int totals that sit next to the entry array.
/// </summary>
public struct BigPrizeRandDataAyPack
{
	public int MaxRange;

	public int MaxRangeGiBau;

	public BigPrizeRandDataPack[] DataAy;
}

/// <summary>
/// Probability is an int, up to 2,147,483,647, while GiBauProbability is a ushort capped at 65,535,
/// so the two columns differ in range.
/// </summary>
public struct BigPrizeRandDataPack
{
	public ushort Rate;

	public int Probability;

	public ushort GiBauProbability;
}

/// <summary>
/// MaxRange is an int while ChangeValueAy holds bytes, so each entry stays within 0 to 255 even
/// when MaxRange is larger.
/// </summary>
public struct CoinAppearDataPack
{
	public int MaxRange;

	public byte[] ChangeValueAy;
}

/// <summary>
/// ColorBarDataPack, Color7DataPack and PrizeModeDataPack have the same shape, an int MaxRange and
/// a byte RangAy, but they are distinct types and do not convert to one another.
/// </summary>
public struct ColorBarDataPack
{
	public int MaxRange;

	public byte[] RangAy;
}

public struct Color7DataPack
{
	public int MaxRange;

	public byte[] RangAy;
}

public struct PrizeModeDataPack
{
	public int MaxRange;

	public byte[] RangAy;
}

/// <summary>
/// Int-backed values 0 to 4; the names pair a back button, coin button or countdown number with the
/// menu or offline scene.
/// </summary>
public enum eBtnInfo : int
{
	BackBtnWithAdMob_MenuScene = 0,
	CoinBtnWithAdMob_MenuScene = 1,
	mBackBtnWithAdMob_OfflineScene = 2,
	CoinBtnWithAdMob_OfflineScene = 3,
	CountDownNumWithAdMob_OfflineScene = 4
}
