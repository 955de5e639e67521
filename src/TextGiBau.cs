/*
 * Drives a picture's zoom and move effects. Start adds OffsetPic, ZoomPic and MoveObject, and the
 * other methods configure them when called. ZoomIn scales from mZoomIn to mZoomOut while moving
 * from mStartPoint to mEndPoint. ZoomOut only scales back and leaves MoveObject untouched. The
 * no-argument overloads use the duration set through nZoomTimer, which defaults to 0. ZoomIn,
 * ZoomOut and Visible all need Start to have run.
 */
using UnityEngine;

public class TextGiBau : MonoBehaviour {

	private OffsetPic mOffSetPic;
	private ZoomPic mZoomPic;
	private MoveObject mMovePic;

	public Vector3 mZoomIn;
	public Vector3 mZoomOut;
	public Vector3 mStartPoint;
	public Vector3 mEndPoint;

	/// <summary>
	/// Duration used by the parameterless ZoomIn and ZoomOut, written only through nZoomTimer.
	/// </summary>
	private float mInitRunTimer;

	// Use this for initialization
	void Start ()
	{
		mOffSetPic = gameObject.AddComponent<OffsetPic>();
		mOffSetPic.mInVector = OfflineObjInSet.TextGiBauIn;
		mOffSetPic.mOutVector = OfflineObjInSet.TextGiBauOut;
		mOffSetPic.mMode = OffsetPic.eMode.MainText2;
		mZoomPic = gameObject.AddComponent<ZoomPic>();
		mMovePic = gameObject.AddComponent<MoveObject>();
	}
	
	// Update is called once per frame
	void Update ()
	{ }
	
	void DoZoom()
	{
		mZoomPic.mIsPlay = true;
		mMovePic.mIsMove = true;
	}
	
	public void ZoomIn()
	{ ZoomIn(mInitRunTimer); }
	/// <summary>
	/// Both components get the same timer, and all settings are written before the play flags are
	/// raised.
	/// </summary>
	public void ZoomIn(float RunTimer)
	{
		mZoomPic.mZoomTimer = RunTimer;
		mMovePic.mMoveTimer = RunTimer;
		
		mZoomPic.mInitScale = mZoomIn;
		mZoomPic.mZoomScale = mZoomOut;
		mMovePic.mStartPoint = mStartPoint;
		mMovePic.mEndPoint = mEndPoint;

		mZoomPic.mIsPlay = true;
		mMovePic.mIsMove = true;
	}
	
	public void ZoomOut()
	{ ZoomOut(mInitRunTimer); }
	public void ZoomOut(float RunTimer)
	{
		mZoomPic.mZoomTimer = RunTimer;
		
		// The start and target scales are swapped relative to ZoomIn, so ZoomOut reverses the
		// scale change.
		mZoomPic.mInitScale = mZoomOut;
		mZoomPic.mZoomScale = mZoomIn;
		

		mZoomPic.mIsPlay = true;
	}
	
	public bool Visible
	{
		get{return mOffSetPic.Visible;}
		set{mOffSetPic.Visible = value;}
	}

	/// <summary>
	/// Write-only, so the duration cannot be read back.
	/// </summary>
	public float nZoomTimer
	{
		set{mInitRunTimer = value;}
	}
}
