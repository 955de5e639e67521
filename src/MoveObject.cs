/*
 * Moves the object linearly from mStartPoint to mEndPoint over mMoveTimer seconds while mIsMove is
 * set, then clears the flag and timer so the move can be rerun.
 */
using UnityEngine;

/// <summary>
/// 物件 移動
/// </summary>
public class MoveObject : MonoBehaviour 
{
	public float	mMoveTimer;
	public Vector3	mStartPoint;
	public Vector3	mEndPoint;
	public bool		mIsMove;
	private float	mAddTimer;
	
	void Start () 
	{
	}

	void Update () 
	{
		if(mIsMove==false)
			return ;
		
		mAddTimer		+= Time.deltaTime;
		
		if(mAddTimer>=mMoveTimer)
			mAddTimer	 = mMoveTimer;
		
		if(mMoveTimer==0)
			transform.position = mEndPoint;
		else
			transform.position = mStartPoint + (mEndPoint - mStartPoint) * mAddTimer / mMoveTimer;
		
		if(mAddTimer>=mMoveTimer){
			mIsMove		 = false;
			mAddTimer	 = 0;
		}
	}
}
