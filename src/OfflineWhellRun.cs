/*
 * Spins one slot reel as a per-frame state machine driven by mStatus. Play accelerates the reel
 * into Run. SlowStop keeps it at full speed until its timer runs out, then QuickStop snaps the
 * position to a whole cell, asks the picture component to place the chosen symbol, and eases the
 * reel to rest. The reel then rotates forward one degree (GoOut), plays the stop callback, rotates
 * back (GoTurn) and settles in Stop. mMovePos counts symbol cells, and GroupRun turns it into an X
 * rotation, so Start must run before QuickStop or ChangeColor.
 */
using UnityEngine;

public class OfflineWhellRun : MonoBehaviour {
	//外部参数
	public OfflineSystem	mSystem;
	//主系统
	public int mID;
	//序号
	public SlotEnum.mGroupStatus 
		mStatus;
	//状态
	public delegate void fNoValue();
	/// <summary>
	/// Called once when the forward rotation ends; it may be null.
	/// </summary>
	public fNoValue mPlayStopSound;
	//停止方法
	private OfflineWhellPic
		mPic;
	//图片管理
	private float mAddTimer;
	//增加定时器
	private float mStopTimer;
	//停止定时器
	private float mSlowTimer;
	//减速停止
	private int mStopFruitKind = 1;
	private float mMovePos;
	//位移值
	private float mOldPos;
	//老位移值
	private float mAddTurnPos;
	//已经转动
	private float mTurnPos;
	//转动值
	private Vector3 mNowWay;
	//当前方位

	//主方法
	void Start() {
		//创建图片管理
		mPic = gameObject.AddComponent<OfflineWhellPic>();
		//指定主系统
		mPic.mSystem = mSystem;
		//指定序号
		mPic.mID = mID;
		//默认位置为停止
		mStatus = SlotEnum.mGroupStatus.Stop;
		//准备转弯
		mNowWay = transform.eulerAngles;
		//设置随机停止位置
		mMovePos = Random.Range(0,CommonConst.mMaxFruitNum);
	}

	void Update() {
		//检查状态
		switch(mStatus) {
		case SlotEnum.mGroupStatus.Start:
			//开机起动状态
			StartRun();
			break;
		case SlotEnum.mGroupStatus.Run:
			//全速运行
			Run();
			break;
		case SlotEnum.mGroupStatus.QuickStop:
			//快速停止
			QuickStopRun();
			break;
		case SlotEnum.mGroupStatus.SlowStop:
			//缓慢下降状态
			Run();
			//等待减速时间
			CheckWaitSlowTime();
			break;
		case SlotEnum.mGroupStatus.GoStop:
			//检查停下是否刷新状态
			CheckGoStop();
			break;
		case SlotEnum.mGroupStatus.GoOut:
			//开始下沉状态
			CheckGoOut();
			// GoOut and GoTurn return early so GroupRun does not overwrite the rotation they set
			// directly.
			return;
		case SlotEnum.mGroupStatus.GoTurn:
			//开始回转状态
			CheckGoTurn();
			return;
		}
		//转圈运算
		GroupRun();
	}
	
	//起动状态
	void StartRun() {
		//加加速度
		mAddTimer += Time.deltaTime * 2f;
		//达到要求跳出
		if(mAddTimer >= 1f) {
			//最大上限
			mAddTimer = 1f;
			//转入运行状态
			mStatus = SlotEnum.mGroupStatus.Run;
		}
		// mAddTimer rises from 0 to 1 over half a second, and speed grows with its square: at 0.5
		// the reel gains a quarter of mMaxFruitNum cells per second.
		mMovePos += (float)(CommonConst.mMaxFruitNum * System.Math.Pow(mAddTimer,2) * Time.deltaTime);
	}

	//运行状态
	void Run() {
		// Full speed is mMaxFruitNum cells per second, which is one revolution.
		mMovePos += CommonConst.mMaxFruitNum * Time.deltaTime;
	}

	//快速停止状态
	void QuickStopRun() {
		//时间过了
		mAddTimer += Time.deltaTime;
		// The clamp lands the reel exactly on mOldPos + mStopTimer^0.1 * mMaxFruitNum. The small
		// exponent makes the motion fast at first and flat near the end.
		if(mAddTimer > mStopTimer) {
			mAddTimer = mStopTimer;
		}
		//移动位置
		mMovePos = mOldPos + (float)System.Math.Pow(mAddTimer,0.1f) * CommonConst.mMaxFruitNum;
		//检查时间到
		if(mAddTimer >= mStopTimer) {
			//清空转动参数
			mTurnPos = 0f;
			// Resets the accumulators so GoOut measures its rotation from zero.
			mAddTurnPos = 0f;
			//进入关机降低状态
			mStatus = SlotEnum.mGroupStatus.GoOut;
		}
	}

	//等待缓慢停止
	void CheckWaitSlowTime() {
		//时间到才快停
		mSlowTimer -= Time.deltaTime;
		// Here the status is still SlowStop, so QuickStop's guard passes.
		if(mSlowTimer <= 0f) {
			QuickStop();
		}
	}

	//检查停止判定
	void CheckGoStop() {
		//进入停止状态
		mStatus = SlotEnum.mGroupStatus.Stop;
	}

	//检查开始下沉状态
	void CheckGoOut() {
		//转动值
		mTurnPos = Time.deltaTime * CommonConst.mWhellTurnSpeed;
		mAddTurnPos += mTurnPos;
		// The overshoot is trimmed from this step. For example, 0.8 accumulated plus a 0.3 step
		// gives 1.1, so only 0.2 is applied.
		if(mAddTurnPos >= 1f) {
			//调整位置
			mTurnPos -= mAddTurnPos - 1f;
			//进入回转模式
			mStatus = SlotEnum.mGroupStatus.GoTurn;
			//停止
			if(mPlayStopSound != null) {
				mPlayStopSound();
			}
		}
		//转动位置
		mNowWay.x += mTurnPos;		
		transform.eulerAngles = mNowWay;
	}

	//检查开始回转状态
	void CheckGoTurn() {
		//转动值
		mTurnPos = Time.deltaTime * CommonConst.mWhellTurnSpeed;
		mAddTurnPos -= mTurnPos;
		if(mAddTurnPos <= 0f) {
			//调整位置
			mTurnPos -= -mAddTurnPos;
			//进入停止判定状态
			mStatus = SlotEnum.mGroupStatus.GoStop;
		}
		//转动位置
		mNowWay.x -= mTurnPos;		
		transform.eulerAngles = mNowWay;
	}

	//转圈运算
	void GroupRun() {
		//方位转换
		mNowWay.x = mMovePos * 360f / CommonConst.mMaxFruitNum + GOfflineConst.mWhellFixWay;		
		transform.eulerAngles = mNowWay;
		//检查溢出圈
		if(mMovePos >= CommonConst.mMaxFruitNum) {
			// The angle was already set from the unwrapped value, which is the same angle modulo
			// 360.
			mMovePos -= CommonConst.mMaxFruitNum;
		}
	}

	//%%%%%%%%% 外部调用功能 %%%%%%%%%%%%%%		
	//开始运行
	public void Play() {
		//进入起动状态
		mStatus = SlotEnum.mGroupStatus.Start;
		//等待加速
		mAddTimer = 0;
	}

	//停止图案
	public void StopFruitKind(int StopFruitKind) {
		// The value is only stored here and is read at the next QuickStop.
		mStopFruitKind = StopFruitKind;
	}

	//快速停止
	public void QuickStop() {
		//检查如果是减速停止状态不能快停
		if(mStatus != SlotEnum.mGroupStatus.SlowStop) {
			// QuickStop acts only from SlowStop, so calling it during Run or Start does nothing.
			return;
		}
		//设置停止时间
		mStopTimer = CommonConst.mQuickStopTimer;
		//记录当前位置
		mOldPos = (int)(mMovePos / 1) % CommonConst.mMaxFruitNum;
		//进入快速状态
		mStatus = SlotEnum.mGroupStatus.QuickStop;
		//清空计时器
		mAddTimer = 0f;
		//寻找图案
		int NewPos = mPic.FindFruitWay(mStopFruitKind);
		// mOldPos was truncated and wrapped: 13.7 on a 12-cell reel gives 1. DownPos advances that
		// cell by mWhellChangeGird and wraps again.
		int DownPos = ((int)mOldPos + CommonConst.mWhellChangeGird) % CommonConst.mMaxFruitNum;
		mPic.Change(NewPos,DownPos);
	}

	//减速停止
	public void SlowStop(float Timer) {
		//进入减速状态
		mStatus = SlotEnum.mGroupStatus.SlowStop;
		// CheckWaitSlowTime counts this down while the reel keeps running.
		mSlowTimer = Timer;
	}

	//强制停止
	public void StopNow() {
		//进入等待状态
		mStatus = SlotEnum.mGroupStatus.Stop;
		//设置随机停止位置
		mMovePos = Random.Range(0,CommonConst.mMaxFruitNum);
	}

	//特别功能
	public void ChangeColor(Mesh[] FruitPicAy) {
		mPic.ChangeColorPic(FruitPicAy);
	}

	//状态
	public SlotEnum.mGroupStatus Status {
		set {
			// This skips the timer resets that Play and QuickStop perform.
			mStatus = value;
		}
		get {
			return mStatus;
		}
	}
}
