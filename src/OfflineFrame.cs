/*
 * Shows or hides a frame mesh: the nVisible setter swaps the mesh in or out and sets the inherited
 * run flag to match, while Update calls Show every frame, which only reaches the base class while
 * visible.
 */
using UnityEngine;

public class OfflineFrame : OffsetPic
{
	public OfflineSystem	mSytem;
	private bool			mVisible;
	private MeshFilter 		mMeshFilter;
	// ---------------------------------------------------
	// Use this for initialization
	void Start ()
	{	// 初始
		mMeshFilter = GetComponent<MeshFilter>();
		// Starts with no mesh, so nothing appears until nVisible is set true.
		mMeshFilter.mesh = null;
	}
	// ---------------------------------------------------
	// Update is called once per frame
	void Update ()
	{
		Show();
	}
	//------------------------------------------------
	protected override void Show()
	{
		if(mVisible == false)
			return;
		base.Show();	
	}
	//------------------------------------------------
	public bool nVisible
	{
		get	{	return mVisible;		}	
		set
		{
			mVisible = value;
			mIsRun = value;
			if(value)
			{
				// Uses the first mesh of the frame array. mMeshFilter is assigned in Start, so
				// this setter needs Start to have run.
				mMeshFilter.mesh = mSytem.mBox.MeshBox.mFrameAy[0];
			}
			else
			{
				mMeshFilter.mesh = null;
			}			
		}	
	}

}
