/*
 * Shows a number with one digit object per slot, lowest digit first, and hides the slots above the
 * highest non-zero digit. It redraws only while visible and after the value has changed.
 */
using UnityEngine;

public class RunNumber2 : RunNumber
{
	// Use this for initialization
	void Start()
	{
	
	}
	
	// Update is called once per frame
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
		SetNumber(mRunValue);
	}

	protected override void Awake()
	{
		base.Awake();
	}	

	protected void SetNumber(long ShowNumber)
	{
		byte ChangeNumber;
		int MaxCount = mNumberAy.Length;
		for (int i = 0 ; i < MaxCount; i++)
		{
			if (ShowNumber != 0)
			{
				// For example, 305 over five slots shows 5, 0 and 3 and hides slots three and
				// four; zero hides every slot.
				ChangeNumber = (byte)(ShowNumber%10);
				ShowNumber/=10;
				SetNumberMesh(i,ChangeNumber);
				GameObjectActive.SetActive(mNumberAy[i].gameObject, true);
			}
			else
			{
				GameObjectActive.SetActive(mNumberAy[i].gameObject, false);
			}
		}
	}
}
