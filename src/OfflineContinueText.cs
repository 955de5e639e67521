/*
 * Bonus text with a number display. Start wires the number to the TextBonusNumber child and sets
 * up a move from TextBonus to TextBonus2In and a zoom, each over 0.5 s, then hides the text. Play
 * starts the move and the zoom.
 */
using UnityEngine;

/// <summary>
/// 繼轉提示的文字
/// </summary>
public class OfflineContinueText : MonoBehaviour {
	public OfflineSystem mSystem;
	
	private RunNumber mTextNumber;
	private MoveObject mMove;
	private ZoomPic mZoom;

	void Start(){
		transform.position = OfflineObjInSet.TextBonus;
		
		mTextNumber = transform.FindChild("TextBonusNumber").gameObject.AddComponent<RunNumber>();
		mTextNumber.mRunNeedTime = 0.0f;
		mTextNumber.mNumberMeshAy = mSystem.mBox.MeshBox.mTextBonusNumberAy;

		mMove = gameObject.AddComponent<MoveObject>();
		mMove.mMoveTimer = 0.5f;
		mMove.mStartPoint = OfflineObjInSet.TextBonus;
		mMove.mEndPoint = OfflineObjInSet.TextBonus2In;

		mZoom = gameObject.AddComponent<ZoomPic>();
		mZoom.mZoomTimer = 0.5f;
		mZoom.mZoomScale = OfflineObjInSet.TextBonusZoomScale;
		
		Visible = false;
	}
	
	void Update(){
	}
	
	public long Number{
		get{ return mTextNumber.mNumber;}
		set{ mTextNumber.mNumber = value;}
	}
	
	public void Play(){
		mMove.mIsMove = true;
		mZoom.mIsPlay = true;
	}
	
	public bool Visible{
		set{
			// Activation changes only when the state really differs. Showing also resets position
			// and scale to 1, so the next Play starts from the same place.
			if(value != gameObject.active){
				GameObjectActive.SetActive(this, value);
			}
			
			if(value){
				transform.position = OfflineObjInSet.TextBonus;
				transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			}
		}
	}
}
