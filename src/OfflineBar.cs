/*
 * Shows the bar reels: each child of this object spins up and down while its matching skinned mesh
 * switches and scrolls textures. Start sizes the per-member arrays by child count, pairs child i
 * with the i-th skinned mesh found below this object, then calls OutMap. InMap, OutMap and
 * ChangeToColor move the group and switch every member together. LimitTimer sets all members but
 * reads only member 0. mSystem must be set before Start.
 */
using UnityEngine;

/// <summary>
/// 機台上的Bar圖
/// </summary>
public class OfflineBar : UnityEngine.MonoBehaviour {
	public OfflineSystem mSystem;

	public TurnObject_LimitTime[] mTurnAy;

	public ChangePic[] mPicChangeAy;
	public OffsetPic[] mPicMoveAy;
	public OffsetPic[] mPicMoveAy2;
	
	private int mMemberCount;
	
	void Start(){
		// OutMap at the end of Start moves the object again, to Turn777Out, so that is where it
		// rests afterwards.
		transform.position = OfflineBarSet.OutPoint;
		
		SkinnedMeshRenderer[] MeshAy = GetComponentsInChildren<SkinnedMeshRenderer>();

		// The child count sets every array size; MeshAy needs at least this many entries, because
		// index i is used in both.
		mMemberCount = transform.GetChildCount();

		mTurnAy = new TurnObject_LimitTime[mMemberCount];

		mPicChangeAy = new ChangePic[mMemberCount];
		mPicMoveAy = new OffsetPic[mMemberCount];
		mPicMoveAy2 = new OffsetPic[mMemberCount];
	
		GameObject ObjTmp;
		for(int i = 0; i < mMemberCount; i++){
			ObjTmp = transform.GetChild(i).gameObject;
			mPicChangeAy[i] = MeshAy[i].gameObject.AddComponent<ChangePic>();
			mPicChangeAy[i].mPicAy = new Texture[4];
			mPicChangeAy[i].mPicAy[0] = mSystem.mBox.TextureBox.TurnObjectAy[0];
			mPicChangeAy[i].mPicAy[1] = mSystem.mBox.TextureBox.TurnObjectAy[1];
			mPicChangeAy[i].mPicAy[2] = mSystem.mBox.TextureBox.TurnObjectAy[2];
			mPicChangeAy[i].mPicAy[3] = mSystem.mBox.TextureBox.TurnObjectAy[3];
			// Each mesh holds textures 0 to 3 of TurnObjectAy.
			mPicChangeAy[i].Change(0, 0);
			
			mPicMoveAy[i] = MeshAy[i].gameObject.AddComponent<OffsetPic>();
			mPicMoveAy[i].mSpeed = 2.0f;
			mPicMoveAy[i].mRunIndex = 0;
			mPicMoveAy2[i] = MeshAy[i].gameObject.AddComponent<OffsetPic>();
			mPicMoveAy2[i].mSpeed = 2.0f;
			mPicMoveAy2[i].mRunIndex = 3;
			
			mTurnAy[i] = ObjTmp.AddComponent<TurnObject_LimitTime>();
			mTurnAy[i].mDir = TurnObject.eDir.UpDown;
			mTurnAy[i].mTurnOneTimer = 0.7f;
		}
		
		OutMap();
	}

	void Update(){
	}
	
	public void InMap(OfflineRule.ePrizeKind Kind, float TurnTimer){
		transform.position = OfflineObjInSet.TurnBarIn;

		byte PicIndex;
		// Bar1 maps to 1, Bar2 to 2, and any other kind, not only Bar3, to 3.
		if(Kind == OfflineRule.ePrizeKind.Bar1){
			PicIndex = 1;
		}else if(Kind == OfflineRule.ePrizeKind.Bar2){
			PicIndex = 2;
		}else{
			PicIndex = 3;
		}

		for(int i = 0; i < mMemberCount; i++){
			mPicChangeAy[i].Change(3, PicIndex);
			mPicMoveAy[i].mIsRun = true;
			
			// Zeroing both timers makes every member restart its spin on each entry.
			mTurnAy[i].mAddTimer = 0.0f;
			mTurnAy[i].mRunTimer = 0.0f;
			
			mTurnAy[i].mIsTurn = true;
			mTurnAy[i].mLimitTimer = TurnTimer;
		}
	}
	
	public void OutMap(){
		transform.position = OfflineObjInSet.Turn777Out;
		for(int i = 0; i < mMemberCount; i++){
			mPicMoveAy[i].mIsRun = false;
			mPicMoveAy2[i].mIsRun = false;
			mPicMoveAy2[i].InitWay();
			
			mTurnAy[i].mIsTurn = false;
		}
	}
	
	public void ChangeToColor(){
		for(int i = 0; i < mMemberCount; i++){
			mPicChangeAy[i].Change(3, 0);
			mPicMoveAy2[i].mIsRun = true;
		}
	}
	
	public float LimitTimer{
		// Reads member 0 only, so with no children this index throws.
		get{ return mTurnAy[0].mLimitTimer;}
		set{ 
			for(int i = 0; i < mMemberCount; i++){
				mTurnAy[i].mLimitTimer = value;
			}
		}
	}
}
