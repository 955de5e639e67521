/*
 * Rotates like TurnObject, but stops once mRunTimer reaches mLimitTimer. It then sets the rotation
 * to the exact angle for that time and calls mFinishFun.
 */
using UnityEngine;

/// <summary>
/// 儲存參數 返回原始角度
/// </summary>
public class TurnObject_LimitTime : TurnObject
{
	public	float					mRunTimer;			//已經執行時間
	public	float					mLimitTimer;		//限制時間
	public DelegateFun.NoValue		mFinishFun;
	
	void Start () 
	{
		mOldRotation	= transform.eulerAngles;
	}
	
	// Update is called once per frame
	void Update () 
	{
		Run();
	}
	
	// 時間結束返回原始角度
	protected override void Run()
	{
		if(mIsTurn==false)
			return ;

		base.Run();
			
		// mRunTimer is not reset here, so restarting the turn needs it cleared or it stops on the
		// next frame.
		mRunTimer		+= Time.deltaTime;
		
		// 是否到達時間
		if(mRunTimer<mLimitTimer)
			return ;
		
		mIsTurn			= false;
		// The angle is measured from the original rotation, e.g. a 1 s turn with a 2.5 s limit
		// gives 360 × 0.5 = 180 degrees.
		float	Angle		 = 360f / mTurnOneTimer * (mLimitTimer % mTurnOneTimer);
		Vector3	AngleChange	 = mOldRotation;
		
		switch(mDir){
		case eDir.UpDown:
			if(mIsNegative)
				AngleChange.x -= Angle;
			else
				AngleChange.x += Angle;
			break;
		case eDir.LeftRight:
			if(mIsNegative)
				AngleChange.y -= Angle;
			else
				AngleChange.y += Angle;
			break;
		case eDir.Positive:
			if(mIsNegative)
				AngleChange.z -= Angle;
			else
				AngleChange.z += Angle;
			break;
		default:
			return;
		}
		
		transform.eulerAngles = AngleChange;
		if(mFinishFun!=null)
			mFinishFun();
	}
}
