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
	private TTmpSaveMachineVisibleType mTmpSaveVisible;

	// Use this for initialization
	void Start ()
	{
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
	}

	//------------------------------------------------
	// 連線 SlotLine1~8
	private void InitLine(Transform Body)
	{
		mLineAy = new OfflineSlotLine[CommonConst.mMaxLinkLineNum];
		for(int i = 0 ; i < mLineAy.Length ; i++)
		{
			GameObject Obj = Body.FindChild(OfflineObjNameConst.mLine + (i+1).ToString()).gameObject;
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
			mWhellAy[i].mID = i + 1;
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
		mInsertBtn = Btn.gameObject.AddComponent<RunPicButton>();
		mInsertBtn.mRunPic = Btn.gameObject.AddComponent<RunPic>();
		mInsertBtn.mRunPic.SetRunPic(mSystem.mBox.TextureBox.SpinBtnAy);
		mInsertBtn.mButton = Btn.FindChild(OfflineObjNameConst.mInsertBtnEvt).gameObject.AddComponent<BaseButton>();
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
					mTmpSaveVisible.mLineAy[i] = mLineAy[i].gameObject.active;
				}
				GameObjectActive.SetActive(gameObject, false);
			}
		}
	}
}
