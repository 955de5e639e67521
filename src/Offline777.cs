/*
 * Shows the 777 reel. Start adds a limited-time turner to this object, and a texture switcher and
 * two texture scrollers to its first skinned mesh, then parks the reel with OutMap. InMap moves
 * the reel to Turn777In, picks the face by prize kind, starts the first scroller and restarts the
 * spin. ChangeToColor starts the second scroller, and OutMap stops both scrollers and the spin.
 * mSystem must be set before Start, and the other methods need Start to have run.
 */
using UnityEngine;

/// <summary>
/// 777顯示物件
/// </summary>
public class Offline777 : MonoBehaviour {
	public OfflineSystem mSystem;
	
	public TurnObject_LimitTime mTurn;
	public ChangePic mPicChange;
	
	public OffsetPic mPicMove;
	public OffsetPic mPicMove2;
	
	void Start(){
		mTurn = gameObject.AddComponent<TurnObject_LimitTime>();
		
		SkinnedMeshRenderer Mesh = GetComponentInChildren<SkinnedMeshRenderer>();
		
		mPicChange = Mesh.gameObject.AddComponent<ChangePic>();
		// The three slots take textures 0, 4 and 5 of the shared TurnObjectAy.
		mPicChange.mPicAy = new Texture[3];
		mPicChange.mPicAy[0] = mSystem.mBox.TextureBox.TurnObjectAy[0];
		mPicChange.mPicAy[1] = mSystem.mBox.TextureBox.TurnObjectAy[4];
		mPicChange.mPicAy[2] = mSystem.mBox.TextureBox.TurnObjectAy[5];
		mPicChange.Change(3, 0);
		
		mPicMove = Mesh.gameObject.AddComponent<OffsetPic>();
		mPicMove.mSpeed = 2.0f;
		mPicMove.mRunIndex = 3;
		mPicMove2 = Mesh.gameObject.AddComponent<OffsetPic>();
		mPicMove2.mSpeed = 2.0f;
		mPicMove2.mRunIndex = 2;
		
		mTurn.mDir = TurnObject.eDir.LeftRight;
		mTurn.mTurnOneTimer = 0.7f;
		
		OutMap();
	}
	
	void Update(){
	}
	
	public void InMap(OfflineRule.ePrizeKind Kind, float TurnTimer){
		transform.position = OfflineObjInSet.Turn777In;
		// Red7 gives Change a second argument of 1; every other kind gets 2.
		if(Kind == OfflineRule.ePrizeKind.Red7){
			mPicChange.Change(2, 1);
		}else{
			mPicChange.Change(2, 2);
		}
		
		mPicMove.mIsRun = true;
		
		// Zeroing both timers restarts the spin from its beginning on each entry.
		mTurn.mAddTimer = 0.0f;
		mTurn.mRunTimer = 0.0f;
		mTurn.mIsTurn = true;
		mTurn.mLimitTimer = TurnTimer;
	}
	
	public void OutMap(){
		transform.position = OfflineObjInSet.Turn777Out;
		mPicMove.mIsRun = false;
		mPicMove2.mIsRun = false;
		mPicMove2.InitWay();
		mTurn.mIsTurn = false;
	}
	
	public void ChangeToColor(){
		mPicChange.Change(2, 0);
		mPicMove2.mIsRun = true;
	}
	
	public float LimitTimer{
		get{ return mTurn.mLimitTimer;}
		set{ mTurn.mLimitTimer = value;}
	}
	
	public DelegateFun.NoValue StopFun{
		set{ mTurn.mFinishFun = value;}
	}
}
