/*
 * Runs timed callbacks. Events sit packed at the front of mTimeEventAy, each takes a save index
 * from the free-index stack mEmptyAy, and mIndexAy maps that save index to the event's current
 * slot. Update adds frame time to each event and calls its callbacks once its time is reached. It
 * then removes one-shot events, and counted events that are done, by moving the last event into
 * the gap. Storage grows by mOneAddCount whenever the packed array is full.
 */
using UnityEngine;

public class TimeEventMgr //1000ms 1sec
{
    //儲存空間
    TimeEventType[] mTimeEventAy = new TimeEventType[0];
	int[] mIndexAy = new int[0];
    int[] mEmptyAy = new int[0];
	
	//紀錄用
	int mNowUseCount = 0;
	int mNowUseEmptyCount = 0;

	//更改設定
	public int mOneAddCount = 10;

	//一次加多少空間
	private void AddMaxEventCount()
	{		
        // Both arrays grow together, so every save index handed out has an entry in mIndexAy.
        System.Array.Resize(ref mTimeEventAy, mTimeEventAy.Length + mOneAddCount);
		System.Array.Resize(ref mIndexAy, mIndexAy.Length + mOneAddCount);

        //產生新Index
        int BackCount = mEmptyAy.Length;
        System.Array.Resize(ref mEmptyAy, BackCount + mOneAddCount);
        System.Array.Copy(mEmptyAy, 0, mEmptyAy, mOneAddCount, BackCount);

        // On the first growth with mOneAddCount 10, the stack becomes 9, 8 and so on down to 1,
        // with 0 at the end, and the free count becomes 10, so GetEmptyIndex hands out 0 first.
        BackCount += mOneAddCount - 1;
        for (int i = 0; i < BackCount; i++)
        {
            mEmptyAy[i] = BackCount - i;
        }
        
		mNowUseEmptyCount += mOneAddCount;
	}

    //刪除事件 $記憶體洞
	private void DeleteEvent(int Index)
	{
		if (Index < 0)
		{
			return;
		}
		if (Index >= mTimeEventAy.Length)
		{
			return;
		}

        //Index回收
        AddEmptyIndex(mTimeEventAy[Index].mSaveIndex);
        // -1 marks that this save index no longer points to any slot.
        mIndexAy[mTimeEventAy[Index].mSaveIndex] = -1;

        int LastIndex = mNowUseCount - 1;
        if (Index != LastIndex)
		{
            //最後面遞補
            mTimeEventAy[Index] = mTimeEventAy[LastIndex];
            System.Array.Clear(mTimeEventAy, LastIndex, 1);
            mIndexAy[mTimeEventAy[Index].mSaveIndex] = Index;
        }
        else
        {
            System.Array.Clear(mTimeEventAy, LastIndex, 1);
        }

		mNowUseCount--;
	}

	private void AddEmptyIndex(int Value)
	{
	    int LastIndex = mNowUseEmptyCount - 1;
	    int FirstIndex = 0;
	    //二分搜尋法 一個一個檢查效率不好
	    for (int i = FirstIndex; i <= LastIndex; i++)
        {
            // A range of 13 entries or fewer is searched by the direct scan below.
            if (LastIndex - FirstIndex <= 13) //*******為了減少掃描次數 我不管少於13個直接SCAN
            {
                break;
            }
            int index = (((LastIndex - FirstIndex) / 2) + FirstIndex);
            if (Value < mEmptyAy[index])
            {
                FirstIndex = index - 1;

            }
            else
            {
                LastIndex = index + 1;

            }
        }
	    for (int i = (LastIndex); i >= (FirstIndex); i--)
	    {
	        // The free stack is kept in descending order so that the smallest index is on top. For
	        // example, inserting 6 into 9, 8, 7, 5 stops at 7, shifts 5 up, and gives 9, 8, 7, 6,
	        // 5.
	        if (Value < mEmptyAy[i])
	        {
                //剩下幾個
                int RestCount = mNowUseEmptyCount - i - 1;
                if (RestCount != 0)
                {
                    System.Array.Copy(mEmptyAy, i + 1, mEmptyAy, i + 2, RestCount);
                }
                //塞資料
	            mEmptyAy[i + 1] = Value;
	            mNowUseEmptyCount++;
                return;
	        }
	    }
	    mEmptyAy[mNowUseEmptyCount] = Value;
	    mNowUseEmptyCount++;
	}

	private int GetEmptyIndex()
    {
        // Pops the top of the free stack; AddEvent grows the storage first when every slot is in
        // use.
        mNowUseEmptyCount--;
        int ReturnIndex = mEmptyAy[mNowUseEmptyCount];
        mEmptyAy[mNowUseEmptyCount] = 0;
	    return ReturnIndex;
	}

	//外部
	public void AddEvent(TimeEventType TimeEvent)
	{            
        //如果儲存位置不夠
		if (mNowUseCount >= mTimeEventAy.Length)
		{
			AddMaxEventCount();
		}

        TimeEvent.mSaveIndex = GetEmptyIndex();
        mIndexAy[TimeEvent.mSaveIndex] = mNowUseCount;
        mTimeEventAy[mNowUseCount] = TimeEvent;
        mNowUseCount++;
	}

    public delegate void NoValue();

    public delegate void OneInt(int Value);

    public enum eMode : byte
    {
        No = 0,
        One,
        Loop,
        Count
    }

    //排程為一次 完成後即刪
    public void AddEvent(float NeedTimer, NoValue DoEvent)
    {
        TimeEventType NewType = new TimeEventType();
        // Both overloads make one-shot events, which are removed right after their first call.
        NewType.mMode = eMode.One;
        NewType.mDoEventTimer = NeedTimer;
        NewType.mEvent = DoEvent;

        AddEvent(NewType);
    }

    public void AddEvent(float NeedTimer, int Value, OneInt DoEvent)
    {
        TimeEventType NewType = new TimeEventType();
        NewType.mMode = eMode.One;
        NewType.mDoEventTimer = NeedTimer;
        NewType.mIntEvent = DoEvent;
        NewType.mValue = Value;

        AddEvent(NewType);
    }

	//更新
	public void Update()
	{		
        // Going from the end means DeleteEvent only moves an event that was already updated into
        // slot i, so no event is skipped or run twice in one frame.
        for (int i = (mNowUseCount - 1); i >= 0; i--)
		{			
			mTimeEventAy[i].mAddTimer += Time.deltaTime;

			if (mTimeEventAy[i].mAddTimer >= mTimeEventAy[i].mDoEventTimer)
			{
                // The remainder is carried over, so a 1 second Loop event reached at 1.25 seconds
                // already has 0.25 seconds toward its next call.
                mTimeEventAy[i].mAddTimer -= mTimeEventAy[i].mDoEventTimer;
                //事件呼叫
			    if (mTimeEventAy[i].mEvent != null)
			    {
                    mTimeEventAy[i].mEvent();
			    }
                if (mTimeEventAy[i].mIntEvent != null)
                {
                    mTimeEventAy[i].mIntEvent(mTimeEventAy[i].mValue);
                }


                // Loop and No events stay registered after firing, while Count events are removed
                // once mNowCount reaches mMaxCount.
                switch (mTimeEventAy[i].mMode)
                {
                    case TimeEventMgr.eMode.One:
                        DeleteEvent(i);
                        break;

                    case eMode.Loop:

                        break;

                    case eMode.Count:
                        mTimeEventAy[i].mNowCount++;
                        if (mTimeEventAy[i].mNowCount >= mTimeEventAy[i].mMaxCount)
                        {
                            DeleteEvent(i);
                        }
                        break;
                }
			}
		}
    }
}
