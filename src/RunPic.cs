/*
 * Plays a frame animation by swapping the main texture of one material every mChangeTimer seconds.
 * It steps through frames mStartRunIndex to mFinalRunIndex of the array given to SetRunPic, and
 * either loops or stops on the last frame.
 */
using UnityEngine;

public class RunPic : MonoBehaviour
{
	public bool mIsRun;
	public bool mIsRunStop;
	
	public int mPicIndex;
	
	public int mStartRunIndex;
	public int mFinalRunIndex;
	
	private Texture[] mPicAy;
	private int mPicCount;
	
	public float mChangeTimer = 0.5f;
	private float mAddTimer;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (mIsRun == false)
		{
			return;
		}
		
		mAddTimer += Time.deltaTime;
		
		if (mAddTimer < mChangeTimer)
		{
			return;
		}
		
		// Subtracting keeps the leftover time, so a 0.5 second step reached at 0.6 seconds starts
		// the next step at 0.1.
		mAddTimer -= mChangeTimer;
		
		mPicCount++;
		
		// mPicCount counts from mStartRunIndex. With frames 0 to 3 it runs 1, 2, 3, then goes back
		// to 0, or stays at 3 and stops when mIsRunStop is set.
		if (mPicCount > (mFinalRunIndex - mStartRunIndex))
		{
			if (mIsRunStop == true)
			{
				mIsRun = false;
				mPicCount--;
			}
			else
			{
				mPicCount = 0;
			}
		}
		renderer.materials[mPicIndex].mainTexture = mPicAy[mStartRunIndex + mPicCount];
	}
	
	public void SetRunPic(Texture[] PicAy)
	{
		SetRunPic(PicAy,0);
	}
	
	public void SetRunPic(Texture[] PicAy,int ChangeIndex)
	{
		mPicIndex = ChangeIndex;
		mPicAy = PicAy;
		mStartRunIndex = 0;
		mFinalRunIndex = (byte)(PicAy.Length - 1);
	}
	
	public void ChangePic(int PicIndex)
	{
		if (PicIndex < 0)
		{
			return;
		}
		
		if (PicIndex >= mPicAy.Length)
		{
			return;
		}
		
		renderer.materials[mPicIndex].mainTexture = mPicAy[PicIndex];
	}
	
	public void StopInPic(int PicIndex)
	{
		mIsRun = false;
		this.ChangePic(PicIndex);
	}
	
	public void ClearPic()
	{
		renderer.materials[mPicIndex].mainTexture = null;
	}
	
	public int NowPicCount()
	{
		return mPicCount;
	}
}
