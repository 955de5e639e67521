/*
 * Plays a line animation that scrolls a texture: Start attaches an OffsetPic set to scroll down on
 * the skinned mesh child, sets every animation state to speed 1 and hides the object. Play shows
 * the object, starts the scroll and then calls the base Play. Stop hides it, halts the scroll and
 * plays the clip named mStopName.
 */
using UnityEngine;

public class OfflineSlotLine : AnimaPlay
{
	public string		mStopName;
	private OffsetPic 	mOffsetPic;
	
	// Use this for initialization
	void Start ()
	{
		mOffsetPic = GetComponentInChildren<SkinnedMeshRenderer>().gameObject.AddComponent<OffsetPic>();
		mOffsetPic.mDir = OffsetPic.eDir.Down;
		foreach(AnimationState State in animation)
		{
			State.speed = (float)1.0;
		}
		GameObjectActive.SetActive(this,false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	//---------------------------------------------
	public override bool Play()
	{	
		GameObjectActive.SetActive(this,true);
		mOffsetPic.mIsRun = true;
		return base.Play();
	}
	//---------------------------------------------
	public void Stop()
	{
		GameObjectActive.SetActive(this,false);
		mOffsetPic.mIsRun = false;
		Play(mStopName);
	}
	
}
