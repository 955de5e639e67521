/*
 * Plays a pooled fly-up animation with ten reusable money objects, launching queued requests one
 * at a time. StartAnimation queues start and end points; MakeAnimationOb pairs the oldest request
 * with a free object; AnimationMG launches it; CloseAnimation returns it to the pool 3.1 seconds
 * later. While mReadyShowObCount, the count of accepted but unlaunched requests, stays above zero,
 * ReAnimationMG polls again every 0.1 seconds through Invoke. mAnimationFlag gates each launch and
 * is set again by elapsed time, by a free object or by a finished animation.
 */
using System.Collections;
using UnityEngine;

public class showGetMoneyAnimation : MonoBehaviour
{
	private const float cAnimationDotime = 3f;
	private const int cShowNumber = 1;
	private const float cOBScale = 0.5f;
	private const int cShowNumberMaxY = 1200;
	private const int cShowNumberMaxX = 0;
	private const int cMaxShow = 100;
	private const int cSimultaneouslyMaxShow = 10;
	private const int cWorkQMaxLength = 20;
	private const float cIntervalTime = 0.1f;
	/// <summary>
	/// Capped at cMaxShow and lowered only when AnimationMG launches an object.
	/// </summary>
	private int mReadyShowObCount;
	private bool mAnimationFlag;
	private Vector3 mStartPoint;
	private ArrayList mAnimationObAL;
	/// <summary>
	/// Objects already paired with request data but not yet started.
	/// </summary>
	private ArrayList mWorkAL;
	private ArrayList mEmptyWorkAL;
	/// <summary>
	/// Running objects in launch order, so CloseAnimation removing the front always matches the
	/// oldest pending 3.1 second timer.
	/// </summary>
	private ArrayList mWorkingAL;
	private GameObject mAnimationOb;
	private float mPreActionTime;
	private string mPreFabPath = "showGetMoneyAnimation/GetMoneyAnimation";
	private void Start()
	{
		mPreActionTime = 0f;
		mAnimationFlag = true;
		mWorkAL = new ArrayList();
		mEmptyWorkAL = new ArrayList();
		mWorkingAL = new ArrayList();
		mAnimationObAL = new ArrayList();
		mAnimationOb = Resources.Load(mPreFabPath, typeof(GameObject)) as GameObject;
		mStartPoint = new Vector3(3639.879f, 547f, 0f);
		// The pool is built only here, so at most ten objects can animate at the same time.
		for (int i = 0; i < cSimultaneouslyMaxShow; i++)
		{
			GameObject moneyOb = Build3(mAnimationOb, "moneyOb" + i);
			moneyOb.AddComponent<MoveScript>();
			(moneyOb.GetComponent<UIStateToggleBtn>()).SetToggleState(2);
			moneyOb.transform.localPosition = mStartPoint;
			moneyOb.transform.localScale = new Vector3(cOBScale, cOBScale, cOBScale);
			mEmptyWorkAL.Add(moneyOb);
		}
	}

	public void StartAnimation(Vector3 StartV)
	{
		// A 101st pending request is dropped until a launch lowers the count.
		if (mReadyShowObCount >= cMaxShow)
		{
			return;
		}
		mReadyShowObCount++;
		int step = 0;
		try
		{
			AnimationOb animationOb;
			animationOb = new AnimationOb();
			animationOb.StartV = StartV;
			step = 1;
			// The end point sits 1200 units above mStartPoint and 200 units lower in z, giving
			// (3639.879, 1747, -200).
			animationOb.EndV = new Vector3(Random.Range(mStartPoint.x, mStartPoint.x), mStartPoint.y + cShowNumberMaxY, mStartPoint.z - 200f);
			animationOb.AnimationDotime = cAnimationDotime;
			mAnimationObAL.Add(animationOb);
			step = 2;
			// Example: a call 0.05 seconds after the last launch leaves the flag unchanged, so the
			// request waits for polling instead.
			float elapsed = Time.realtimeSinceStartup - mPreActionTime;
			if (elapsed > cIntervalTime)
			{
				mAnimationFlag = true;
			}
			if (mAnimationFlag)
			{
				MakeAnimationOb();
			}
			step = 3;
		}
		catch
		{
			Debug.Log("StartAnimation error" + step);
		}
	}

	private void MakeAnimationOb()
	{
		int step = 0;
		// If there is no free object or no queued request, this retries in 0.1 seconds.
		if (mEmptyWorkAL.Count != 0 && mAnimationObAL.Count != 0)
		{
			try
			{
				GameObject moneyOb = (GameObject)mEmptyWorkAL[0];
				mEmptyWorkAL.RemoveAt(0);
				step = 1;
				AnimationOb animationData = (AnimationOb)mAnimationObAL[0];
				step = 2;
				mAnimationObAL.RemoveAt(0);
				step = 3;
				moneyOb.transform.localPosition = animationData.StartV;
				MoveScript mover = moneyOb.GetComponent<MoveScript>();
				mover.endpos = animationData.EndV;
				mover.move = true;
				mover.dotime = animationData.AnimationDotime;
				mWorkAL.Add(moneyOb);
				AnimationMG();
			}
			catch
			{
				Debug.Log("MakeAnimationOb error" + step);
			}
		}
		else
		{
			base.Invoke("ReAnimationMG", cIntervalTime);
		}
	}

	private void AnimationMG()
	{
		int step = 0;
		if (mReadyShowObCount == 0)
		{
			return;
		}
		try
		{
			// Clearing the flag allows only one launch until elapsed time, a free object or
			// CloseAnimation sets it again.
			if (mAnimationFlag)
			{
				mAnimationFlag = false;
				if (mWorkAL.Count != 0)
				{
					step = 1;
					ActionAnimation();
					mReadyShowObCount--;
					step = 2;
				}
			}
			// Scheduled even after a launch, so any remaining requests keep being drained.
			base.Invoke("ReAnimationMG", cIntervalTime);
		}
		catch
		{
			Debug.Log("AnimationMG error" + step);
		}
	}

	private void ReAnimationMG()
	{
		if (mReadyShowObCount == 0)
		{
			return;
		}
		int step = 0;
		try
		{
			// A free object by itself is enough to allow the next pairing attempt.
			if (mEmptyWorkAL.Count != 0)
			{
				mAnimationFlag = true;
				step = 1;
			}
			if (mAnimationFlag)
			{
				MakeAnimationOb();
			}
			else
			{
				base.Invoke("ReAnimationMG", cIntervalTime);
			}
		}
		catch
		{
			Debug.Log("OpenFlag error" + step);
		}
	}

	private void ActionAnimation()
	{
		try
		{
			GameObject moneyOb = (GameObject)mWorkAL[0];
			mWorkingAL.Add(moneyOb);
			mWorkAL.RemoveAt(0);
			MoveScript mover = moneyOb.GetComponent<MoveScript>();
			mover.ActionStart();
			mPreActionTime = Time.realtimeSinceStartup;
		}
		catch
		{
			Debug.Log("ActionAnimation Error!");
		}
		// 3.1 seconds is just past the 3 second move time; the call is scheduled even if starting
		// the move threw.
		base.Invoke("CloseAnimation", 3.1f);
	}

	private void CloseAnimation()
	{
		try
		{
			GameObject moneyOb = (GameObject)mWorkingAL[0];
			mWorkingAL.RemoveAt(0);
			mEmptyWorkAL.Add(moneyOb);
			// Parking the object back at mStartPoint and setting the flag lets the next queued
			// request launch on the next poll.
			moneyOb.transform.localPosition = mStartPoint;
			mAnimationFlag = true;
		}
		catch
		{
			Debug.Log("CloseAnimation Error!");
		}
	}

	/// <summary>
	/// Clones the prefab under the given name, and logs and returns null if cloning throws.
	/// </summary>
	protected GameObject Build3(GameObject GameObj, string Name)
	{
		GameObject builtOb = null;
		try
		{
			builtOb = Instantiate(GameObj) as GameObject;
			builtOb.name = Name;
		}
		catch
		{
			Debug.Log("No Build3 : " + Name);
		}
		return builtOb;
	}
}
