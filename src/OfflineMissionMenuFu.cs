/*
 * Drives the offline slot machine's mission screen: the timed title sequence, the mission list
 * with need and progress digits, collection-book page unlocking, 3D pet previews, a
 * language-specific tip, a photo-share panel, and backing out of store pages. Awake caches the
 * panel manager and shared mission prefs and builds the photo panel; Start then looks up scene
 * objects into mGameObjectAy by fixed index, which most later methods rely on. MissionTitleComeIn
 * or OpenMissionContentFU hide the machine and fire effects, bring in panels and redraw everything
 * through ShowMissionMenu from GameData slots and refMisPrefs, while CloseMissionContent reverses
 * this. Timed steps are chained with Invoke by method name, and the photo buttons are bound to
 * method names as strings, so renaming those methods breaks them without a compile error.
 */
using UnityEngine;
using System;

public class OfflineMissionMenuFu : MonoBehaviour {
	/// <summary>
	/// Callback signature for the four hooks below; each is null-checked before it is raised, so
	/// callers may leave any of them unset.
	/// </summary>
	public delegate void MissionEven();

	/// <summary>
	/// Base delay in seconds: the title stays up for 2 s, the debug save message for 2 s, the
	/// language tip for 5 s (times 2.5) and the black cover for 0.5 s (times 0.25).
	/// </summary>
	private const float cWaitTime = 2.0f;
	/// <summary>
	/// Coin threshold copied in Start from the MachineCoinsCount on CoinCountShow; CloseBlackGroup
	/// shows mGetMoneyPic when the balance is at or below it.
	/// </summary>
	private int mShowGetCoinPicMIn=0;
	
	private BaseCamera mCamera;
	UIPanelManager mMissionUIMgr;

	/// <summary>
	/// Raised by MissionTitleComeIn after the title panel comes in, but not on the tutorial path.
	/// </summary>
	public MissionEven mMissionTitleComeInFP = null;
	public MissionEven mOpenMissionContentFP = null;
	public MissionEven mCloseMissionContentFP = null;
	public MissionEven mCompleteMissionContentFP = null;
	/// <summary>
	/// Cached copy of GameData slot 33, the count of opened collection-book pages; re-read from
	/// GameData before each use rather than trusted.
	/// </summary>
	private int mCollectionBookNowHeightestPage=0;
	public OfflineSystem mSystem;
	public GameObject mPhotoShare;
	public MeshFilter mPhotoPic;
	
	/// <summary>
	/// Static, so every instance shares the mission prefs link set in Awake; the list, progress and
	/// refresh-cost values are all read from it.
	/// </summary>
	private static MisPlayerPrefsStruct refMisPrefs;
	GameObject oMissionUIpanel2;
	GameObject odc_superslot_index_mission_list_1;
	GameObject odc_superslot_index_mission_list_2;
	GameObject odc_superslot_index_mission_list_3;
	GameObject odc_superslot_index_mission_list_4;
	GameObject odc_superslot_index_mission_list_5;
	GameObject odc_superslot_index_mission_blue_num1;
	GameObject odc_superslot_index_mission_blue_num2;
	GameObject odc_superslot_index_mission_blue_num3;
	GameObject oLuckyItem2D1;
	GameObject oLuckyItem2D2;
	GameObject oLuckyItem2D3;
	GameObject odc_superslot_completed_mark1;
	GameObject odc_superslot_completed_mark2;
	GameObject odc_superslot_completed_mark3;
	GameObject odc_superslot_completed_mark4;
	GameObject odc_superslot_completed_mark5;
	GameObject mDc_superslot_index_mission_coin1;
	GameObject mDc_superslot_index_mission_coin2;
	GameObject mDc_superslot_index_mission_coin3;
	Transform mDc_superslot_game_mission_num;
	Transform mDc_superslot_game_mission_num1;
	Transform mDc_superslot_game_mission_num2;
	Transform mDc_superslot_game_mission_num3;
	Transform mDc_superslot_game_mission_num0;
	Transform mDc_superslot_game_mission_num01;
	Transform mDc_superslot_game_mission_num02;
	Transform mDc_superslot_game_mission_num03;
	Transform mPlane1ob;
	offlineCollectingBook mOfflineCollectingBook;
	/// <summary>
	/// Scene objects found by name in Start, addressed by index: 0 unlock button, 1 to 4 lock tabs,
	/// 5 new marker, 6 and 12 the same CoinCountShow object, 7 MissionUIpanel1, 8 GUICamera, 9 to
	/// 11 title words, 13 menu mission button, 14 collection, 15 slot machine, 16 and 17 fire
	/// effects.
	/// </summary>
	GameObject[] mGameObjectAy;
	/// <summary>
	/// Coin counter position taken in Start; CloseMissionContent and Show3dOB put the counter back
	/// here after MoveCoinCount has moved it.
	/// </summary>
	Vector3 mCoinCountShowInitialV;
	GameObject mPet3DOb;
	GameObject mLittlePet3DOb;
	/// <summary>
	/// Prefab number of the hard mission's lucky object (HardLuckObjID plus 1), set in
	/// ReFreshMissionMenu and used to build the Pet_ resource path for both the small and the large
	/// 3D pet.
	/// </summary>
	int mShowLuckyObNo;
	/// <summary>
	/// When true, OnGUI closes the large pet on the next mouse event; set 0.2 s after the pet is
	/// built so the touch that opened it does not also close it.
	/// </summary>
	bool mTouchScreenFlag;
	/// <summary>
	/// Shows the debug save button in OnGUI while true, and only when debug mode is also on.
	/// </summary>
	bool mShowBugMsn;
	OfflineRookieGuideMgrSc mRookieGuideMgrSc;
	/// <summary>
	/// Language-specific tip objects built by ResourceChoice; element 0 is shown and hidden by the
	/// ad-related code.
	/// </summary>
	GameObject[] mLanguageChildOB;
	/// <summary>
	/// Taken from MachineCoinsCount in Start and toggled by CloseBlackGroup and ShowMissionMenu.
	/// </summary>
	PackedSprite mGetMoneyPic;
	
	/// <summary>
	/// Three mission panel positions and three matching coin counter positions, chosen by
	/// GSystemData.sMisPosKind 0, 1 or 2; Start applies the panel one and MoveCoinCount the counter
	/// one, so each pair must be kept together.
	/// </summary>
	Vector3 mPlane1obV1=new Vector3(-3.986084f, 3.854614f, 45.33337f);
	Vector3 mCoinCountShowNewV=new Vector3(3279.322f, 1095.476f, -0.8896074f);
	Vector3 mPlane1obV2=new Vector3(-3.986084f, -69.33142f, 45.33337f);
	Vector3 mCoinCountShowNewV2=new Vector3(3279.322f, 1027.174f, -0.8896074f);
	Vector3 mPlane1obV3=new Vector3(-3.986084f,-173.9047f, 45.33337f);
	Vector3 mCoinCountShowNewV3=new Vector3(3279.322f, 924.7003f, -0.8896074f);
	
	/// <summary>
	/// Runs after Awake, so mMissionUIMgr and refMisPrefs are already set. Input stays blocked from
	/// the first line until a mission screen or store step sets BtnCanTouch back to true.
	/// </summary>
	void Start () {
		GameData.BtnCanTouch=false;
		mShowBugMsn=false;
		mTouchScreenFlag=false;
		//--------------------------------------------分頁處理
		GameObject BackBtn = GameObject.Find("dc_superslot_game_ui_mission_btn_nomal0912");
		// Routes the back button's configured method to this component.
		BackBtn.GetComponent<UIButton>().scriptWithMethodToInvoke=this;
		mDc_superslot_game_mission_num = transform.parent.FindChild("MissionUIpanel0").
										FindChild("dc_superslot_game_mission_num");
		mDc_superslot_game_mission_num1 = transform.parent.FindChild("MissionUIpanel0").
										FindChild("dc_superslot_game_mission_num1");
		mDc_superslot_game_mission_num2 = transform.parent.FindChild("MissionUIpanel0").
										FindChild("dc_superslot_game_mission_num2");
		mDc_superslot_game_mission_num3 = transform.parent.FindChild("MissionUIpanel0").
										FindChild("dc_superslot_game_mission_num3");
		
		// The MissionUIpanel0 digits serve the title sequence and the Plane1ob/MissionUIpanel1
		// digits serve the mission menu; both sets are filled the same way.
		mPlane1ob = transform.parent.FindChild("Plane1ob");
		mDc_superslot_game_mission_num0 = mPlane1ob.FindChild("MissionUIpanel1").
										FindChild("dc_superslot_game_mission_num");
		mDc_superslot_game_mission_num01 = mPlane1ob.FindChild("MissionUIpanel1").
										FindChild("dc_superslot_game_mission_num1");
		mDc_superslot_game_mission_num02 = mPlane1ob.FindChild("MissionUIpanel1").
										FindChild("dc_superslot_game_mission_num2");
		mDc_superslot_game_mission_num03 = mPlane1ob.FindChild("MissionUIpanel1").
										FindChild("dc_superslot_game_mission_num3");
		//----------------------------------------收藏本
		mOfflineCollectingBook =GameObject.Find("offlineCollectingBook").GetComponent<offlineCollectingBook>();
		//----------------------------------
		mGameObjectAy=new GameObject[]{GameObject.Find("dc_superslot_game_mission_unlock_btn"),//0
										GameObject.Find("dc_superslot_game_mission_lock1"),//1
										GameObject.Find("dc_superslot_game_mission_lock2"),//2
										GameObject.Find("dc_superslot_game_mission_lock3"),//3
										GameObject.Find("dc_superslot_game_mission_lock4"),//4
										GameObject.Find("dc_superslot_game_mission_new"),//5
										GameObject.Find("CoinCountShow"),//6
										GameObject.Find("MissionUIpanel1"),//7
										GameObject.Find("GUICamera"),//8
											GameObject.Find("dc_superslot_index_title_word"),//9
											GameObject.Find("dc_superslot_index_title_word_sc"),//10
											GameObject.Find("dc_superslot_index_title_word_ee"),//11
											GameObject.Find("CoinCountShow"),//12
											GameObject.Find("MenuMissionBtn"),//13
											GameObject.Find("Collection"),//14
											GameObject.Find("OfflineSlotMachine"),//15
											GameObject.Find("BodyFire"),//16
											GameObject.Find("SingleFire"),//17
										};
										
		// Index 12 must hold a MachineCoinsCount or this throws, ending Start before the panel
		// position and language tip are set up.
		mGetMoneyPic=mGameObjectAy[12].GetComponent<MachineCoinsCount>().mGetMoneyPic;
		//----------------------------
        mShowGetCoinPicMIn=mGameObjectAy[12].GetComponent<MachineCoinsCount>().mShowGetCoinPicMIn;
		//---------------------
		BuildTransFormObject(GameData.PlayerLanguage);
		//-----------------------
		mCoinCountShowInitialV=mGameObjectAy[6].transform.position;
		//------------------------------------------------------
		GameObjectActive.SetActive(mSystem.mShake_Pic,false);
		//--------------------------------教學
		if(GameData.sShowEducation==0)
		{
			// Tutorial path, only when sShowEducation is 0: builds the guide UI from resources and
			// keeps its manager in mRookieGuideMgrSc, which MissionTitleComeIn later calls without
			// a null check.
			GameObject BackUI = (GameObject)GameObject.Instantiate(Resources.Load("RookieGuide_UIPanelRes/RookieGuide_UIPanelMgr"));
			BackUI.name = "RookieGuide_UIPanelMgr" ;
			Transform lT = BackUI.transform.FindChild("RookieGuideMgr");
			mRookieGuideMgrSc=lT.gameObject.AddComponent<OfflineRookieGuideMgrSc>();
			// Every button in the guide UI is pointed at the guide manager instead of this
			// component.
			UIButton[] lBb = BackUI.GetComponentsInChildren<UIButton>();
			foreach(UIButton lBa in lBb) { 
                lBa.scriptWithMethodToInvoke=mRookieGuideMgrSc;
            }
		}
		
		// Values of sMisPosKind other than 0, 1 or 2 leave the panel where the scene placed it,
		// and MoveCoinCount likewise leaves the counter alone.
		switch (GSystemData.sMisPosKind)
		{
			case 0:
				mPlane1ob.transform.localPosition=mPlane1obV1;
				break;
			case 1:
				mPlane1ob.transform.localPosition=mPlane1obV2;
				break;
			case 2:
				mPlane1ob.transform.localPosition=mPlane1obV3;
				break;
		}
		
		// Builds the language tip last because it is parented under Plane1ob, which the switch
		// above has just placed.
		ResourceChoice(GameData.PlayerLanguage);
	}
	
	/// <summary>
	/// Caches the parent's UIPanelManager; every BringIn and Dismiss in this class goes through it,
	/// with panel 0 the black cover, 1 the title, 2 the mission menu and 3 the completion notice.
	/// </summary>
	void Awake() {
		mMissionUIMgr = transform.parent.GetComponent<UIPanelManager>();
		refMisPrefs = GameData.MisData.GetLink_MisPrefs();
		// Turns off input on every toggle button under the parent; this class only drives them
		// through SetToggleState and Hide.
		UIStateToggleBtn[] laBtn = transform.parent.GetComponentsInChildren<UIStateToggleBtn>();
		foreach( UIStateToggleBtn lBb in laBtn ) { 
			lBb.GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
		}
		// Subscribed here and removed in OnDestroy; the handler is also called once right away.
		GameDataEventManger.GmoneyChange+= SlotMissionShowMoney;
		SlotMissionShowMoney();
		InitPhotoUI();
	}
#region --------------- 選語言 ---------------
	/// <summary>
	/// Destroys any tip from an earlier call before building the new one, so calling it again on a
	/// language change does not pile up copies.
	/// </summary>
	public void ResourceChoice(int aLanguage)
    {
		if(mLanguageChildOB != null)
		{
			int lAllCount=mLanguageChildOB.Length;
			for(int i=0; i<lAllCount;i++)
			{
				GameObject.Destroy(mLanguageChildOB[i]);
				mLanguageChildOB[i]=null;
			}
			mLanguageChildOB=null;
		}
		// 0, 1 and 2 pick their own folder; any other value falls back to the English tip.
		switch(aLanguage)
		{
			case 0://TC
				mLanguageChildOB=new GameObject[]{
										makeOb("menu/StoreMenuUIPanelManager/Tc/dc_superslot_index_buy_infoclick_tc",
													"dc_superslot_index_buy_infoclick_tc"),
										};
				break;
				
			case 1://SC
				mLanguageChildOB=new GameObject[]{
										makeOb("menu/StoreMenuUIPanelManager/Sc/dc_superslot_index_buy_infoclick_sc",
													"dc_superslot_index_buy_infoclick_sc"),
										};
				break;
				
			case 2://En
				mLanguageChildOB=new GameObject[]{
										makeOb("menu/StoreMenuUIPanelManager/En/dc_superslot_index_buy_infoclick_ee",
													"dc_superslot_index_buy_infoclick_ee"),
										};
				break;
			default:
				mLanguageChildOB=new GameObject[]{
										makeOb("menu/StoreMenuUIPanelManager/En/dc_superslot_index_buy_infoclick_ee",
													"dc_superslot_index_buy_infoclick_ee"),
										};
				break;
		}
		//------------
		mLanguageChildOB[0].transform.parent=transform.parent.FindChild("Plane1ob");
		mLanguageChildOB[0].transform.localPosition=new Vector3(299.1497f, 196.6658f, -321.5898f);
		GameObjectActive.SetActive(mLanguageChildOB[0],false);
	}

	/// <summary>
	/// Loads a prefab from Resources by path, instantiates it and renames it so later
	/// GameObject.Find calls can locate it by that name.
	/// </summary>
	GameObject makeOb(string aTarget, string aName)
	{
		GameObject iGameObject = (GameObject)Instantiate(Resources.Load(aTarget));
		iGameObject.name = aName;
		return iGameObject;
	}
#endregion
#region --------------- 進出 ----------------
	/// <summary>
	/// Re-enables input before raising the open hook.
	/// </summary>
	public void BeforeGotoStore(){
		GameData.BtnCanTouch=true;
		if(mOpenMissionContentFP != null)
			mOpenMissionContentFP();
	}
	
	public void BeforeLeaveStore(){
		
		if(mCloseMissionContentFP != null)
			mCloseMissionContentFP();
	}
#endregion
	
	/// <summary>
	/// Entry point of the title sequence; it also registers CloseMissionContent as the back action.
	/// On the tutorial path it only starts the guide and returns, so the title, the timer and the
	/// digits below are skipped.
	/// </summary>
	public void MissionTitleComeIn(){
		GameData.GoBackFunction=CloseMissionContent;
		//----------
		if(GameData.sShowEducation==0){
			mRookieGuideMgrSc.Begin();
			return;
		}
		else{
			// Unlocks mission input and refreshes missions if one is pending before anything is
			// shown.
			MisMgr.UnLock_Input();
			MisMgr.Check_WaitTo_RefreshMis();
			//------------------------
			mGameObjectAy[15].GetComponent<OfflineMachine>().Visible=false;
			mGameObjectAy[16].SetActiveRecursively(false);
			mGameObjectAy[17].SetActiveRecursively(false);
			//-------------------------
			mMissionUIMgr.BringIn(0);	//---黑隔絕
			GameData.BtnCanTouch=true;
			mMissionUIMgr.BringIn(1);//----- 任務開始畫面
			if(mMissionTitleComeInFP != null)
				mMissionTitleComeInFP();
		}
		
		// Two seconds later CloseMissionTitle swaps the title for the mission menu.
		Invoke("CloseMissionTitle", cWaitTime);
		//-----------------------
		int place_Mis=GameData.GetData(24);
		// Mission level and sub-level are both derived from the completion count in slot 24; the
		// sub-level goes to a single toggle and the level is split into digits.
		int lsublv=ExcelData.CompletedTimesToSubLv(place_Mis);
		int lplaceLv=ExcelData.CompletedTimesToLv(place_Mis);
		mDc_superslot_game_mission_num.GetComponent<UIStateToggleBtn>().SetToggleState(lsublv);
		//--------------------
		int[] laVar1=new int[3];
		// MedianTreatment fills laVar1 ones first and returns the digit count. For level 27:
		// laVar1 becomes [7,2,0] and 2 is returned, so num1 shows 7, num2 shows 2 and num3 is
		// hidden; a level of 1000 or more keeps only its low three digits.
		int lVar2Time=MedianTreatment(ref laVar1,lplaceLv);
		// num2 and num3 are unhidden first so a longer number shown after a shorter one becomes
		// visible again.
		mDc_superslot_game_mission_num2.GetComponent<UIStateToggleBtn>().Hide(false);
		mDc_superslot_game_mission_num3.GetComponent<UIStateToggleBtn>().Hide(false);
		switch(lVar2Time)
		{
			case 1:
				mDc_superslot_game_mission_num1.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num2.GetComponent<UIStateToggleBtn>().Hide(true);
				mDc_superslot_game_mission_num3.GetComponent<UIStateToggleBtn>().Hide(true);
				break;
			case 2:
				mDc_superslot_game_mission_num1.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num2.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[1]);
				mDc_superslot_game_mission_num3.GetComponent<UIStateToggleBtn>().Hide(true);
				break;
			case 3:
				mDc_superslot_game_mission_num1.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num2.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[1]);
				mDc_superslot_game_mission_num3.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[2]);
				break;
		}
		//------------
		mGameObjectAy[8].GetComponent<Camera>().near = -500;
	}
	
	//關閉任務選單
	void CloseMissionTitle(){
		// Redraws the menu before bringing in panel 2; the coin counter moves 0.5 s later.
		ShowMissionMenu();
		mMissionUIMgr.Dismiss();//---黑隔絕Out
		mMissionUIMgr.BringIn(2);//--- 任務開始畫面out
		Invoke("MoveCoinCount", 0.5f);
	}
	
	/// <summary>
	/// Has no caller in this class; it is likely reached by name from a button or Invoke.
	/// </summary>
	void ShowMissionContent(){
		OpenMissionContentFU();
	}
	//--------------
	void CheckInHeyZap()
	{
		// Skipped in the editor and when the Heyzap flag is off; the check-in uses the completion
		// count from slot 24.
		if(GSystemData.sHeyzap && !Application.isEditor)
		GHeyzapMgr.CheckinOnPlaying(GameData.GetData(24));
	}
	
	/// <summary>
	/// Opens the mission menu directly without the title: same hiding of the machine and effects as
	/// MissionTitleComeIn, but panel 2 comes in right after the cover.
	/// </summary>
	void OpenMissionContentFU()
	{
		MisMgr.Check_WaitTo_RefreshMis();
		//------------------------
		mGameObjectAy[15].GetComponent<OfflineMachine>().Visible=false;
		mGameObjectAy[16].SetActiveRecursively(false);
		mGameObjectAy[17].SetActiveRecursively(false);
		//-------------------------
		mMissionUIMgr.BringIn(0);
		mMissionUIMgr.BringIn(2);
		ShowMissionMenu();
		
		if(mOpenMissionContentFP != null)
			mOpenMissionContentFP();
			
		Invoke("MoveCoinCount", 0.5f);
		
		// Input is blocked once the menu is open.
		GameData.BtnCanTouch=false;
		//-------------存檔cc
		if(GSystemData.sDebugMode)
		{
			// In debug mode OnGUI shows the save notice for 2 s; after this block all game data is
			// saved locally on every open.
			mShowBugMsn=true;
			Invoke("CloseSaveMsn", cWaitTime);
		}
		//----存本機
			GameData.SendAllDataToLocal();
	}
	void CloseSaveMsn()
	{
		mShowBugMsn=false;
	}
	//---------------------
	private void RefreshShowCollection()
	{
		// Uses the opened-page count from slot 33 as the page to show.
		mCollectionBookNowHeightestPage=GameData.GetData(33);
		ShowCollection(mCollectionBookNowHeightestPage);
	}

	/// <summary>
	/// Pays for the next collection-book page. With slot 33 at 3, the cost is rule entry 3; if the
	/// balance in slot 27 is short, nothing changes. Otherwise slot 33 becomes 4, book entry 3 is
	/// marked opened, and ShowCollection(4) inspects that same entry.
	/// </summary>
	private void UnLockPage()
	{
		mCollectionBookNowHeightestPage=GameData.GetData(33);
		offlineCollectingBook lOffCB =GameObject.Find("offlineCollectingBook").GetComponent<offlineCollectingBook>();
		// Indexed by the opened-page count, so the rule array needs an entry for each count that
		// can reach this line.
		int llCost=offlineCollectingBookRule.CollectingBookRuleAy[mCollectionBookNowHeightestPage].Cost;
		int llHaveMoney=GameData.GetData(27);
		if(llHaveMoney<llCost)
		{
			return;
		}
		//-------
		GameData.AddData(27,llCost*-1,false);
		//-------解鎖新業面
		GameData.AddData(33,1,true);
		lOffCB.CollectingBookAy[mCollectionBookNowHeightestPage].IsOpened=true;
		//----show下一頁
		ShowCollection(mCollectionBookNowHeightestPage+1);
	}
	/// <summary>
	/// Expects aNowpage of at least 1 because it reads book entry aNowpage minus 1. If every one of
	/// that page's four items has been collected, the unlock button is shown; otherwise the unlock
	/// button is hidden and one lock tab stays per missing item.
	/// </summary>
	private void ShowCollection(int aNowpage)
	{
		//(dc_superslot_game_mission_unlock_btn)收集秀
		//(dc_superslot_game_mission_lock1)鎖1
		//(dc_superslot_game_mission_lock2)鎖2
		//(dc_superslot_game_mission_lock3)鎖3
		//(dc_superslot_game_mission_lock4)鎖4
		//(dc_superslot_game_mission_new)
		int laHaveOne=0;
		int laScollBoard=4;
		// Slot 33 is re-read here, so the 12-page check below uses the stored count and not the
		// argument.
		mCollectionBookNowHeightestPage=GameData.GetData(33);//target have open page
		//----------------------
		if(mCollectionBookNowHeightestPage==12)
		{
			GameObjectActive.SetActive(mGameObjectAy[0],false);
			GameObjectActive.SetActive(mGameObjectAy[14],false);
			showLittleLockPic(4);
			return;
		}
		
		// An item counts as collected when its slot (2000 plus the item number) is above 0.
		for(int i=0; i<laScollBoard;i++)
		{
			int nowItemNo=mOfflineCollectingBook.CollectingBookAy[aNowpage-1].mCollectionItem[i];
			int CurGetTimes=GameData.GetData(2000+nowItemNo);
			if(CurGetTimes>0)
				laHaveOne++;
		}
		//----------------------
		if(laHaveOne==laScollBoard)
		{
			// When all four items are collected only the unlock button is turned on, and the lock
			// tabs keep whatever state they had.
			GameObjectActive.SetActive(mGameObjectAy[0],true);
		}
		else
		{
			GameObjectActive.SetActive(mGameObjectAy[0],false);
			showLittleLockPic(laHaveOne);
		}
	}
	//--------8.30
	private void showLittleLockPic(int aValue)
	{
		// Hides aValue tabs from index 4 down and shows the rest from index 1 up. For 1 collected
		// item, tab 4 is hidden and tabs 1 to 3 stay; for 4, all tabs 1 to 4 are hidden, which the
		// 12-page case uses.
		int laHaveOne=4-aValue;
		for(int i=4; i>laHaveOne; i--)
		{
			mGameObjectAy[i].GetComponent<UIPanelTab>().Hide(true);
		}
		for(int i=1; i<=laHaveOne; i++)
		{
			mGameObjectAy[i].GetComponent<UIPanelTab>().Hide(false);
		}
	}
	
	/// <summary>
	/// Replaces the small preview pet under MissionUIpanel1; if no prefab exists for
	/// mShowLuckyObNo, any old pet has already been destroyed and none is built.
	/// </summary>
	private void ShowLittle3DOb()
	{
		if(mLittlePet3DOb!=null)
		{
			Destroy(mLittlePet3DOb);
		}
		//----
		string ldirPath="menu/CollectingBook/CollectionBook3DPet/Pet_"+mShowLuckyObNo.ToString();
		GameObject lpfbObj = Resources.Load(ldirPath, typeof(GameObject)) as GameObject;
		if(lpfbObj==null)
			return;
		mLittlePet3DOb=Build(lpfbObj,"Pet");
		Vector3 lPosV=mLittlePet3DOb.transform.localPosition;
		// Rotation is set before parenting, then the position is offset from the prefab's own
		// local position once it sits under the panel.
		mLittlePet3DOb.transform.eulerAngles=new Vector3(270,180,0);
		mLittlePet3DOb.transform.parent=mGameObjectAy[7].transform;
		mLittlePet3DOb.transform.localPosition=new Vector3(lPosV.x+610,lPosV.y-310,lPosV.z-10);
		mLittlePet3DOb.AddComponent<offlineCollectingBookRot>();
	}
	
	/// <summary>
	/// Opens the large pet view only when a small preview exists; it clears the panels and the
	/// small pet and puts the coin counter back before building the large pet 0.5 s later.
	/// </summary>
	private void Show3dOB()
	{
		if(mLittlePet3DOb==null)
			return;
		mMissionUIMgr.Dismiss();
		
		if(mLittlePet3DOb!=null)
		{
			Destroy(mLittlePet3DOb);
		}
		mGameObjectAy[6].transform.localPosition=mCoinCountShowInitialV;
		Invoke("TimerShow3dOB",0.5f);
	}


	/// <summary>
	/// Builds the large pet in world space and grows its scale by a set amount on each axis
	/// depending on the prefab number. For number 14 each axis gains 6, for 18 it gains 50, for 30
	/// it gains 60, for 40 it gains 50, and numbers outside those ranges (21 to 24 included) gain
	/// 30.
	/// </summary>
	private void TimerShow3dOB()
	{
		//----
		string ldirPath="menu/CollectingBook/CollectionBook3DPet/Pet_"+mShowLuckyObNo.ToString();
		GameObject lpfbObj = Resources.Load(ldirPath, typeof(GameObject)) as GameObject;
		if(lpfbObj==null)
			return;
		mPet3DOb=Build(lpfbObj,"Pet");
		Vector3 lPosV=mPet3DOb.transform.localPosition;
		mPet3DOb.transform.localPosition=new Vector3(lPosV.x+3100,lPosV.y+700,lPosV.z-200);
		Vector3 laScaleV=mPet3DOb.transform.localScale;
		if(mShowLuckyObNo>12 && mShowLuckyObNo <17)
		{
			mPet3DOb.transform.localScale=new Vector3(laScaleV.x+6,laScaleV.y+6,laScaleV.z+6);
		}
		else if(mShowLuckyObNo>16 && mShowLuckyObNo <21)
		{
			mPet3DOb.transform.localScale=new Vector3(laScaleV.x+50,laScaleV.y+50,laScaleV.z+50);
		}
		else if(mShowLuckyObNo>24 && mShowLuckyObNo <33)
		{
			mPet3DOb.transform.localScale=new Vector3(laScaleV.x+60,laScaleV.y+60,laScaleV.z+60);
		}
		else if(mShowLuckyObNo>32 && mShowLuckyObNo <44)
		{
			mPet3DOb.transform.localScale=new Vector3(laScaleV.x+50,laScaleV.y+50,laScaleV.z+50);
		}
		else
		{
			mPet3DOb.transform.localScale=new Vector3(laScaleV.x+30,laScaleV.y+30,laScaleV.z+30);
		}
		mPet3DOb.transform.eulerAngles=new Vector3(270,180,0);
		mPet3DOb.AddComponent<offlineCollectingBookRot>();
		
		// The touch that closes the view is accepted only after 0.2 s.
		Invoke("OpenTouchScreenFlag",0.2f);
		//-----flash in3 dbOB:
		mGameObjectAy[8].GetComponent<Camera>().near=-500;
	}
	
	void OpenTouchScreenFlag()
	{
			mTouchScreenFlag=true;
	}
	
	/// <summary>
	/// Any mouse event in OnGUI lands here; when a large pet exists it is removed and the mission
	/// menu reopens through OpenMissionContentFU.
	/// </summary>
	private void close3dOB()
	{
		if(mPet3DOb!=null)
		{
			Destroy(mPet3DOb);
			OpenMissionContentFU();
		}
		mTouchScreenFlag=false;
	}
	
	/// <summary>
	/// OnGUI can run several times per frame, and each mouse event while the flag is set calls
	/// close3dOB.
	/// </summary>
	private void OnGUI()
	{
		if(mTouchScreenFlag)
		{
			if (Event.current.isMouse)
			{
				close3dOB();
			}
		}
		
		
		if(mShowBugMsn && GSystemData.sDebugMode)
		{
			GUI.Button (new Rect ((200), (60), (300), (60)), "SAVE ALL!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
		}
	}
	
	#region build3dOb {}
	/// <summary>
	/// Instantiates a copy of the prefab and names it; if instantiation throws, it logs and returns
	/// null.
	/// </summary>
	protected GameObject Build (GameObject GameObj, string Name)
 	{
 	
		GameObject GameObjControl = null;
		//---------------------
  	 	try {
  	 		GameObjControl = Instantiate(GameObj) as GameObject;
 	  		GameObjControl.name = Name;
  		 } catch {
   			Debug.Log("No Build3 : " + Name);
  		 }
   		return GameObjControl;
 }
	#endregion
	
	
	/// <summary>
	/// Fired 5 s after ShowMissionMenu shows the tip, and cancelled when the menu closes or reopens
	/// so an older timer does not hide a newer tip.
	/// </summary>
	void CloseAdmodTips()
	{
		if(mLanguageChildOB[0]!=null && mLanguageChildOB[0].active==true)
			GameObjectActive.SetActive(mLanguageChildOB[0],false);
	}
	//-------------
	public void CloseMissionContent()
	{
		// Used as the back action. While a store page is open, back steps out of the store instead
		// of closing the missions.
		if(GameData.NowPage==eMenu.StoreMenuPage1 || GameData.NowPage==eMenu.StoreMenuPage2 || GameData.NowPage==eMenu.StoreMenuPage3)
		{
			Slot_menu_buyBack();
			return;
		}
		//-----------
		if(GSystemData.sTapjoybanner){
		TapjoyMyManager.getDisplayAd();
		}
		//------------------------
		mGameObjectAy[15].GetComponent<OfflineMachine>().Visible=true;
		mGameObjectAy[16].SetActiveRecursively(true);
		mGameObjectAy[17].SetActiveRecursively(true);
		// With ads on, the banner and tip are hidden and the pending tip timer is cancelled.
		if(GSystemData.sIsAdMob)
		{
			AdmobMyManager.setvis(false);
			CancelInvoke("CloseAdmodTips");
			GameObjectActive.SetActive(mLanguageChildOB[0],false);
		}
		mMissionUIMgr.Dismiss();
		// After 0.5 s CloseBlackGroup clears the cover and raises the close hook.
		Invoke("CloseBlackGroup", cWaitTime*0.25f);
		//---restre position
		mGameObjectAy[6].transform.localPosition=mCoinCountShowInitialV;
		// The shake picture is shown for 5 s; CloseShake_pic null-checks it since it may be gone
		// by then.
		GameObjectActive.SetActive(mSystem.mShake_Pic,true);
		Invoke ("CloseShake_pic",5);
		//-----------
		GameData.BtnCanTouch=true;
	}
	void CloseShake_pic()
	{
		if(mSystem.mShake_Pic!=null)
		GameObjectActive.SetActive(mSystem.mShake_Pic, false);
	}
	
	void CloseBlackGroup()
	{
		// Brings in the cover and then dismisses it, leaving no panel up.
		mMissionUIMgr.BringIn(0);
		mMissionUIMgr.Dismiss();
		if(mCloseMissionContentFP != null)
			mCloseMissionContentFP();
		int lValue=GameData.GetData(27);
		// For example, with a threshold of 100 and a balance of 80 in slot 27, the get-money
		// picture appears, but only when the store is enabled.
		if(lValue<=mShowGetCoinPicMIn && GSystemData.sOpenStore)
		GameObjectActive.SetActive(mGetMoneyPic,true);
	}
	
	/// <summary>
	/// Delayed 0.5 s after the menu opens so the counter moves once panel 2 is in place.
	/// </summary>
	void MoveCoinCount()
	{
		switch (GSystemData.sMisPosKind)
		{
			case 0:
				mGameObjectAy[6].transform.localPosition=mCoinCountShowNewV;
				break;
			case 1:
				mGameObjectAy[6].transform.localPosition=mCoinCountShowNewV2;
				break;
			case 2:
				mGameObjectAy[6].transform.localPosition=mCoinCountShowNewV3;
				break;
		}
	}
	
	/// <summary>
	/// Saves all data, then leaves for the menu scene. In debug mode the scene change waits 0.3 s
	/// so the OnGUI save notice can show.
	/// </summary>
	void GoBackToMenuScence()
	{
		if(GSystemData.sTapjoybanner){
			TapjoyMyManager.destroyBanner();
		}
		Resources.UnloadUnusedAssets();
		if(GSystemData.sIsAdMob){
			AdmobMyManager.setvis(false);
		}
		
		GameData.BtnCanTouch=true;
		//============存檔
        mShowBugMsn=true;
		//-----------------
		GameData.SendAllDataToLocal();
		if(GSystemData.sDebugMode)
		{
			Invoke("GoBackToMenuScence3",0.3f);
		}
		else
		{
			Invoke("GoBackToMenuScence3",0f);
		}
	}
	
	void GoBackToMenuScence3()
	{
		GameData.BtnCanTouch=true;
		mShowBugMsn=false;
		//--------------8.4
		mCamera=GameObject.Find("Camera").GetComponentInChildren<BaseCamera>();
        mCamera.transform.position = SlotConst.mMenuPoint;
        mCamera.transform.eulerAngles= SlotConst.mMenuRotation;
		mCamera.camera.fieldOfView=40.54165f;
		//------------back to home
		GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>().Visible=true;
		Application.LoadLevelAsync(SceneConst.Menu);
	}
	
	/// <summary>
	/// No caller in this class; it only forwards to UnLockPage, likely as a button target.
	/// </summary>
	void GoBackToMenuScence2()
	{
		UnLockPage();
	}
	
	//開啟提示
	public void CompleteMission(){
		// The completion panel is found once and cached.
		if(oMissionUIpanel2==null)
		{
			oMissionUIpanel2=GameObject.Find("MissionUIpanel2");
		}
		oMissionUIpanel2.transform.FindChild("dc_superslot_game_w_mission_completed").GetComponent<PackedSprite>().PlayAnim(1);
		// Panel 3 stays up until CloseCompleteMission dismisses it.
		mMissionUIMgr.BringIn(3);
		if(mCompleteMissionContentFP != null)
			mCompleteMissionContentFP();
	}
	
	//關閉提示
	public void CloseCompleteMission(){
		mMissionUIMgr.Dismiss();
	}
	
	#region ------- Menu refresh begin ------------
	/// <summary>
	/// Rebuilds the whole mission menu: ad tip, level digits, the mission rows and the collection
	/// state. It is called on each open and after a paid refresh.
	/// </summary>
	void ShowMissionMenu(){
		GameObjectActive.SetActive(mGetMoneyPic,false);
		//------
		if(GSystemData.sIsAdMob){
			// Restarts the 5 s tip timer each time the menu is shown.
			AdmobMyManager.setvis(true);
			CancelInvoke("CloseAdmodTips");
			GameObjectActive.SetActive(mLanguageChildOB[0],true);
			Invoke("CloseAdmodTips", cWaitTime*2.5f);
		}
		
		mGameObjectAy[8].GetComponent<Camera>().near = -500;
		int place_Mis=GameData.GetData(24);
		int lsublv=ExcelData.CompletedTimesToSubLv(place_Mis);
		int lplaceLv=ExcelData.CompletedTimesToLv(place_Mis);
		mDc_superslot_game_mission_num0.GetComponent<UIStateToggleBtn>().SetToggleState(lsublv);
		//-----------------
		int[] laVar1=new int[3];
		// Same digit split as in MissionTitleComeIn, drawn on the MissionUIpanel1 digits.
		int lVar2Time=MedianTreatment(ref laVar1,lplaceLv);
		mDc_superslot_game_mission_num02.GetComponent<UIStateToggleBtn>().Hide(false);
		mDc_superslot_game_mission_num03.GetComponent<UIStateToggleBtn>().Hide(false);
		switch(lVar2Time)
		{
			case 1:
				mDc_superslot_game_mission_num01.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num02.GetComponent<UIStateToggleBtn>().Hide(true);
				mDc_superslot_game_mission_num03.GetComponent<UIStateToggleBtn>().Hide(true);
				break;
			case 2:
				mDc_superslot_game_mission_num01.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num02.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[1]);
				mDc_superslot_game_mission_num03.GetComponent<UIStateToggleBtn>().Hide(true);
				break;
			case 3:
				mDc_superslot_game_mission_num01.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[0]);
				mDc_superslot_game_mission_num02.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[1]);
				mDc_superslot_game_mission_num03.GetComponent<UIStateToggleBtn>().SetToggleState(laVar1[2]);
				break;
		}
		
		// Kinds 0, 1 and 2 draw the easy, normal and hard rows; kind 3 draws nothing.
		for(int i=0; i<4; i++)
		{
			ReFreshMissionMenu(i);
		}
		
		// Run last, after the rows, so the collection state is drawn on the finished menu.
		RefreshShowCollection();
	}
	
	/// <summary>
	/// Redraws one group of mission rows from refMisPrefs. Progress is capped at its requirement
	/// first, so a row at 12 of 10 shows 10 and counts as complete.
	/// </summary>
	public void ReFreshMissionMenu(int kind){
		int laHaveMoney=GameData.GetData(27);
		if(laHaveMoney<0)
			laHaveMoney=0;
		
		int []lVarID=new int[]{refMisPrefs.EazySubMis_1.Var_ID,
								refMisPrefs.EazySubMis_2.Var_ID,
								refMisPrefs.NormalSubMis_1.Var_ID,
								refMisPrefs.NormalSubMis_2.Var_ID,
								refMisPrefs.HardSubMis_1.Var_ID,};
		int[] lVarNeed=new int[]{refMisPrefs.EazySubMis_1.Need,
								refMisPrefs.EazySubMis_2.Need,
								refMisPrefs.NormalSubMis_1.Need,
								refMisPrefs.NormalSubMis_2.Need,
								refMisPrefs.HardSubMis_1.Need,};
		int[] lVarNow=new int[]{refMisPrefs.EazySubMis_1.Now,
								refMisPrefs.EazySubMis_2.Now,
								refMisPrefs.NormalSubMis_1.Now,
								refMisPrefs.NormalSubMis_2.Now,
								refMisPrefs.HardSubMis_1.Now,};
		for(int i=0; i<5; i++)
		{
			if(lVarNow[i]>lVarNeed[i])
			lVarNow[i]=lVarNeed[i];
		}
		switch(kind)
		{
		//--------------------------------------------------分類用
			case 0:
				if(mDc_superslot_index_mission_coin1 == null)
					mDc_superslot_index_mission_coin1=GameObject.Find("dc_superslot_index_mission_coin1");
				
				// The coin icon of the easy group is hidden only when both easy missions have ID
				// 2, and the same applies to the normal group.
				if(lVarID[0]!=2 || lVarID[1]!=2)
				{
					mDc_superslot_index_mission_coin1.GetComponentInChildren<UIPanelTab>().Hide(false);
				}
				else
				{
					mDc_superslot_index_mission_coin1.GetComponentInChildren<UIPanelTab>().Hide(true);
				}
				//------------------------
				if(odc_superslot_index_mission_list_1 == null)
					odc_superslot_index_mission_list_1=GameObject.Find("dc_superslot_index_mission_list1");
				odc_superslot_index_mission_list_1.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(TransformMissionData(lVarID[0]));
				
				if(odc_superslot_index_mission_list_2 == null)
					odc_superslot_index_mission_list_2=GameObject.Find("dc_superslot_index_mission_list2");
				odc_superslot_index_mission_list_2.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(TransformMissionData(lVarID[1]));
				
				if(odc_superslot_completed_mark1 == null)
					odc_superslot_completed_mark1 = GameObject.Find("dc_superslot_completed_mark1");
				if(odc_superslot_completed_mark2 == null)
					odc_superslot_completed_mark2 = GameObject.Find("dc_superslot_completed_mark2");
					
				if(lVarNow[0] >= lVarNeed[0])
					odc_superslot_completed_mark1.GetComponentInChildren<UIPanelTab>().Hide(false);
				else
					odc_superslot_completed_mark1.GetComponentInChildren<UIPanelTab>().Hide(true);
				
				if(lVarNow[1] >= lVarNeed[1])
					odc_superslot_completed_mark2.GetComponentInChildren<UIPanelTab>().Hide(false);
				else
					odc_superslot_completed_mark2.GetComponentInChildren<UIPanelTab>().Hide(true);
				
				setFourNumber("dc_superslot_index_gold_num_group1","dc_superslot_index_gold_need",lVarNeed[0]);
				// Progress digits use Position 1 and fill from slot 1; requirement digits use the
				// default and fill from slot 4.
				setFourNumber("dc_superslot_index_gold_num_group1","dc_superslot_index_gold_now",lVarNow[0],0,1);
				
				setFourNumber("dc_superslot_index_gold_num_group2","dc_superslot_index_gold_need",lVarNeed[1]);
				setFourNumber("dc_superslot_index_gold_num_group2","dc_superslot_index_gold_now",lVarNow[1],0,1);
				
				
				break;
			case 1:
				if(mDc_superslot_index_mission_coin2 == null)
					mDc_superslot_index_mission_coin2=GameObject.Find("dc_superslot_index_mission_coin2");
				if(lVarID[2]!=2 || lVarID[3]!=2)
				{
					mDc_superslot_index_mission_coin2.GetComponentInChildren<UIPanelTab>().Hide(false);
				}
				else
				{
					mDc_superslot_index_mission_coin2.GetComponentInChildren<UIPanelTab>().Hide(true);
				}
				//------------------------
				if(odc_superslot_index_mission_list_3 == null)
					odc_superslot_index_mission_list_3=GameObject.Find("dc_superslot_index_mission_list3");
				
				if(odc_superslot_index_mission_list_4 == null)
					odc_superslot_index_mission_list_4=GameObject.Find("dc_superslot_index_mission_list4");
				
				odc_superslot_index_mission_list_3.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(TransformMissionData(lVarID[2]));
				odc_superslot_index_mission_list_4.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(TransformMissionData(lVarID[3]));
				
				if(odc_superslot_completed_mark3 == null)
					odc_superslot_completed_mark3 = GameObject.Find("dc_superslot_completed_mark3");
				if(odc_superslot_completed_mark4 == null)
					odc_superslot_completed_mark4 = GameObject.Find("dc_superslot_completed_mark4");
				
				if(lVarNow[2] >= lVarNeed[2])
					odc_superslot_completed_mark3.GetComponentInChildren<UIPanelTab>().Hide(false);
				else
					odc_superslot_completed_mark3.GetComponentInChildren<UIPanelTab>().Hide(true);
				
				if(lVarNow[3] >= lVarNeed[3])
					odc_superslot_completed_mark4.GetComponentInChildren<UIPanelTab>().Hide(false);
				else
					odc_superslot_completed_mark4.GetComponentInChildren<UIPanelTab>().Hide(true);
				
				setFourNumber("dc_superslot_index_gold_num_group3","dc_superslot_index_gold_need",lVarNeed[2]);
				setFourNumber("dc_superslot_index_gold_num_group3","dc_superslot_index_gold_now",lVarNow[2],0,1);
				
				setFourNumber("dc_superslot_index_gold_num_group4","dc_superslot_index_gold_need",lVarNeed[3]);
				setFourNumber("dc_superslot_index_gold_num_group4","dc_superslot_index_gold_now",lVarNow[3],0,1);
				break;
			case 2:
				// In the hard row, ID 2 replaces the coin icon with the lucky object; any other ID
				// shows the coin and hides the new marker.
				if(oLuckyItem2D3==null)
				{
					oLuckyItem2D3=GameObject.Find("LuckyItem2D3");
				}
				if(mDc_superslot_index_mission_coin3 == null)
						mDc_superslot_index_mission_coin3=GameObject.Find("dc_superslot_index_mission_coin3");
				
				if(lVarID[4]!=2)
				{
					oLuckyItem2D3.GetComponentInChildren<UIStateToggleBtn>().Hide(true);
					mDc_superslot_index_mission_coin3.GetComponentInChildren<UIPanelTab>().Hide(false);
					GameObjectActive.SetActive(mGameObjectAy[5],false);
				}
				else
				{
					oLuckyItem2D3.GetComponentInChildren<UIStateToggleBtn>().Hide(true);
					mDc_superslot_index_mission_coin3.GetComponentInChildren<UIPanelTab>().Hide(true);
					// Prefab numbers are one above HardLuckObjID, but the owned check below reads
					// slot 2000 plus HardLuckObjID itself.
					mShowLuckyObNo=refMisPrefs.HardLuckObjID+1;
					//------------每秀一次，一秒見新
					string ldirPath="menu/CollectingBook/CollectionBook3DPet/Pet_"+mShowLuckyObNo.ToString();
					GameObject lpfbObj = Resources.Load(ldirPath, typeof(GameObject)) as GameObject;
					// The 3D preview is used only when its prefab exists and 3D display is
					// enabled; otherwise the 2D toggle shows frame mShowLuckyObNo.
					if(lpfbObj!=null && GSystemData.sShow3DOb==true)
					{	
						oLuckyItem2D3.GetComponentInChildren<UIStateToggleBtn>().Hide(true);
						ShowLittle3DOb();
					}
					else{
						oLuckyItem2D3.GetComponentInChildren<UIStateToggleBtn>().Hide(false);
						oLuckyItem2D3.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(mShowLuckyObNo);
					}
					// The new marker is shown while the player does not yet own the lucky object
					// (slot value 0).
					int llhas=GameData.GetData(2000+refMisPrefs.HardLuckObjID);
					if(llhas==0)
					{
						GameObjectActive.SetActive(mGameObjectAy[5],true);
					}
					else
					{
						GameObjectActive.SetActive(mGameObjectAy[5],false);
					}
				}
				//------------------------
				if(odc_superslot_index_mission_list_5 == null)
					odc_superslot_index_mission_list_5=GameObject.Find("dc_superslot_index_mission_list5");
				odc_superslot_index_mission_list_5.GetComponentInChildren<UIStateToggleBtn>().SetToggleState(TransformMissionData(lVarID[4]));
				
				if(odc_superslot_completed_mark5 == null)
					odc_superslot_completed_mark5 = GameObject.Find("dc_superslot_completed_mark5");
				if(lVarNow[4] >= lVarNeed[4])
					odc_superslot_completed_mark5.GetComponentInChildren<UIPanelTab>().Hide(false);
				else
					odc_superslot_completed_mark5.GetComponentInChildren<UIPanelTab>().Hide(true);
				
				setFourNumber("dc_superslot_index_gold_num_group5","dc_superslot_index_gold_need",lVarNeed[4]);
				setFourNumber("dc_superslot_index_gold_num_group5","dc_superslot_index_gold_now",lVarNow[4],0,1);
				break;
			case 3://獲得秀
				break;
		}// Sw end
	}
		
	/// <summary>
	/// Maps a mission ID to its toggle frame in the list art; for example 25 gives 5 and 31 gives
	/// 15. IDs not listed give 0, the same frame as ID 16.
	/// </summary>
	int TransformMissionData(int value)
	{
		int lKind=0;//Mission Kinf

		switch(value)
		{
			case 16:
				lKind=0;
				break;
			case 15:
				lKind=1;
				break;
			case 14:
				lKind=2;
				break;
			case 11:
				lKind=3;
				break;
			case 12:
				lKind=4;
				break;
			case 25:
				lKind=5;
				break;
			case 10:
				lKind=6;
				break;
			case 9:
				lKind=7;
				break;
			case 13:
				lKind=8;
				break;
			case 19:
				lKind=9;
				break;
			case 18:
				lKind=10;
				break;
			case 29:
				lKind=11;
				break;
			case 1:
				lKind=12;
				break;
			case 2:
				lKind=13;
				break;
			case 21:
				lKind=14;
				break;
			case 31:
				lKind=15;
				break;
			}
			
		return lKind;
	}
	
	//計算幾位數
	int MedianTreatment(ref int[] ValueAy, int Value)
	{
		// Writes Value's decimal digits into ValueAy, ones first, and returns how many were
		// written. 305 with a length-3 array gives [5,0,3] and returns 3; 0 gives [0] and returns
		// 1; 12345 with a length-4 array stops at [5,4,3,2] and returns 4. Unwritten entries keep
		// their old values.
		int laLength=ValueAy.Length;
		int laPositionNo=0;
		for(int i=laLength-1; i>-1; i--)
		{
			ValueAy[laPositionNo]=Value%10;
			laPositionNo++;
			Value=Value/10;
			// Stopping when the quotient reaches 0 is what keeps leading zeros out of the count.
			if(Value==0)
				break;
		}
		return laPositionNo;
	}
	//設置四位數字
	void setFourNumber( string s1, string s, int value, int offsetNum=0, int Position=2)
	{
		// Negative values are drawn as their absolute value; the digits are also offset by
		// offsetNum into the toggle frames.
		value=Math.Abs(value);
		GameObject oKindS4g = GameObject.Find(s1);
		
		// All four slots are unhidden before the unused ones are hidden again, so a shorter number
		// after a longer one leaves no stale digits.
		oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().Hide(false);
		oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().Hide(false);
		oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().Hide(false);
		oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().Hide(false);
		
		int[] laVar1=new int[4];
		int lVar2Time=0;
		lVar2Time=MedianTreatment(ref laVar1,value);
		
		//---------------------------位置
		if(lVar2Time==1)
		{
			// With Position other than 1, the most significant digit goes in slot 4 and the rest
			// fill downward: 305 shows 3, 0, 5 in slots 4, 3, 2. With Position 1, the ones digit
			// goes in slot 1 and the rest fill upward: 305 shows 5, 0, 3 in slots 1, 2, 3.
			if(Position!=1)
			{
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
			else
			{
				
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
			
		}
		if(lVar2Time==2)
		{
			if(Position!=1)
			{
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[1]+offsetNum);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
			else
			{
				
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[1]+offsetNum);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
		}
		
		if(lVar2Time==3)
		{
			if(Position!=1)
			{
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[2]+offsetNum);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[1]+offsetNum);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
			else
			{
				
				oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
				oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[1]+offsetNum);
				oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[2]+offsetNum);
				oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().Hide(true);
			}
		}
		
		// At four digits both modes place them the same way, ones in slot 1 through thousands in
		// slot 4.
		if(lVar2Time==4)
		{
			oKindS4g.transform.FindChild(s+"1").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[0]+offsetNum);
			oKindS4g.transform.FindChild(s+"2").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[1]+offsetNum);
			oKindS4g.transform.FindChild(s+"3").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[2]+offsetNum);
			oKindS4g.transform.FindChild(s+"4").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(laVar1[3]+offsetNum);
		}
	}
	
	
	/// <summary>
	/// Paid mission refresh. With 500 in slot 27 and a cost of 100, the balance becomes 400, the
	/// missions are refreshed and the menu is redrawn; a shorter balance does nothing.
	/// </summary>
	void IwantRefresh(){
		int laHaveMoney=GameData.GetData(27);
		if(laHaveMoney>=refMisPrefs.RefreshNeedGold){
			laHaveMoney-=refMisPrefs.RefreshNeedGold;
			GameData.SetData(27,laHaveMoney,false);
			MisMgr.Refresh_MisPage(MisMgr.eRefreshKind.GameScene_MisUi);
			ShowMissionMenu();
		}
	}
	void SlotMissionShowMoney(){
		//---------------
		int laNow=GameData.GetData(27);
		// Clamps the balance into 0 to 9999, for example -5 to 0 and 12000 to 9999.
		if(laNow<=0){
			laNow=0;
		}
		else if (laNow>9999){
			laNow=9999;
		}
		//-------------
	}
	
	/// <summary>
	/// Unsubscribes the handler added in Awake.
	/// </summary>
	void OnDestroy(){
		GameDataEventManger.GmoneyChange-= SlotMissionShowMoney;
	}
	
	
	/// <summary>
	/// Steps back one store page. Page 1 leaves the store to Page0; pages 2 and 3 return to page 1,
	/// choosing buy page 4 over buy page 1 when ad-money mode is on.
	/// </summary>
	void Slot_menu_buyBack()
	{
		mGameObjectAy[15].GetComponent<OfflineMachine>().Visible=true;
		mGameObjectAy[16].SetActiveRecursively(true);
		mGameObjectAy[17].SetActiveRecursively(true);
		//-----------------
		UIPanelManager mUIPanel = GameObject.Find("StoreMenuUIPanelManager").GetComponent<UIPanelManager>();
		MStoreMenuUIPanelManager mStore=GameObject.Find("StoreMenuUIPanelManager").GetComponent<MStoreMenuUIPanelManager>();
		// The store's money handler is removed on every back step, including those that stay
		// inside the store.
		GameDataEventManger.GmoneyChange-=mStore.ShowMoney;
		switch(GameData.NowPage)
		{
			case eMenu.StoreMenuPage1://積存狀態 回積存 from 退回ID
				mMissionUIMgr.Dismiss();//---黑隔絕
				mUIPanel .Dismiss();
				GameData.NowPage=eMenu.Page0;
				mGameObjectAy[12].transform.localPosition=new Vector3(3279.322f, 951.599f, 521.3246f);
				mGameObjectAy[13].transform.localPosition=new Vector3(2708.223f, 963.6939f, 379.7279f);
				// Leaving the store puts the coin counter and menu mission button at fixed
				// positions, hides the banner in ad-money mode, and then raises the close hook.
				if(GSystemData.sAdMoneyMode==true)
				{
					AdmobMyManager.setvis(false);
				}
                BeforeLeaveStore();
				break;
			case eMenu.StoreMenuPage2://had Bought
				if(GSystemData.sAdMoneyMode==false)
				{
					mUIPanel.BringIn(0);
					mStore.initBuyPage_1();
				}
				else
				{
					mUIPanel.BringIn(3);
					mStore.initBuyPage_4();
				}
				GameData.NowPage=eMenu.StoreMenuPage1;
				// Only the step back from page 2 sets the go-back flag.
				GameData.sGoBackFlag=true;
				break;	
			case eMenu.StoreMenuPage3://laft has bought
				if(GSystemData.sAdMoneyMode==false)
				{
					mUIPanel.BringIn(0);
					mStore.initBuyPage_1();
				}
				else
				{
					mUIPanel.BringIn(3);
					mStore.initBuyPage_4();
				}
				GameData.NowPage=eMenu.StoreMenuPage1;
				//--------
				break;	
		}
	}
	
	//------------------------判斷國家
	private void BuildTransFormObject(int iCountryNo)
	{
		// Shows the title word for language 0, 1 or 2 at frame 5 and hides the other two; any
		// other value changes nothing.
		switch(iCountryNo)
		{
			case 0:
				mGameObjectAy[9].GetComponentInChildren<UIStateToggleBtn>().Hide(false);//chises
				mGameObjectAy[9].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(5);//chises
				mGameObjectAy[10].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				mGameObjectAy[11].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				break;
			case 1:
				mGameObjectAy[10].GetComponentInChildren<UIStateToggleBtn>().Hide(false);//chises
				mGameObjectAy[10].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(5);//chises
				mGameObjectAy[9].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				mGameObjectAy[11].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				break;
			case 2:
				mGameObjectAy[11].GetComponentInChildren<UIStateToggleBtn>().Hide(false);
				mGameObjectAy[11].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(5);//Eg
				mGameObjectAy[10].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				mGameObjectAy[9].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
				break;
		}
	}
	#endregion
	
	#region facebook 相片分享
	
	/// <summary>
	/// Builds the photo panel once. Every button is first pointed at this component, then the four
	/// known buttons and the Photo_1 toggle get their method names, and the panel starts hidden.
	/// </summary>
	public void InitPhotoUI(){
		if(mPhotoShare == null){
			mPhotoShare = makeOb("PhotoShare/PhotoShare","PhotoShare");	
			
			UIButton[] laStatus = mPhotoShare.GetComponentsInChildren<UIButton>();
            foreach( UIButton iBb in laStatus ) { 
                iBb.scriptWithMethodToInvoke=this;
            }
			UIButton Btn1=mPhotoShare.transform.FindChild("photo_share_btn1").GetComponent<UIButton>();
			Btn1.methodToInvoke="PhotoFacebook";
			
			UIButton Btn2=mPhotoShare.transform.FindChild("photo_share_btn2").GetComponent<UIButton>();
			Btn2.methodToInvoke="PhotoTwitter";
			
			UIButton Btn3=mPhotoShare.transform.FindChild("photo_share_btn3").GetComponent<UIButton>();
			Btn3.methodToInvoke="PhotoOther";
			
			UIButton Btn4=mPhotoShare.transform.FindChild("close_btn").GetComponent<UIButton>();
			Btn4.methodToInvoke="ClosePhotoUI";
			// Keeps the panel's mesh so ClosePhotoUI can clear its texture before the panel is
			// destroyed.
			mPhotoPic=mPhotoShare.transform.FindChild("Photo").GetComponent<MeshFilter>();
			
			UIStateToggleBtn Btn5=mPhotoShare.transform.FindChild("Photo_1").GetComponent<UIStateToggleBtn>();
			Btn5.scriptWithMethodToInvoke=this;
			Btn5.methodToInvoke="PhotoOther";
			GameObjectActive.SetActive(mPhotoShare,false);
		}
		
	}
	
	/// <summary>
	/// Turns off the machine's insert button while the panel is open; ClosePhotoUI turns it back
	/// on.
	/// </summary>
	public void OpenPhotoUi()
	{
		OfflineMachine lOfflineMachine=GameObject.Find("OfflineSlotMachine").GetComponent<OfflineMachine>();
		lOfflineMachine.mInsertBtn.mButton.mEnabled=false;
		// After ClosePhotoUI destroys the panel, Unity's null check sees mPhotoShare as null and a
		// fresh panel is built.
		if(mPhotoShare == null){
			InitPhotoUI();
			GameObjectActive.SetActive(mPhotoShare,true);
		}
		else
		{
			GameObjectActive.SetActive(mPhotoShare,true);
		}
		
	}
	
	
	/// <summary>
	/// Opens a fixed page in the browser.
	/// </summary>
	void PhotoFacebook()
	{
		Application.OpenURL("http://www.facebook.com/examplegamepage");
	}
	
	void PhotoTwitter()
	{
		Application.OpenURL(AwardSerialNo_const.Code_and_URL.Twitter_URL);
	}
	
	void PhotoOther()
	{
		// The Android HD build opens its own link; every other build kind opens the standard
		// Android link.
		if(GSystemData.sDefineKind==eDefineKind.AndroidHDMode)
		{
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.Android_HD_URL);
		}
		else
		{
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.Android_URL);
		}
	}
	
	public void ClosePhotoUI()
	{
		OfflineMachine lOfflineMachine=GameObject.Find("OfflineSlotMachine").GetComponent<OfflineMachine>();
		lOfflineMachine.mInsertBtn.mButton.mEnabled=true;
		// The texture is cleared before the panel is destroyed, since mPhotoPic belongs to that
		// panel.
		mPhotoPic.renderer.material.mainTexture = null;
		if(mPhotoShare != null)
		{
			Destroy(mPhotoShare);
		}
		// Called after Destroy so the photo texture can be freed along with other unreferenced
		// assets.
		Resources.UnloadUnusedAssets();
	}
	#endregion
}
