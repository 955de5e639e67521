/*
 * Drives the eye lights of the slot machine through four levels. LevelChange takes zero-based old
 * and new levels, shifts them to 1 to 4 and calls one transition method for each pair. Each
 * transition combines the red eye RunPics, the neon blue eye, the two blue word RunPics, the side
 * red lights and named animations started with Play. Several transitions end in a second step
 * queued on mSystem.mTimeEventMgr, so the final state appears only when that callback runs.
 * mTmpTextKind and mOldLv4WordKind carry the word choice from entering level 4 into later level-4
 * updates.
 */
using UnityEngine;

public class OfflineAllEye : AnimaPlay
{
	public OfflineSystem	mSystem;
	public GameObject		mLightHalo;					// 眼睛下方的紅光
	public OfflineRedLight[]mRedLightAy;				// 眼睛兩側的紅光
	//----------------------------------
	private RunPic[]		mRedEyeAy;					// 紅眼的圖形
	//----------------------------------
	private RunPic			mBlueLight;					// 藍色獸眼
	private RunPic[]		mBlueWordAy;				// 藍色獸的文字
	private float			LightHaloAddTimer;
	private eWordKind		mTmpTextKind;
	private eWordKind		mOldLv4WordKind;
	private TTmpSaveEyeVisibleType mTmpSaveVisible;
	//----------------------------------
	private	byte			mNowLv = 1;
	//--------------------------------------------------
	public enum eWordKind : byte
	{	No,
		/// <summary>
		/// WordBar selects mBlueWordAy[0] and Word7 selects mBlueWordAy[1] through ChangeKind; No
		/// shows neither.
		/// </summary>
		WordBar,
		Word7
	}
	
	// Use this for initialization
	void Start ()
	{
		// All three arrays and RunPics are built here, because Update reads mRedEyeAy[0] and every
		// transition uses the blue eye and word RunPics.
		InitRedEye();
		InitWordLight();
		InitBlueLight();
	}
	//------------------------------------------------
	// Update is called once per frame
	void Update ()
	{
		// Without a halo object there is nothing to sync, so the eye checks are skipped.
		if(mLightHalo == null)
			return;
		// 紅眼runpic是否正在動
		if(mRedEyeAy[0].mIsRun == false)
			return;
		// The halo follows the current frame of the first red eye: it is hidden on frames 0 and 3
		// and shown on any other frame. For example, frame 1 turns it on and frame 3 turns it off
		// again. The active checks stop SetActive from being called every frame.
		if(mRedEyeAy[0].NowPicCount() == 0 || mRedEyeAy[0].NowPicCount() == 3)
		{
			if(mLightHalo.active == true)
			{
				GameObjectActive.SetActive(mLightHalo, false);
			}		
		}
		else
		{
			if(mLightHalo.active == false)
			{
				GameObjectActive.SetActive(mLightHalo, true);
			}	
		}
	}
	//------------------------------------------------
	// 初始化紅眼
	private void InitRedEye()
	{
		mRedEyeAy = new RunPic[GOfflineConst.mMaxEyeCount];
		// AddScript is asked for mMaxEyeCount RunPic scripts under the "Eye" name. Each result is
		// cast to RunPic and given the red-eye frame set.
		MonoBehaviour[] SrcAy = BaseSystem.AddScript("Eye", 1, GOfflineConst.mMaxEyeCount, "RunPic");
		for(int i = 0 ; i < GOfflineConst.mMaxEyeCount ;i++)
		{
			mRedEyeAy[i] = SrcAy[i] as RunPic;
			mRedEyeAy[i].SetRunPic(mSystem.mBox.TextureBox.RedEyeAy);
		}
	}
	//------------------------------------------------
	// 初始化文字的燈
	private void InitWordLight()
	{
		mBlueWordAy = new RunPic[2];
		for(int i = 0 ; i < 2 ; i++)
		{
			// The children are found as "EyeWord1" and "EyeWord2". Index 0 gets the word-bar
			// frames and index 1 gets the 7 frames, matching ChangeKind 1 and 2.
			string Str = "EyeWord" + (i+1).ToString();
			GameObject Obj = transform.FindChild(Str).gameObject;
			mBlueWordAy[i] = Obj.AddComponent<RunPic>();
			mBlueWordAy[i].mChangeTimer = 0.2f;
			GameObjectActive.SetActive(mBlueWordAy[i],false);
		}
		mBlueWordAy[0].SetRunPic(mSystem.mBox.TextureBox.mBlueWordBarAy);
		mBlueWordAy[1].SetRunPic(mSystem.mBox.TextureBox.mBlueWord7Ay);
	}
	//------------------------------------------------
	// 初始化藍色獸燈
	private void InitBlueLight()
	{
		// The neon blue eye is looked up under this object's parent rather than under this object,
		// and it is hidden here.
		GameObject Obj = transform.parent.FindChild("Neon").gameObject;
		mBlueLight = Obj.AddComponent<RunPic>();
		mBlueLight.SetRunPic(mSystem.mBox.TextureBox.BlueEyeAy);
		GameObjectActive.SetActive(mBlueLight,false);
	}
	//------------------------------------------------
	// 文字kind
	void ChangeKind(int Kind)
	{
		// Kind 1 shows only the word bar and 2 only the 7 word; any other value changes nothing.
		switch(Kind)
		{
		case 1:
			GameObjectActive.SetActive(mBlueWordAy[0], true);
			GameObjectActive.SetActive(mBlueWordAy[1], false);
			break;
		case 2:
			GameObjectActive.SetActive(mBlueWordAy[0], false);
			GameObjectActive.SetActive(mBlueWordAy[1], true);
			break;
		}
	}
	//------------------------------------------------
	void ClearWordLight()
	{
		// Both word animations are stopped before the words are hidden.
		BlueWordIsRun(false);
		GameObjectActive.SetActive(mBlueWordAy[0], false);
		GameObjectActive.SetActive(mBlueWordAy[1], false);
	}
	//------------------------------------------------
	void BlueLightShow()
	{
		mBlueLight.ChangePic(0);
	}
	//------------------------------------------------
	void BlueWordIsRun(bool Check)
	{
		for(int i = 0; i < 2 ; i++)
		{
			mBlueWordAy[i].mIsRun = Check;	
		}
	}
	//------------------------------------------------
	// 當Lv4 時要關閉燈
	void PlayCloseEye()
	{
		// Queued by Lv4ToLv1. It clears the words, plays "close" and sets the side red lights to
		// Stop, which also switches all of them off.
		ClearWordLight();
		Play("close");
		ChangeRedLightMode(OfflineRedLight.eStatus.Stop);
	}
	//------------------------------------------------
	void ChangeRedLightMode(OfflineRedLight.eStatus Mode)
	{
		// Every side red light gets the same mode. For Stop, a second pass calls CloseAllLight on
		// each light after all modes are set.
		int RedLightCount = mRedLightAy.Length;
		for(int i = 0 ; i < RedLightCount; i++)
		{
			mRedLightAy[i].mStatus = Mode;	
		}
		if(Mode == OfflineRedLight.eStatus.Stop)
		{
			for(int i = 0 ; i < RedLightCount; i++)
			{
				mRedLightAy[i].CloseAllLight();	
			}
		}
	}
	//------------------------------------------------
	void TextLightGoOut()
	{
		// Queued by Lv3ToLv4. It hides the blue eye and shows the word stored in mTmpTextKind.
		// With No it returns right after hiding the eye, so no word runs and "777all" is not
		// played.
		GameObjectActive.SetActive(mBlueLight, false);
		
		if(mTmpTextKind == eWordKind.WordBar)
		{
			ChangeKind(1);
		}
		else if(mTmpTextKind == eWordKind.Word7)
		{
			ChangeKind(2);
		}
		else
		{
			return;
		}
		BlueWordIsRun(true);
		Play("777all");
	}
	//------------------------------------------------
	void BlueWordIsGoIn()
	{
		// Second step of Lv4ToLv2: words off and side lights back to TurnOne, the same mode level
		// 2 uses.
		ClearWordLight();
		ChangeRedLightMode(OfflineRedLight.eStatus.TurnOne);
	}
	//------------------------------------------------
	void BlueWordIsGoIn2()
	{
		// Second step of a Lv4ToLv4 switch to Word7: the 7 word is shown and "777all" is replayed.
		ChangeKind(2);
		Play("777all");
	}
	//------------------------------------------------
	void BlueWordIsGoIn3()
	{
		// Second step of a Lv4ToLv4 switch from No to WordBar.
		ChangeKind(1);
		Play("777all");
	}
	//------------------------------------------------
	void BlueWordIsGoIn4()
	{
		// Second step of Lv4ToLv3: words off and side lights flickering, as in level 3.
		ClearWordLight();
		ChangeRedLightMode(OfflineRedLight.eStatus.Flicker);
	}
	//------------------------------------------------
	void Lv1ToLv2()
	{
		// The red eyes are stopped first, since they play only at level 1 (see PlayRedLight).
		StopRedLight();
		Play("777half");
		ChangeRedLightMode(OfflineRedLight.eStatus.TurnOne);
	}

	void Lv1ToLv3()
	{
		Lv1ToLv2();
		// Level 1 to 3 runs the level 1 to 2 steps, then queues the level 2 to 3 step on
		// mTimeEventMgr with 0.2.
		mSystem.mTimeEventMgr.AddEvent(0.2f, new TimeEventMgr.NoValue(Lv2ToLv3));
	}
	//------------------------------------------------
	void Lv2ToLv3()
	{
		BlueLightShow();
		ChangeRedLightMode(OfflineRedLight.eStatus.Flicker);
	}
	//------------------------------------------------
	void Lv3ToLv4(eWordKind Kind)
	{
		// The side lights go out and the blue eye starts. Kind is kept for the queued
		// TextLightGoOut and also as the baseline for later Lv4ToLv4 calls.
		ChangeRedLightMode(OfflineRedLight.eStatus.Stop);
		PlayBlueLight();
		mTmpTextKind = Kind;
		mOldLv4WordKind = Kind;
		mSystem.mTimeEventMgr.AddEvent(1,new TimeEventMgr.NoValue(TextLightGoOut));
	}
	//------------------------------------------------
	void Lv4ToLv1()
	{
		// Leaving level 4 resets the word baseline to No, so the next entry into level 4 starts
		// fresh.
		mOldLv4WordKind = eWordKind.No;
		GameObjectActive.SetActive(mBlueLight, false);
		Play("777back");
		mSystem.mTimeEventMgr.AddEvent(1,new TimeEventMgr.NoValue(PlayCloseEye));
	}
	//------------------------------------------------
	void Lv4ToLv2()
	{
		mOldLv4WordKind = eWordKind.No;
		GameObjectActive.SetActive(mBlueLight, false);
		Play("777back");
		mSystem.mTimeEventMgr.AddEvent(1,new TimeEventMgr.NoValue(BlueWordIsGoIn));
	}
	//------------------------------------------------
	void Lv4ToLv3()
	{
		mOldLv4WordKind = eWordKind.No;
		BlueLightShow();
		// Unlike the moves to levels 1 and 2, the blue eye is kept here and reset to picture 0,
		// because level 3 shows it.
		Play("777back");
		mSystem.mTimeEventMgr.AddEvent(1,new TimeEventMgr.NoValue(BlueWordIsGoIn4));
	}
	//------------------------------------------------
	void Lv3ToLv2()
	{
		mBlueLight.mIsRun = false;
		GameObjectActive.SetActive(mBlueLight, false);
		ChangeRedLightMode(OfflineRedLight.eStatus.TurnOne);
	}
	//------------------------------------------------
	void Lv3ToLv1() 
	{ 
		// Reuses the level 3 to 2 steps and then closes the eye, so the TurnOne mode just set is
		// replaced by Stop.
		Lv3ToLv2();
		Play("close");
		ChangeRedLightMode(OfflineRedLight.eStatus.Stop);
	}
	//------------------------------------------------
	void Lv2ToLv1() 
	{ 
		Play("close");
		ChangeRedLightMode(OfflineRedLight.eStatus.Stop);		
	}
	//------------------------------------------------
	void Lv4ToLv4(eWordKind Kind)
	{
		// Updates the word while staying in level 4. A repeated kind, or a Word7 already shown,
		// ends the call here, so Word7 is never replaced. Trace: baseline No with Kind WordBar
		// plays "777back" and queues BlueWordIsGoIn3. Baseline WordBar with Kind Word7 queues
		// BlueWordIsGoIn2. Baseline WordBar with Kind No matches neither branch, so nothing
		// changes.
		if(mOldLv4WordKind==Kind)
			return;
		if(mOldLv4WordKind == eWordKind.Word7)
			return;
		
		if(Kind == eWordKind.Word7)
		{
			mOldLv4WordKind = Kind;
			Play("777back");
			mSystem.mTimeEventMgr.AddEvent(0.8f,new TimeEventMgr.NoValue(BlueWordIsGoIn2));
			
		}	
		else	if(mOldLv4WordKind == eWordKind.No)
		{
			mOldLv4WordKind = Kind;
			Play("777back");
			mSystem.mTimeEventMgr.AddEvent(0.8f,new TimeEventMgr.NoValue(BlueWordIsGoIn3));
		}
	}
	//------------------------------------------------
	public void LevelChange(byte OldLv, byte NewLv)
	{
		LevelChange(OldLv, NewLv, eWordKind.No);
	}
	//------------------------------------------------
	public void LevelChange(byte OldLv, byte NewLv, eWordKind Kind)
	{
		// Callers pass zero-based levels, which the increments turn into 1 to 4; for example,
		// LevelChange(0, 2) runs Lv1ToLv3. mNowLv is stored even for pairs that have no case, such
		// as 1 to 4 or 2 to 4, and then no light changes.
		OldLv++;
		NewLv++;
		mNowLv = NewLv;
		if(OldLv == 1)// 如果目前是Lv1
		{
			switch(NewLv)
			{
			case 2:
				Lv1ToLv2();
				break;
			case 3:
				Lv1ToLv3();
				break;
			}
		}
		else if(OldLv == 2)// 如果目前是Lv2
		{
			switch(NewLv)
			{
			case 1:
				Lv2ToLv1();
				break;
			case 3:
				Lv2ToLv3();
				break;
			}
		}
		else if(OldLv == 3)// 如果目前是Lv3
		{
			switch(NewLv)
			{
			case 1:
				Lv3ToLv1();
				break;
			case 2:
				Lv3ToLv2();
				break;
			case 4:
				Lv3ToLv4(Kind);
				break;
			}
		}
		else if(OldLv == 4)// 如果目前是Lv4
		{
			switch(NewLv)
			{
			case 1:
				Lv4ToLv1();
				break;
			case 2:
				Lv4ToLv2();
				break;
			case 3:
				Lv4ToLv3();
				break;
			case 4:
				Lv4ToLv4(Kind);
				break;
			}
		}
	}
	//------------------------------------------------
	// 停止紅燈
	public void StopRedLight()
	{	// 將紅眼換回空白圖
		for(int i = 0 ; i < GOfflineConst.mMaxEyeCount ; i++)
		{
			mRedEyeAy[i].StopInPic(0);
		}
		// 關閉紅眼的光量
		if(mLightHalo != null)
			GameObjectActive.SetActive(mLightHalo, false);
	}
	//------------------------------------------------
	public void PlayRedLight()
	{	// 若目前NowLv小於等於1的話就撥放紅眼動作
		if(mNowLv <= 1)
		{
			for(int i = 0 ; i < GOfflineConst.mMaxEyeCount ; i++)
			{
				mRedEyeAy[i].mIsRun = true;	
			}	
		}
	}
	//------------------------------------------------
	public void PlayBlueLight()
	{
		mBlueLight.mIsRun = true;
		mBlueLight.mIsRunStop = true;
		BlueLightShow();
	}
	//----------------------------------------------------------------------------------
	// 是否讓這個物件隱藏一個frame --- 切換場景時使用
	// 使用情況：SceneChange() --- 不可以使用GameObjectActive 作用 ，因為被藏起來的物件還是會持續的在做運作 
	public bool VisibleOneTime
	{
		// Set false before a scene change to record the blue eye and word visibility and hide
		// them. Set true afterwards to restore what the last false recorded, so the calls must
		// come in that order. The halo is hidden in both cases and is not restored here; Update
		// switches it on again from the red eye frame.
		set	{
			// 關閉紅暈
			if(mLightHalo != null)
				GameObjectActive.SetActive(mLightHalo, false);
			if(value)
			{	// 恢復
				GameObjectActive.SetActive(mBlueLight, mTmpSaveVisible.mBlueLight);
				GameObjectActive.SetActive(mBlueWordAy[0], mTmpSaveVisible.mBlueWord);
				GameObjectActive.SetActive(mBlueWordAy[1], mTmpSaveVisible.mBlueWord2);		
			}
			else
			{	// 記錄並關閉
				mTmpSaveVisible.mBlueLight = mBlueLight.gameObject.active;
				mTmpSaveVisible.mBlueWord = mBlueWordAy[0].gameObject.active;
				mTmpSaveVisible.mBlueWord2 = mBlueWordAy[1].gameObject.active;
				GameObjectActive.SetActive(mBlueLight, false);
				GameObjectActive.SetActive(mBlueWordAy[0], false);
				GameObjectActive.SetActive(mBlueWordAy[1], false);
			}		
		}	
	}

}
