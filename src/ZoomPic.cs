/*
 * While mIsPlay is set, scales the object linearly from its Awake scale to mZoomScale over
 * mZoomTimer seconds, then clears mIsPlay and the timer so setting mIsPlay again replays it; a
 * zero time jumps straight to mZoomScale.
 */
using UnityEngine;

/// <summary>
/// 物件 縮放: mZoomTimer 秒內從 mInitScale 變到 mZoomScale
/// </summary>
public class ZoomPic : MonoBehaviour
{
	public float	mZoomTimer;
	public Vector3	mInitScale;
	public Vector3	mZoomScale;
	public bool		mIsPlay;
	private float	mAddTimer;

	void Awake()
	{
		mInitScale = transform.localScale;
	}

	void Update()
	{
		if(mIsPlay==false)
			return ;

		mAddTimer		+= Time.deltaTime;

		if(mAddTimer>=mZoomTimer)
			mAddTimer	 = mZoomTimer;

		if(mZoomTimer==0)
			transform.localScale = mZoomScale;
		else
			transform.localScale = mInitScale + (mZoomScale - mInitScale) * mAddTimer / mZoomTimer;

		if(mAddTimer>=mZoomTimer){
			mIsPlay		 = false;
			mAddTimer	 = 0;
		}
	}
}
