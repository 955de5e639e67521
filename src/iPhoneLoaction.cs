/*
 * Detects device shakes from the accelerometer. Each frame it sums per-axis changes from a stored
 * reference acceleration and reports that sum to the power callback. A window then accumulates
 * these changes, and if they reach mSharkNeedPower within 0.3 seconds the shake callback fires,
 * followed by a one-second pause.
 */
using UnityEngine;

public class iPhoneLoaction : MonoBehaviour {
	
	public float mSharkNeedPower;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		const float Min = 2.0f;
		
		//取得加速度
		Vector3 acceleration = Input.acceleration;
		
		//X方向的动作值 和动作方向
		float absX = System.Math.Abs(mShakeWay.x - acceleration.x);
		// Changes under 2.0 count as zero. For example, x moving from 0.5 to 1.8 is 1.3 and is
		// ignored.
		if ( absX < Min ) 
		{
		
		  absX = 0;
		}
		
		//动作方向
		float absY = System.Math.Abs(mShakeWay.y - acceleration.y);
		if ( absY < Min )
		{
			absY = 0;
		}
		
		//动作方向
		float absZ = System.Math.Abs(mShakeWay.z - acceleration.z);
		if ( absZ < Min )
		{
			absZ = 0;
		}
		
		float addShake = absX + absY + absZ;
		if ( mOnAddPower != null ) 
		{
			mOnAddPower( addShake );
		}
		
		// Cooldown after a shake. The power callback above still runs during it.
		if ( mWaitShakeTimer > 0.0f ) 
		{
			mWaitShakeTimer -= Time.deltaTime;
			if ( mWaitShakeTimer < 0.0f ) 
			{
				mWaitShakeTimer = 0.0f;
			}
			return;
		}
		
		// A window's first frame only stores the reference acceleration.
		if ( mIsDetection == false ) 
		{
			mIsDetection = true;
			mShakeWay = acceleration;
			mAddShake = 0.0f;
			mDetectionShakeTimer = 0.0f;			
			return;
		}
		
		mDetectionShakeTimer += Time.deltaTime;
		mAddShake += absX + absY + absZ;
		
		// An expired window restarts next frame with a fresh reference.
		if( mDetectionShakeTimer >= 0.3f )
		{
			mIsDetection = false;
			return;
		}
		
		if ( mAddShake >= mSharkNeedPower ) 
		{
			mIsDetection = false;
			mWaitShakeTimer = 1.0f;
			if ( mOnShake != null )
			{
				mOnShake();
			}
		}
	}
	
	public delegate void Function();
	public Function OnShake
	{
		set
		{
			mOnShake = value;
		}
		get
		{
			return mOnShake;
		}
	}
	
	public delegate void Function2( float Value );
	public Function2 nOnAddPower
	{
		set
		{
			mOnAddPower = value;
		}
		get 
		{
			return mOnAddPower;
		}
	}

	bool mIsDetection;
	float mDetectionShakeTimer;
	float mWaitShakeTimer;
	Vector3 mShakeWay;
	float mAddShake;
	Function mOnShake;
	Function2 mOnAddPower;
}
