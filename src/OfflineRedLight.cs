/*
 * Animates a row of red lights by setting each MeshFilter's mesh to the lit mesh or to null.
 * Update calls one pattern routine chosen by mStatus. Each routine adds Time.deltaTime to the
 * shared mAddTimer, wraps it over a cycle of TotalFrame steps of mRunSpeed seconds each, and turns
 * it into a step index n that decides which lights show. Because the timer is shared, a change of
 * mStatus carries on from the current timer. The flags mIsReverse and mIsDark mirror the direction
 * or invert lit and unlit, but only in the patterns that read them.
 */
using UnityEngine;
using System;

public class OfflineRedLight : MonoBehaviour
{
	public OfflineSystem mSystem;
	//------------------------------------------------------
	private 	MeshFilter[]	mLightAy;
	private 	Mesh			mLightPic;
	/// <summary>
	/// Seconds per step in every pattern; one cycle lasts TotalFrame times this.
	/// </summary>
	public		float			mRunSpeed = 0.2f;
	private		float			mAddTimer;
	private		int				mLightCount;
	//------------------------------------------------------
	public 	enum eStatus
	{	Stop,		
		Normal,			// 正常的燈一顆接一顆亮
		TurnNormal, 	// 一顆接一顆亮到滿了反向
		TurnNormal2, 	// 一顆接一顆亮到滿了反向(當前一個亮後一個才會亮)
		One,			// 一顆跑過
		TurnOne,		// 一顆跑過反向
		Flicker,		// 閃爍
		Interval,
	}
	/// <summary>
	/// Read by Normal, TurnNormal, TurnNormal2 and One, where it makes the pattern start from the
	/// last light.
	/// </summary>
	public		bool			mIsReverse = false;
	/// <summary>
	/// Read by Normal, One and TurnOne, where it swaps lit and unlit.
	/// </summary>
	public		bool			mIsDark = false;
	public		eStatus			mStatus;

	// Use this for initialization
	void Start ()
	{
		mLightPic = mSystem.mBox.MeshBox.mRedLightAy[0];
		mLightCount = 6;
		for(int i = 0 ; i < mLightCount ; i++)
		{
			mLightAy = BaseSystem.GetMeshFilter(name, mLightCount);
		}
		// CloseAllLight loops over the array length rather than mLightCount.
		CloseAllLight();
	}
	
	// Update is called once per frame
	void Update ()
	{
		switch(mStatus)
		{
			// Stop changes nothing, so the lights keep whatever state they were last given.
			case eStatus.Stop:
				break;
			case eStatus.Normal:		// 正常 一顆顆亮
				RunNormal();
				break;
			case eStatus.TurnNormal:	// 正向正常過去,反向正常回來
				RunTurnNormal();
				break;
			case eStatus.TurnNormal2:	// 正向正常過去,反向正常回來2(當前一顆亮了後一顆才亮)
				RunTurnNormal2();
				break;
			case eStatus.One:			// 正向一顆跑過去
				RunOne();
				break;
			case eStatus.TurnOne:		// 正向一顆跑過去,反向跑回來
				RunTurnOne();
				break;
			case eStatus.Flicker:		// 閃爍
				RunFlicker();
				break;
			case eStatus.Interval:		// 間隔亮
				RunInterval();
				break;
		}	
	}
	//---------------------------------
	private void RunNormal()
	{
		// The cycle has 7 steps, n = 0..6, with the first n lights lit, from none to all six. For
		// example, with mRunSpeed 0.2 and mAddTimer 0.5, n is 2, so lights 0 and 1 are on. mIsDark
		// turns the first n off instead, and mIsReverse counts from the last light through index
		// count-i-1.
		int TotalFrame = mLightCount + 1;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		// The modulo keeps n below TotalFrame even when one large deltaTime leaves mAddTimer above
		// a full cycle after the single subtraction.
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(mIsReverse)
		{
			if(mIsDark)
			{
				// 反向
				for(int i = 0; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[mLightCount - i - 1].mesh = null;		
					else		mLightAy[mLightCount - i - 1].mesh = mLightPic;			
				}
			}
			else
			{
				// 反向
				for(int i = 0; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[mLightCount - i - 1].mesh = mLightPic;		
					else		mLightAy[mLightCount - i - 1].mesh = null;			
				}				
			}	
		}
		else
		{
			if(mIsDark)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[i].mesh = null;		
					else		mLightAy[i].mesh = mLightPic;			
				}
			}
			else
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[i].mesh = mLightPic;		
					else		mLightAy[i].mesh = null;			
				}	
			}
		}
	}
	//---------------------------------
	private void RunTurnNormal()
	{
		// The cycle has 12 steps. During steps 0..5 the lights fill one by one. During steps 6..11
		// they go out again from the same end they filled from: forward at n = 8, lights 0 and 1
		// are off. In reverse, index 11-i maps i = 6 to light 5, so the row empties from the last
		// light.
		int TotalFrame = mLightCount*2;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(mIsReverse)
		{
			if(n < mLightCount)
			{
				// 反向
				for(int i = 0; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[mLightCount - i - 1].mesh = mLightPic;		
					else		mLightAy[mLightCount - i - 1].mesh = null;
				}			
			}
			else
			{
				// 反向
				for(int i = mLightCount; i < TotalFrame ; i++)
				{	if(i < n)	mLightAy[mLightCount - i + mLightCount - 1].mesh = null;		
					else		mLightAy[mLightCount - i + mLightCount - 1].mesh = mLightPic;
				}					
			}			
		}
		else
		{
			if(n < mLightCount)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[i].mesh = mLightPic;		
					else		mLightAy[i].mesh = null;			
				}	
			}
			else
			{
				for(int i = mLightCount; i < TotalFrame ; i++)
				{	if(i < n)	mLightAy[i-mLightCount].mesh = null;		
					else		mLightAy[i-mLightCount].mesh = mLightPic;
				}	
			}
		}
	}
	//---------------------------------
	private void RunTurnNormal2()
	{
		// Same 12-step fill as TurnNormal, but the emptying half starts from the opposite end.
		// Forward at n = 8, index 11-i turns off lights 5 and 4, so the last light lit goes out
		// first. In reverse, the row fills from light 5 and empties from light 0. mIsDark is
		// ignored.
		int TotalFrame = mLightCount*2;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(mIsReverse)
		{
			if(n < mLightCount)
			{
				// 反向
				for(int i = 0; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[mLightCount - i - 1].mesh = mLightPic;		
					else		mLightAy[mLightCount - i - 1].mesh = null;
				}			
			}
			else
			{
				// 反向
				for(int i = mLightCount; i < TotalFrame ; i++)
				{	if(i < n)	mLightAy[i - mLightCount].mesh = null;		
					else		mLightAy[i - mLightCount].mesh = mLightPic;
				}					
			}			
		}
		else
		{
			if(n < mLightCount)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i < n)	mLightAy[i].mesh = mLightPic;		
					else		mLightAy[i].mesh = null;			
				}	
			}
			else
			{
				for(int i = mLightCount; i < TotalFrame ; i++)
				{	if(i < n)	mLightAy[mLightCount - i + mLightCount - 1].mesh = null;		
					else		mLightAy[mLightCount - i + mLightCount - 1].mesh = mLightPic;
				}	
			}
		}
	}
	//---------------------------------
	private void RunOne()
	{
		// The cycle has 6 steps and only light n is lit, or only light n is dark when mIsDark is
		// set. mIsReverse maps step 0 to the last light.
		int TotalFrame = mLightCount;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(mIsReverse)
		{
			
			if(mIsDark)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[mLightCount - i - 1].mesh = null;		
					else		mLightAy[mLightCount - i - 1].mesh = mLightPic;		
				}		
			}
			else
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[mLightCount - i - 1].mesh = mLightPic;		
					else		mLightAy[mLightCount - i - 1].mesh = null;		
				}				
			}
		}
		else
		{
			if(mIsDark)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[i].mesh = null;		
					else		mLightAy[i].mesh = mLightPic;		
				}	
			}
			else
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[i].mesh = mLightPic;		
					else		mLightAy[i].mesh = null;		
				}	
			}
		}
	}
	//---------------------------------
	private void RunTurnOne()
	{
		// The cycle has 10 steps, so a single light bounces without repeating the end lights.
		// Steps 0..5 light lights 0..5. Steps 6..9 use index 10-n, giving lights 4, 3, 2, 1, and
		// then the cycle returns to 0. mIsReverse is ignored.
		int TotalFrame = mLightCount*2 - 2;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(mIsDark)
		{
			if(n < mLightCount)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[i].mesh = null;		
					else		mLightAy[i].mesh = mLightPic;		
				}
			}
			else
			{
				int Index = mLightCount - n + mLightCount - 2; 
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == Index)	mLightAy[i].mesh = null;		
					else			mLightAy[i].mesh = mLightPic;		
				}
			}			
		}
		else
		{
			if(n < mLightCount)
			{
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == n)	mLightAy[i].mesh = mLightPic;		
					else		mLightAy[i].mesh = null;		
				}
			}
			else
			{
				int Index = mLightCount - n + mLightCount - 2; 
				for(int i = 0 ; i < mLightCount ; i++)
				{	if(i == Index)	mLightAy[i].mesh = mLightPic;		
					else			mLightAy[i].mesh = null;		
				}
			}
		}
	}
	//---------------------------------
	private void RunFlicker()
	{
		// Two steps: all lights off for one mRunSpeed, then all lights on.
		int TotalFrame = 2;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(n == 0)
		{
			for(int i = 0 ; i < mLightCount ; i++)
			{	mLightAy[i].mesh = null;		
			}		
		}
		else
		{
			for(int i = 0 ; i < mLightCount ; i++)
			{	mLightAy[i].mesh = mLightPic;		
			}
		}
	}
	//---------------------------------
	private void RunInterval()
	{
		// Two steps: even-numbered lights on in step 0, odd-numbered lights on in step 1.
		int TotalFrame = 2;		
		mAddTimer += Time.deltaTime;
		if(mAddTimer >= TotalFrame * mRunSpeed)
		{
			mAddTimer -= TotalFrame * mRunSpeed;
		}
		int n = (int)(mAddTimer / mRunSpeed) % TotalFrame;
		if(n == 0)
		{
			for(int i = 0 ; i < mLightCount ; i++)
			{	if(i % 2 == 0)
					mLightAy[i].mesh = mLightPic;		
				else
					mLightAy[i].mesh = null;			
			}		
		}
		else
		{
			for(int i = 0 ; i < mLightCount ; i++)
			{	if(i % 2 != 0)
					mLightAy[i].mesh = mLightPic;		
				else
					mLightAy[i].mesh = null;		
			}
		}
	}
	//---------------------------------
	public void CloseAllLight()
	{
		int n = mLightAy.Length;
		for(int i = 0 ; i < n ; i++)
		{
			mLightAy[i].mesh = null;
		}	
	}
}
