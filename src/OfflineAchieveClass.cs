/*
 * Tracks one offline achievement. Creat binds it to an entry of AchieveRule.AchieveRuleAy and
 * subscribes CheckFinished to the OfflineAchieveManger event for that entry's record kind. Each
 * time that event fires, CheckFinished compares the player's stored record in GameData with the
 * rule's goal. The first time the goal is reached, it saves the flag in GameData.AchievementBool,
 * runs the completion callbacks (including the prize grant) and reports 100 percent to the
 * platform handlers. The flag is loaded from GameData at creation, so an achievement already saved
 * as done never fires again.
 */
using UnityEngine;
public class OfflineAchieveClass {
	private int achieveNum;
	/// <summary>
	/// Last percent known for this achievement on Game Center; OfflineAchieveContactGC writes it
	/// through GCValue after loading achievements.
	/// </summary>
	private int gCValue;
	private bool finished;
	private MenuObjNameConst.eRecord playerkind;
	/// <summary>
	/// Compared with Game Center achievement identifiers when OfflineAchieveContactGC loads
	/// progress.
	/// </summary>
	private string gameCenterID;
	private OfflineAchieveContactGC mAchieveContactGC;
	public OfflineAchieveClass(){
		achieveNum = 0;
		finished = false;
		GCValue = 0;
	}
	//進度累積回傳用
	public delegate void FinishFun();
	/// <summary>
	/// Invoked once on completion; Creat always adds GivePrize to it, after any handler passed to
	/// the two-argument overload.
	/// </summary>
	public event FinishFun AchieveFinishFun;
	public delegate void FinishFunInt(int Num);
	/// <summary>
	/// Also invoked once on completion, after AchieveFinishFun, and receives achieveNum.
	/// </summary>
	public event FinishFunInt AchieveFinishFunInt;
	//成就進度 OpenFeint & Game Center
	public delegate void OFAchPercentHandler(int AchId,float Percent);
    public event OFAchPercentHandler mOFAchUpdatePercent;
	//OpenFeint
    public delegate bool OFAchCheckFinishHandler(int AchId);
    public event OFAchCheckFinishHandler mOFisAchFinish;
	//Game Center
	public delegate void GCAchPercentHandler(int AchId,float Percent);
    /// <summary>
    /// Called with achieveNum+1 and 100 only at completion, so achievement 0 is reported as 1.
    /// </summary>
    public event GCAchPercentHandler mGCAchUpdatePercent;
    public delegate bool GCAchCheckFinishHandler(int AchId);
    public event GCAchCheckFinishHandler mGCisAchFinish;
	/// <summary>
	/// 成就建立
	/// </summary>
	/// <param name='mNum'>
	/// 成就編號.
	/// </param>
	/// <param name='mfun'>
	/// 成就達成時觸發函式.
	/// </param>
	//初始化-含成就完成後觸發動作
	public void Creat(int mNum,FinishFun mfun){
		// Subscribing before Creat(mNum) places mfun ahead of GivePrize, so mfun runs first on
		// completion.
		this.AchieveFinishFun+=mfun;
		Creat(mNum);
	}
	/// <summary>
	/// 成就建立
	/// </summary>
	/// <param name='mNum'>
	/// 成就編號.
	/// </param>
	//初始化
	public void Creat(int mNum){
		achieveNum=mNum;
		// mNum must be a valid index into both AchieveRule.AchieveRuleAy and
		// GameData.AchievementBool.
		playerkind = AchieveRule.AchieveRuleAy[achieveNum].Playerkind;
		// Each record kind maps to its own OfflineAchieveManger event; a kind not listed here gets
		// no subscription, so CheckFinished then runs only when called directly.
		switch(playerkind){
			case MenuObjNameConst.eRecord.EnterStreakTime:
				OfflineAchieveManger.AchieveStreakTime+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.TotalStreak:
				OfflineAchieveManger.AchieveTotalStreak+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.EnterShowtimes:
				OfflineAchieveManger.AchieveEnterShowtimes+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.TotalGamesPlayed:
				OfflineAchieveManger.AchieveTotalGamesPlayed+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.TotalScore:
				OfflineAchieveManger.AchieveTotalScore+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllCherry:
				OfflineAchieveManger.AchieveAllCherry+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllOrange:
				OfflineAchieveManger.AchieveAllOrange+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllBell:
				OfflineAchieveManger.AchieveAllBell+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllMelon:
				OfflineAchieveManger.AchieveAllMelon+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.All1Bar:
				OfflineAchieveManger.AchieveAll1Bar+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.All2Bar:
				OfflineAchieveManger.AchieveAll2Bar+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.All3Bar:
				OfflineAchieveManger.AchieveAll3Bar+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllRed7:
				OfflineAchieveManger.AchieveAllRed7+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllBlue7:
				OfflineAchieveManger.AchieveAllBlue7+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllDiamond:
				OfflineAchieveManger.AchieveAllDiamond+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.AllGrape:
				OfflineAchieveManger.AchieveAllGrape+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.Obtainstheluckytype:
				OfflineAchieveManger.AchieveObtainstheluckytype+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.Obtainstheluckyquantity:
				OfflineAchieveManger.AchieveObtainstheluckyquantity+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.Totaltimescompletedthemission:
				OfflineAchieveManger.AchieveTotaltimescompletedthemission+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.GetPrizeCount:
				OfflineAchieveManger.AchieveGetPrizeCount+=CheckFinished;
				break;
			case MenuObjNameConst.eRecord.Gmoney:
				OfflineAchieveManger.AchieveGmoney+=CheckFinished;
				break;
		}
		// Restores the saved state, so CheckFinished returns at once for an achievement already
		// earned.
		finished=getAchieve();
		// Needs a GameObject named OfflineAchieveContactGC in the loaded scenes; GameObject.Find
		// returns null otherwise, and this line then throws.
		mAchieveContactGC=GameObject.Find("OfflineAchieveContactGC").GetComponentInChildren<OfflineAchieveContactGC>();
		// Added last, so the prize is granted after the other completion handlers subscribed so
		// far.
		AchieveFinishFun+=GivePrize;
	}
	//成就編號
	public int AchieveNum{get{return achieveNum;}}
	//成就達成(true:成就已達成,false:未達成)
	public bool IsFinished{get{return finished;}}
	//玩家紀錄種類
	public MenuObjNameConst.eRecord Playerkind{get{return playerkind;}}
	//Game Center編號
	public string GameCenterID{set{gameCenterID=value;}get{return gameCenterID;}}
	//想傳給Game Center的值
	public int GCValue{get{return gCValue;}set{gCValue = value;}}
	//判斷成就是否完成
	public void CheckFinished(){
		long PlayerValue=0;
		float Percent=0;
		long GoalValue=(long)AchieveRule.AchieveRuleAy[achieveNum].AchieveGoal;
		// TotalScore is read with GetData2 and every other kind with GetData, both keyed by the
		// record kind cast to a byte.
		if(playerkind==MenuObjNameConst.eRecord.TotalScore){
			PlayerValue=GameData.GetData2((byte)playerkind);
		}else{
			PlayerValue=GameData.GetData((byte)playerkind);
		}
		Percent=(PlayerValue/AchieveRule.AchieveRuleAy[achieveNum].AchieveGoal)*100;
		// Returning here keeps completion one-shot: once finished, later events do nothing.
		if(finished)	return;
		// Reaching the goal exactly counts: with a goal of 100, a record of 100 completes the
		// achievement.
		if(PlayerValue >= GoalValue){
			finished=true;
			// The flag is set before any handler runs.
			saveAchieve(finished);
			//發送達成時要call的function 
            if (AchieveFinishFun != null) {
                AchieveFinishFun();
			}
            if (AchieveFinishFunInt != null) {
                AchieveFinishFunInt(achieveNum);
			}
			// Hands the achievement number to MisMgr after both callback events have run.
			MisMgr.AddAchMsg(achieveNum);
			//同時傳遞進度給遊戲中心以及OpenFeint
			if( Application.platform==RuntimePlatform.IPhonePlayer && GSystemData.sGameCenter ){
            	if (mGCAchUpdatePercent != null && Percent>=100) {
					mGCAchUpdatePercent(achieveNum+1,100);
				}
			}
			if( Application.platform==RuntimePlatform.Android && GSystemData.sOpenFeint ){
				if (mOFAchUpdatePercent != null && Percent>=100) {
			        mOFAchUpdatePercent(achieveNum+1,100);
			    }
			}
		}
	}
	
	//給玩家Achieve獎勵
	private void GivePrize(){
		// Adds the rule's Prize through GameData.AddData with key 27 and false as the third
		// argument.
		GameData.AddData(27,AchieveRule.AchieveRuleAy[achieveNum].Prize,false);
        // Unsubscribes itself, so the prize is granted only once even if AchieveFinishFun is
        // invoked again.
        AchieveFinishFun -= GivePrize;
	}
	private void saveAchieve(bool mBool){
		// Writes into the shared GameData.AchievementBool array at this achievement's index.
		GameData.AchievementBool[achieveNum]=mBool;
	}
	private bool getAchieve(){
		return GameData.AchievementBool[achieveNum];
	}
	
	//寫入資料到遊戲中心
	private void saveToGameCenter(float nowPercent){
		// Proceeds only on iPhone, with an authenticated player, and when nowPercent exceeds
		// gCValue by at least 1. With gCValue 40, a nowPercent of 40.5 returns here and 41
		// continues.
		if(Application.platform!=RuntimePlatform.IPhonePlayer)	return;
		if(!GameCenterBinding.isPlayerAuthenticated())	return;
		if(nowPercent<gCValue)	return;
		if(nowPercent-gCValue<1)	return;
		mAchieveContactGC.UpDateAchieve(gameCenterID,gCValue);
	}
	
	//設定成就觸發函式
	public void SetAchieveFinishedFunction(FinishFun mfun){//設定
		// Assignment replaces every handler, including the GivePrize subscription added by Creat.
		this.AchieveFinishFun=mfun;
	}
	public void AddAchieveFinishedFunction(FinishFun mfun){//累加
		this.AchieveFinishFun+=mfun;
	}
    public void DelAchieveFinishedFunction(FinishFun mfun) {//刪除
        this.AchieveFinishFun -= mfun;
	}
	public void SetAchieveFinishedFunctionInt(FinishFunInt mfun){//設定
		// Assignment replaces every existing AchieveFinishFunInt handler.
		this.AchieveFinishFunInt=mfun;
	}
	public void AddAchieveFinishedFunctionInt(FinishFunInt mfun){//累加
		this.AchieveFinishFunInt+=mfun;
	}
    public void DelAchieveFinishedFunctionInt(FinishFunInt mfun) {//刪除
        this.AchieveFinishFunInt -= mfun;
    }
}
