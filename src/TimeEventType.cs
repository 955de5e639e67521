/*
 * A plain value struct that groups a mode, two event fields, two timers, two counters, a save
 * index and an integer value.
 */
using UnityEngine;

public struct TimeEventType
{
	public int mSaveIndex;

	public TimeEventMgr.eMode mMode;

	public TimeEventMgr.NoValue mEvent;

	public TimeEventMgr.OneInt mIntEvent;

	public float mDoEventTimer;

	public float mAddTimer;

	public int mMaxCount;

	public int mNowCount;

	public int mValue;
}
