/*
 * Displays mNumber with one digit mesh per child and, when it changes, counts to it over
 * mRunNeedTime seconds. Each frame Update compares mNumber with the shown value mOldValue.
 * UpdateNumber restarts the run from mOldValue whenever the target changes and interpolates
 * linearly. DrawNumber fills digits from the ones place, pads with 0 and drops digits beyond the
 * child count. While hidden, nothing advances.
 */
using UnityEngine;

/// <summary>
/// 跑數字: 用數字Mesh顯示數字, 換新數字時在 mRunNeedTime 秒內跑過去
/// </summary>
public class RunNumber : MonoBehaviour
{
	//0~9的數字Mesh
	public Mesh[] mNumberMeshAy;
	//跑到新數字要的時間
	public float mRunNeedTime = 1.0f;
	//要顯示的數字
	public long mNumber;

	//每一位數 (子物件, 0是個位數)
	protected MeshFilter[] mNumberAy;
	//已經顯示的數字
	protected long mOldValue;
	//這次要顯示的數字
	protected long mRunValue;
	protected bool mVisible = true;

	private long mStartValue;
	private long mTargetValue;
	private float mAddTimer;

	protected virtual void Awake()
	{
		int Count = transform.GetChildCount();
		mNumberAy = new MeshFilter[Count];
		for (int i = 0; i < Count; i++)
		{
			mNumberAy[i] = transform.GetChild(i).GetComponent<MeshFilter>();
		}
	}

	void Update()
	{
		if (mVisible == false)
		{
			return;
		}

		if (mNumber == mOldValue)
		{
			return;
		}

		UpdateNumber();
		DrawNumber(mRunValue);
	}

	public bool Visible
	{
		get { return mVisible; }
		set
		{
			mVisible = value;
			if (value)
			{
				DrawNumber(mOldValue);
			}
			else
			{
				for (int i = 0; i < mNumberAy.Length; i++)
				{
					mNumberAy[i].mesh = null;
				}
			}
		}
	}

	//算這次要顯示的數字
	protected void UpdateNumber()
	{
		//換了新數字: 從已經顯示的數字開始跑
		if (mNumber != mTargetValue)
		{
			mTargetValue = mNumber;
			mStartValue = mOldValue;
			mAddTimer = 0;
		}

		mAddTimer += Time.deltaTime;
		if (mAddTimer >= mRunNeedTime)
		{
			mRunValue = mNumber;
		}
		else
		{
			// From 100 to 200 with mRunNeedTime 1, after 0.25 s this gives 100 + 100 * 0.25 = 125.
			mRunValue = mStartValue + (long)((mNumber - mStartValue) * (double)(mAddTimer / mRunNeedTime));
		}
		mOldValue = mRunValue;
	}

	//第Index位數 顯示數字Number
	protected void SetNumberMesh(int Index, byte Number)
	{
		mNumberAy[Index].mesh = mNumberMeshAy[Number];
	}

	//每一位數都顯示 (前面補0)
	private void DrawNumber(long ShowNumber)
	{
		for (int i = 0; i < mNumberAy.Length; i++)
		{
			SetNumberMesh(i, (byte)(ShowNumber % 10));
			ShowNumber /= 10;
		}
	}
}
