/*
 * Shakes an object back and forth along the world x, y or z axis around where it was when the
 * shake started. mAddTimer swings from 0 to the run time and back, then from 0 to minus the run
 * time and back. Each return to 0 lowers the strength by mDecPower, and the shake stops when the
 * strength reaches 0.
 */
using UnityEngine;

/// <summary>
/// 抖動用組件/方向/強度等
/// </summary>
public class ShakeObject : MonoBehaviour 
{
	public enum eMode			: byte
	{
		Horizontal	= 0,
		Vertical	= 1,
		Distance	= 2,
	}
	
	public eMode	mMode;
	public bool		mIsRun;				//是否正在抖動中
	public float	mPower = 5;			//強度
	public float	mDecPower = 1;		//減弱程度
	public float	mRunTimer = 0.2f;	//移動時間
	private Vector3	mPrimitive;			//原始坐標
	
	public delegate	void NoValue	();
	public NoValue	mShakeSound;
	
	private float	mNowPower;
	private float	mNowRunTimer;
	
	private float	mAddTimer;			//時間累積
	
	private bool	mIsTurn;			//動畫正/逆
	private bool	mIsNegative;		//第0->1/第1->0
	private bool	mIsStart;			//已記下原始坐標
	
	void Start() 
	{
	
	}
	
	void Update() 
	{
		if(mIsRun==false)
			return;
		
		// Runs once per shake. mIsStart is cleared when the shake ends, so setting mIsRun again
		// starts a new shake from the current position.
		if(mIsStart==false){
			mIsStart		= true;
			mIsTurn			= false;
			mIsNegative		= false;
			mNowPower		= mPower;
			mNowRunTimer	= mRunTimer;
			mPrimitive		= transform.position;
			
			if(mShakeSound!=null)
				mShakeSound();
		}
		
		Vector3	NewPosition = mPrimitive;
		
		// 負向擺動. 
		if(mIsNegative==true){
			if(mIsTurn==true){
				//正常動畫.
				mAddTimer	+= Time.deltaTime;
				
				if(mAddTimer>=0){
					mIsTurn		= false;
					mIsNegative	= false;
					mNowPower	-= mDecPower;
					
					if(mNowPower<=0){
						mIsRun			= false;
						mNowPower		= 0;
						mPrimitive 		= new Vector3(0,0,0);
						mIsStart		= false;
					}
				}
			}
			else {
				//反向動畫.
				mAddTimer	-= Time.deltaTime;
				
				if(mAddTimer<=-mNowRunTimer){
					mIsTurn		= true;
					// Reflects any overshoot past the far end, e.g. -0.23 with a run time of 0.2
					// becomes -0.17.
					mAddTimer	= -mNowRunTimer-(mAddTimer+mNowRunTimer);
				}
			}
		}
		// 正常動畫.
		else if(mIsTurn==true){
			//反向動畫.
			mAddTimer	-= Time.deltaTime;
			
			if(mAddTimer<=0){
				mIsTurn		= false;
				mIsNegative	= true;
				// With a strength of 5 and a decrease of 1, the shake stops at the fifth return to
				// the centre.
				mNowPower	-= mDecPower;
				
				if(mNowPower<=0){
					mIsRun			= false;
					mNowPower		= 0;
					mPrimitive 		= new Vector3(0,0,0);
					mIsStart		= false;
				}
			}
		}
		else{
			//正常動畫.
			mAddTimer	+= Time.deltaTime;
			
			if(mAddTimer>=mNowRunTimer){
				mIsTurn		= true;
				// Reflects any overshoot past the peak, e.g. 0.23 with a run time of 0.2 becomes
				// 0.17.
				mAddTimer	= mNowRunTimer*2 - mAddTimer;
			}
		}
		
		//改方向
		switch(mMode){
		case eMode.Horizontal:
			// The offset grows linearly with time, reaching the full current strength at the peak,
			// e.g. 5 units when the timer equals the run time.
			NewPosition.x += mNowPower * mAddTimer / mRunTimer;
			break;
		case eMode.Vertical:
			NewPosition.y += mNowPower * mAddTimer / mRunTimer;
			break;
		case eMode.Distance:
			NewPosition.z += mNowPower * mAddTimer / mRunTimer;
			break;
		default:
			return;
		}
		
		transform.position = NewPosition;
	}
}
