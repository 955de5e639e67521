/*
 * Drives lightning pictures through two components that Start adds to this object: a ChangePic fed
 * with LightningAy and a RunPic fed with LightningAy2. Each PlayLight overload first calls Stop,
 * then sets the RunPic index range and starts it. Each overload handles only its own mode, so any
 * other mode just stops.
 */
using UnityEngine;

public class OfflineLightning : MonoBehaviour 
{
	public OfflineSystem	mSystem;
	// -----------------------------
	private ChangePic		mChange;
	private RunPic			mRun;
	// -----------------------------
	public enum eMode : byte 
	{	
		RandOne,		// 一個閃電隨機
		RunAll			// 所有閃電依序跑
	}
	
	// Use this for initialization
	void Start () 
	{
		InitChangePic();
		InitRunPic();
	}
	//-----------------------------------------------------------------
	// Update is called once per frame
	void Update() 
	{
		
	}
	//-----------------------------------------------------------------
	void InitChangePic()
	{
		mChange = gameObject.AddComponent<ChangePic>();
		mChange.mPicAy = mSystem.mBox.TextureBox.LightningAy;
	}
	//-----------------------------------------------------------------
	void InitRunPic()
	{
		mRun = gameObject.AddComponent<RunPic>();
		mRun.SetRunPic(mSystem.mBox.TextureBox.LightningAy2);	 
		mRun.mPicIndex = 1;
		// RunPic gets a change timer of 0.08 and a picture index of 1 before any play call.
		mRun.mChangeTimer = (float)0.08;
	}
	//-----------------------------------------------------------------
	// 隨機一個
	void PlayRandOne(int StartCount)
	{
		// Picks a pair of consecutive indices: StartCount 2 gives start 4 and final 5. A
		// StartCount above 127 wraps in the byte cast.
		mRun.mStartRunIndex = (byte)(StartCount * 2);
		mRun.mFinalRunIndex = (byte)(mRun.mStartRunIndex + 1);
		mRun.mIsRun = true;
	}
	//-----------------------------------------------------------------
	// 全部
	void PlayRunAll()
	{
		// Runs the whole range, indices 0 through 9.
		mRun.mStartRunIndex = 0; 
		mRun.mFinalRunIndex = 9;
		mRun.mIsRun = true;
	}
	//-----------------------------------------------------------------
	public void PlayLight(eMode Mode, int StartCount)
	{
		Stop();
		switch(Mode)
		{
		case eMode.RandOne:
			PlayRandOne(StartCount);
			break;		
		}	
	}
	//-----------------------------------------------------------------
	public void PlayLight(eMode Mode)
	{
		Stop();
		switch(Mode)
		{
		case eMode.RunAll:
			PlayRunAll();
			break;		
		}	
	}
	//-----------------------------------------------------------------
	public void Stop()
	{
		// Resets the ChangePic with Change(1,0) and halts the RunPic. Both components are created
		// in Start, so Stop needs Start to have run first.
		mChange.Change(1,0);
		mRun.mIsRun = false;
	}


}
