/*
 * Runs a power bar that drains a little every frame and is refilled through AddPower, and both act
 * only while mIsRun is true. While the bar is exactly full, the full picture shows and mFullEvent
 * fires on every such frame.
 */
using UnityEngine;

/// <summary>
/// 水果嘉年華 熊熊能量
/// </summary>
public class Furit_ProgressBar : MonoBehaviour
{
	#region 因資源分散於各地，所以需要先綁定id
	private const string	ProgressBarName			= "Powerbar";
	private const string	ShakeName				= "Full_Pic";
	private UIProgressBar	mProgressBar;
	private PackedSprite	mFull_Pic;
	#endregion

	private float	CountPower	= 0;
	
	public bool		mIsRun;
	public float	MaxPower;
	public float	MinusPower;
	public delegate void NoValue		();
	public NoValue	mFullEvent;
	
	void Start() 
	{
		mProgressBar			= GameObject.Find(ProgressBarName).GetComponent<UIProgressBar>();
		mFull_Pic				= GameObject.Find(ShakeName).GetComponent<PackedSprite>();
		
		mFull_Pic.Hide(true);
		
		mProgressBar.Value		= 1;
		MaxPower				= 100;
		MinusPower				= 5;
		
		GameObjectActive.SetActive(this,false);
	}

	void Update() 
	{
		if(mIsRun==false)
			return;
		
		if(mProgressBar.Value==1){
			
			if(mFullEvent!=null)
				mFullEvent();
			
			mFull_Pic.Hide(false);			
		}
		else
			mFull_Pic.Hide(true);
		
		if(MaxPower!=0){
			// This is the drain per frame as a fraction of the bar: the defaults give 5/10/100 =
			// 0.005, so a full bar empties in 200 frames.
			mProgressBar.Value = System.Math.Max(0,mProgressBar.Value-(MinusPower/10/MaxPower));		//到0為止
		}
	}
	
	public void AddPower(float AddValue)
	{
		if(mIsRun==false)
			return;
		
		if(MaxPower==0)
			return;

		// The input is scaled to the bar's 0 to 1 range: adding 20 with MaxPower 100 raises the
		// bar by 0.2.
		float	Value		= AddValue / MaxPower;
		mProgressBar.Value	= System.Math.Min(MaxPower,mProgressBar.Value+Value);
	}
	
	/// <summary>
	/// 清除能量表
	/// </summary>
	public void Clear()
	{
		mProgressBar.Value	= 0;
	}
	
	/// <summary>
	/// 能量值
	/// </summary>
	public float PowerValue
	{
		get{ return mProgressBar.Value; }
	}
}
