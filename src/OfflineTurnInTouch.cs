/*
 * Lets the player turn a slot wheel with a vertical drag. Touch down records the wheel's angle and
 * the touch y. While the touch is held, each frame sets the wheel's x angle to the start angle
 * plus the distance dragged. On release the offset eases back to zero over mReturnTimer, while a
 * short hold that ends in OnTouchOver fires mDoRunEvent instead.
 */
using UnityEngine;

public class OfflineTurnInTouch : MonoBehaviour 
{
	public int					mID;
	public DelegateFun.NoValue	mDoRunEvent;
	public bool mCanRun;
	private Transform			mWhell;
	private float				mReturnTimer;
	private float				mTurnInNeedTimer;
	
	private bool				mIsReturn;
	private bool				mIsDown;
	private Vector3				mOldRotation;
	private Vector3				mNowRotation;
	private float				mDownValue;
	private float				mNowValue;
	private float				mFixValue;
	private float				mAddTimer;
	// --------------------------------
	// Use this for initialization
	void Start ()
	{
		Transform Root = transform.parent.parent;
		// The wheel is looked up from the grandparent as "SlotWheel" plus mID; for example, mID 2
		// gives "SlotWheel2".
		mWhell = FindObject.Find(Root, "SlotBody", "SlotWheel" + mID);

		mReturnTimer = (float)1;
		mTurnInNeedTimer = (float)0.5;
	}
	
	// Update is called once per frame
	void Update ()
	{
		CheckReturnRotation();
		CheckMove();
	}
	// --------------------------------
	public void OnTouchDown(Vector2 Position)
	{
		if(mCanRun == false)
			return;
		if(mIsReturn)
			return;
		if(mIsDown)
			return;
		mIsDown 		= true;
		mOldRotation	= mWhell.transform.eulerAngles;
		mNowRotation	= mOldRotation;
		mDownValue		= Position.y;
		mNowValue		= mDownValue;
		mAddTimer		= 0;
	}
	// --------------------------------
	public void OnTouchUp(Vector2 Position)
	{
		mIsDown			= false;
		mIsReturn		= true;
		// mFixValue keeps the dragged offset. CheckReturnRotation scales it by
		// mAddTimer/mReturnTimer, so an offset of 30 is 15 halfway through and 0 at the end.
		mFixValue		= mDownValue - mNowValue;
		mAddTimer		= mReturnTimer;
	}
	// --------------------------------
	public void OnTouchMove(Vector2 Position)
	{
		mNowValue		= Position.y;
	}
	// --------------------------------
	public void OnTouchOver(Vector2 Position)
	{	
		mIsDown			= false;
		mFixValue		= mDownValue - mNowValue;
		// A hold of 0.5 or less fires the event and leaves the wheel at its dragged angle. Longer
		// holds return the wheel just as OnTouchUp does.
		if(mAddTimer <= mTurnInNeedTimer)
		{
			if(mDoRunEvent != null)
			{
				mDoRunEvent();
			}
		}
		else
		{
			mIsReturn		= true;
			mAddTimer		= mReturnTimer;
		}	
	}
	//--------------------------------
	void CheckMove()
	{
		if(mIsDown == false)	return;
		mAddTimer += Time.deltaTime;
		
		mNowRotation.x =  mOldRotation.x + (mDownValue - mNowValue);
		mWhell.gameObject.transform.eulerAngles = mNowRotation;
	}
	//--------------------------------
	void CheckReturnRotation()
	{
		if(mIsReturn == false)	return;
		mAddTimer -= Time.deltaTime;
		if(mAddTimer <= 0)
		{
			mAddTimer = 0;
			// When the return ends mCanRun is cleared, so later touches are ignored until it is
			// set true again.
			mCanRun = false;
			mIsReturn = false;
		}
		mNowRotation.x = mOldRotation.x + mAddTimer*mFixValue/mReturnTimer;
		mWhell.gameObject.transform.eulerAngles = mNowRotation;
	}
	
}
