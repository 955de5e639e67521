/*
 * Shows or hides a group of ParticlePlay instances with one flag.
 */
using UnityEngine;

public class SingleFire {

	public ParticlePlay[] mFireAy;

	public bool Visible
	{
		// Reports only the first element's state, so the array needs at least one entry.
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
