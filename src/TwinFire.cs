/*
 * Like SingleFire, but it can also make every ParticlePlay in the array emit at once.
 */
using UnityEngine;

public class TwinFire {

	public ParticlePlay[] mFireAy;

	public void Emit()
	{
		for(int i=mFireAy.Length, j=0; j<i; j++)
		{
			mFireAy[j].Emit();
		}
	}

	public bool Visible
	{
		get{return mFireAy[0].Visible;}
		set
		{
			for(int i=mFireAy.Length, j=0; j<i; j++)
			{
				mFireAy[j].Visible = value;
			}
		}
	}
}
