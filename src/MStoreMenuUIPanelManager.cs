/*
 * Builds and runs a four-page store menu that sits under this object. On start it creates the
 * overlay prefabs for the chosen language and caches the page transforms, toggle buttons and digit
 * sprites. The page init methods then reparent those overlays, point each UI button back at this
 * component, and refresh toggle states from purchase flags read through GameData.GetData. Button
 * callbacks, reached by method name, open a detail page or the coin page, or start a purchase
 * through HamiAppsManager or a StoreKitScript found in the scene; SuccessBuyThing5–7 record the
 * purchase. ResourceChoice must run before any page init, because every init reads the arrays it
 * fills.
 */
using UnityEngine;


public class MStoreMenuUIPanelManager : MonoBehaviour {
	
	/// <summary>
	/// Filled on first use by FindmStoreKitScript and stays null while no object named
	/// "StoreKitScript" exists in the scene.
	/// </summary>
	private StoreKitScript mStoreKitScript;
	/// <summary>
	/// Three language overlays. Index 0 is placed on page 1, index 1 on page 2, and index 2 is the
	/// info tip that ShowCoinBtn shows and CloseAdmodTips hides. ResourceChoice destroys and
	/// rebuilds the array.
	/// </summary>
	private UnityEngine.GameObject[] mLanguageChildOB;
	
	/// <summary>
	/// The UIPanelManager on this same object. Panel index 1 is always opened together with
	/// initBuyPage_2, and panel index 2 together with InitBuyPage_3.
	/// </summary>
	private UIPanelManager aUIPanelManager;
	private Transform mTransformPage1;
	private Transform mTransformPage2;
	private Transform mTransformPage3;
	private Transform mTransformPage4;
	
	/// <summary>
	/// Built in ResourceChoice. Indices 0–2 are the three tool slots and 3–4 are the page-2 title
	/// and tool image. Only in ad money mode, 5–22 are eighteen digit objects (three groups of six)
	/// and 23–25 are the button backgrounds that ChangeAdmobClickNo marks as bought.
	/// </summary>
	private Transform[] mFindOB;
	/// <summary>
	/// The merchandise shown in the three tool slots. Slots 0 and 1 are fixed; TransformData moves
	/// slot 2 from Merchandise2 up to Merchandise6 as the tiers are bought.
	/// </summary>
	private eMerchandise[] mNowMerchandise;
	
	/// <summary>
	/// Indices 0–1 are the page-2 word toggles and 2–3 the page-2 image and button. Indices 4–6 are
	/// the three green buttons on the page-1 overlay, where state 2 marks an owned item and state 1
	/// a short press flash.
	/// </summary>
	private UIStateToggleBtn[] mUIStateToggleBtn;
	
	/// <summary>
	/// The four digit sprites of the money button, most significant first. They are filled only
	/// when GameData.NowScence is 1, and GmoneySetFourNumber reads them.
	/// </summary>
	private PackedSprite[] mGomey;
	
	/// <summary>
	/// Eighteen digit toggles copied from mFindOB[5..22], filled only in ad money mode.
	/// WriteNoSetThreeNumber writes three digits each at offsets 0, 3, 6, 9, 12 and 15.
	/// </summary>
	private UIStateToggleBtn[] mWriteNumber;
	
	void Start(){
		// Keeps this manager and its overlay children alive across scene loads, so the store is
		// built only once.
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
		
		// Default slot contents. CheckToolNo later replaces slot 2 according to what has been
		// bought.
		mNowMerchandise = new eMerchandise[]{eMerchandise.Merchandise0,eMerchandise.Merchandise1,eMerchandise.Merchandise2};
		
		// Builds the overlays and every cached lookup; any page init before this would hit null
		// arrays.
		ResourceChoice(GameData.PlayerLanguage);
	}
	
	//----------------設BuyPage_1--------------------------
	public void initBuyPage_1() {
		
		// Scene 1 uses the money button from the menu scene and the menu-scene button infos. Any
		// other scene finds the back, coin and countdown objects under MainBackGroup and gives
		// them offline-scene infos.
		if(GameData.NowScence == 1){
			mGomey = new PackedSprite[]{
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum2")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum3")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum4")).GetComponent<PackedSprite>()
			};
			
			
			SlotConst.SetBtn(UnityEngine.GameObject.Find("dc_superslot_index_btn_back2").transform,eBtnInfo.BackBtnWithAdMob_MenuScene);
			SlotConst.SetBtn(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform,eBtnInfo.CoinBtnWithAdMob_MenuScene);
			
			ShowMoney();
			// Removing the handler before adding it keeps ShowMoney subscribed once however often
			// this init runs. A bare += would stack handlers and redraw the money several times
			// per change.
			GameDataEventManger.GmoneyChange -= ShowMoney;
			GameDataEventManger.GmoneyChange += ShowMoney;
		}else{
			Transform aTransform = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("dc_superslot_index_btn_back2");
			SlotConst.SetBtn(aTransform,eBtnInfo.mBackBtnWithAdMob_OfflineScene);
			
			Transform mCoinBtn = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("dc_superslot_index_btn_money");
			SlotConst.SetBtn(mCoinBtn,eBtnInfo.CoinBtnWithAdMob_OfflineScene);
			
			Transform mCountDownNum = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("MainBackGruopTime");
			SlotConst.SetBtn(mCountDownNum,eBtnInfo.CountDownNumWithAdMob_OfflineScene);
		}
		
		// Records how far the try block got, so the log shows whether the failure came before the
		// overlay was placed (0) or after it (1).
		int aBug = 0;
		try{
			// Moves the page-1 language overlay under page 1 at a fixed local position, so that
			// the button search below also finds its buttons.
			mLanguageChildOB[0].transform.parent = mTransformPage1.transform;
			mLanguageChildOB[0].transform.localPosition = new Vector3(154.8264F,-97.34229F,166.3267f);
			aBug = 1;
			
			// Points every button and tab on page 1 at this component, so the method names they
			// carry are looked up here; this is how the private handlers below get called.
			UIButton[] m_arr_uibtns = mTransformPage1.GetComponentsInChildren<UIButton>();
			foreach(UIButton aUIButton in m_arr_uibtns){
				aUIButton.scriptWithMethodToInvoke= this;
			}
			
			UIPanelTab[] m_arr_uiptabs = mTransformPage1.GetComponentsInChildren<UIPanelTab>();
			foreach(UIPanelTab aUIPanelTab in m_arr_uiptabs){
				aUIPanelTab.scriptWithMethodToInvoke= this;
			}
			
			// Toggles on page 1 only display state (owned, pressed, digit); disabling their
			// control stops taps from changing it.
			UIStateToggleBtn[] m_arr_uistogglebtns = mTransformPage1.GetComponentsInChildren<UIStateToggleBtn>();
			foreach(UIStateToggleBtn aUIStateToggleBtn in m_arr_uistogglebtns){
				aUIStateToggleBtn.controlIsEnabled = false;
			}
			
			CheckToolNo();
		}catch{
			Debug.Log("aBug="+aBug);
		}
		// Hides the shake picture if a clone of it is present; Find returns null otherwise.
		GameObject ShakePic = GameObject.Find("Shake_Pic(Clone)");
		
		if(ShakePic != null){
			GameObjectActive.SetActive(ShakePic, false);
		}
		if(GameData.NowScence == 1){
			mGomey = new PackedSprite[]{
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum2")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum3")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum4")).GetComponent<PackedSprite>()
			};
			
			ShowMoney();
			GameDataEventManger.GmoneyChange -= ShowMoney;
			GameDataEventManger.GmoneyChange += ShowMoney;
		}
		
		// Runs last, because it overrides the target and method of the coin buttons after the loop
		// above has set every button's target.
		ShowCoinBtn();
	}
	
	public void ShowCoinBtn(){
		
		// The two flags select one of four layouts. Each lookup tries one page path and then the
		// other, because the buttons sit on BuyPage_1 or BuyPage_4 depending on the mode. With
		// both flags on, the yellow button opens offers and the GetCoins button opens the coin
		// page.
		if(GSystemData.sTapjoyshowOffers && GSystemData.sGetCoin){
			GameObject FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/dc_superslot_index_buy_yellow_btn_1_ee");
			if(FindOB1 == null){
				FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/dc_superslot_index_buy_yellow_btn_1_ee");
			}
			// Finds the manager by its object name rather than using this, so the name
			// "StoreMenuUIPanelManager" must match the object carrying this component.
			FindOB1.GetComponent<UIButton>().scriptWithMethodToInvoke =  UnityEngine.GameObject.Find("StoreMenuUIPanelManager").GetComponent<MStoreMenuUIPanelManager>();
			FindOB1.GetComponent<UIButton>().methodToInvoke = "tabJoyBtn";
			
			FindOB1.transform.localPosition = new Vector3(-114.5227F,243.623F,-4.45984f);
			
			GameObject FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/GetCoins_ee");
			if(FindOB2 == null){
				FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/GetCoins_ee");
			}
			
			FindOB2.GetComponent<UIButton>().scriptWithMethodToInvoke =  UnityEngine.GameObject.Find("StoreMenuUIPanelManager").GetComponent<MStoreMenuUIPanelManager>();
			FindOB2.GetComponent<UIButton>().methodToInvoke = "ShowBuyGMoney";
		}else if(GSystemData.sTapjoyshowOffers){
			
			// With offers only, the GetCoins button is destroyed and the yellow button keeps the
			// offers handler.
			GameObject FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/GetCoins_ee");
			if(FindOB2 == null){
				FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/GetCoins_ee");
			}
			if(FindOB2 != null){
				GameObject.Destroy(FindOB2);
			}
			
			GameObject FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/dc_superslot_index_buy_yellow_btn_1_ee");
			if(FindOB1 == null){
				FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/dc_superslot_index_buy_yellow_btn_1_ee");
			}
			FindOB1.GetComponent<UIButton>().scriptWithMethodToInvoke =  UnityEngine.GameObject.Find("StoreMenuUIPanelManager").GetComponent<MStoreMenuUIPanelManager>();
			FindOB1.GetComponent<UIButton>().methodToInvoke = "tabJoyBtn";
			
		}else if(GSystemData.sGetCoin){
			
			// With coins only, the yellow button is destroyed and GetCoins opens the coin page.
			GameObject FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/dc_superslot_index_buy_yellow_btn_1_ee");
			if(FindOB1 == null){
				FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/dc_superslot_index_buy_yellow_btn_1_ee");
			}
			if(FindOB1 != null){
				GameObject.Destroy(FindOB1);
			}
			
			GameObject FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/GetCoins_ee");
			if(FindOB2 == null){
				FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/GetCoins_ee");
			}
			
			FindOB2.GetComponent<UIButton>().scriptWithMethodToInvoke =  UnityEngine.GameObject.Find("StoreMenuUIPanelManager").GetComponent<MStoreMenuUIPanelManager>();
			FindOB2.GetComponent<UIButton>().methodToInvoke = "ShowBuyGMoney";
			
		}else{
			// With neither flag, both buttons are removed from both pages.
			GameObject FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/dc_superslot_index_buy_yellow_btn_1_ee");
			if(FindOB1 != null){
				GameObject.Destroy(FindOB1);
			}
			FindOB1 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/dc_superslot_index_buy_yellow_btn_1_ee");
			if(FindOB1 != null){
				GameObject.Destroy(FindOB1);
			}
			GameObject FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_1/GetCoins_ee");
			if(FindOB2 != null){
				GameObject.Destroy(FindOB2);
			}
			FindOB2 = UnityEngine.GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/GetCoins_ee");
			if(FindOB2 != null){
				GameObject.Destroy(FindOB2);
			}
		}
		
		// Cancels any pending hide first, so that a timer from an earlier call cannot hide the
		// freshly shown tip before its own 5 seconds are up.
		CancelInvoke("CloseAdmodTips");
		
		// Without the coin flag, the info tip is shown on page 1, or on page 4 in ad money mode,
		// and hidden again after 5 seconds.
		if(!GSystemData.sGetCoin){
			GameObjectActive.SetActive(mLanguageChildOB[2],true);
			
			if(!GSystemData.sAdMoneyMode){
				mLanguageChildOB[2].transform.parent = mTransformPage1.transform;
			}else{
				mLanguageChildOB[2].transform.parent = mTransformPage4.transform;
			}
			mLanguageChildOB[2].transform.localPosition = new Vector3(-65.76038F,241.9216F,0f);
			
			Invoke("CloseAdmodTips",5f);
		}
	}
	
	private void CheckToolNo(){
		
		// Keys 1000 and 1001 are the flags that SuccessBuyThing5 and SuccessBuyThing6 set. A
		// positive value shows the matching green button as owned.
		int aNo = GameData.GetData(1000);
		if(aNo>0){
			mUIStateToggleBtn[4].SetToggleState(2);
		}
		
		aNo = GameData.GetData(1001);
		if(aNo>0){
			mUIStateToggleBtn[5].SetToggleState(2);
		}
		
		
		// DecideNextBuyTool returns the first unbought tier key from 1002 to 1006, or -1 when all
		// five are bought. On -1 the third button is marked owned, and TransformData's default
		// case shows Merchandise6.
		int aTempNo = DecideNextBuyTool();
		if(aTempNo == -1){
			mUIStateToggleBtn[6].SetToggleState(2);
			TransformData(aTempNo);
		}else{
			TransformData(aTempNo);
		}
		
		// The enum values of the three slots are used directly as toggle state indexes.
		for(int a=0;a<3;a++){
			mFindOB[a].GetComponent<UIStateToggleBtn>().SetToggleState((int)mNowMerchandise[a]);
		}
		
	}
	
	public void ShowMoney(){
		// Key 27 holds the money value; offset 0 keeps the sprite animation index equal to the
		// digit.
		int aData = GameData.GetData(27);
		GmoneySetFourNumber(aData,0);
	}
	
	/// <summary>
	/// Splits iValue into decimal digits, least significant first, and returns how many were
	/// written, at most the array length. For example 305 with length 4 gives {5,0,3,_} and returns
	/// 3. Zero still writes one digit 0 and returns 1, because the digit is stored before the loop
	/// stops. Callers clamp negatives away first, since % would produce negative digits.
	/// </summary>
	private int MedianTreatment(ref int[] iValueAy,int iValue){
		int aLength = iValueAy.Length;
		int aCount = 0;
		for(int a=aLength-1;a>-1;a--){
			iValueAy[aCount] = iValue % 10;
			aCount ++;
			iValue /= 10;
			if(iValue == 0 ){
				break;
			}
		}
		return aCount;
	}
	
	private void TransformData(int iTemp){
		
		// Guards against being called before Start has built the array.
		if(mNowMerchandise == null){
			mNowMerchandise = new eMerchandise[]{
				eMerchandise.Merchandise0
				,eMerchandise.Merchandise1
				,eMerchandise.Merchandise2
			};
		}
		// Maps a tier key 1002–1006 to Merchandise2–6 in slot 2. Any other value, including -1,
		// shows Merchandise6.
		switch(iTemp){
		case 1002:
			mNowMerchandise[2] = eMerchandise.Merchandise2;
			break;
		case 1003:
			mNowMerchandise[2] = eMerchandise.Merchandise3;
			break;
		case 1004:
			mNowMerchandise[2] = eMerchandise.Merchandise4;
			break;
		case 1005:
			mNowMerchandise[2] = eMerchandise.Merchandise5;
			break;
		case 1006:
			mNowMerchandise[2] = eMerchandise.Merchandise6;
			break;
		default:
			mNowMerchandise[2] = eMerchandise.Merchandise6;
			break;
		}
	}
	
	
	//---------------------設BuyPage_2-------------
	public void initBuyPage_2(int aNo) {
		// Sets the page-2 word, image and button toggles to the same state index aNo and hangs
		// overlay 1 under page 2. aBug logs the last step reached if one of these lookups throws.
		int aBug = 0;
		try{
			mUIStateToggleBtn[2].SetToggleState(aNo);
			aBug = 1;
			mUIStateToggleBtn[3].SetToggleState(aNo);
			aBug = 2;
			
			mLanguageChildOB[1].transform.parent = mTransformPage2.transform;
			aBug = 3;
			mLanguageChildOB[1].transform.localPosition = new Vector3(140.0422F,264.8188F,0f);
			
			aBug = 4;
			
			mUIStateToggleBtn[0].SetToggleState(aNo);
			aBug = 5;
			GameObjectActive.SetActive(mUIStateToggleBtn[1],false);
		}catch{
			Debug.Log("abug="+aBug);
		}
	}
	
	//-------------------設BuyPage_3
	public void InitBuyPage_3() {
		
		// Page 3 only needs its buttons and tabs routed to this component; it has no toggle state
		// to refresh.
		UIButton[] m_arr_uibtns = mTransformPage3.GetComponentsInChildren<UIButton>();
		foreach(UIButton aUIButton in m_arr_uibtns){
			aUIButton.scriptWithMethodToInvoke= this;
		}
		UIPanelTab[] m_arr_uiptabs = mTransformPage3.GetComponentsInChildren<UIPanelTab>();
		foreach(UIPanelTab aUIPanelTab in m_arr_uiptabs){
			aUIPanelTab.scriptWithMethodToInvoke = this;
		}
	}
	
	//--------------製作新的ADMOD提示 -----
	private void CloseAdmodTips(){
		// Reached through the 5-second Invoke in ShowCoinBtn. The null test also covers an overlay
		// destroyed by ResourceChoice in the meantime, since Unity compares destroyed objects
		// equal to null.
		if(mLanguageChildOB[2] != null && mLanguageChildOB[2].active){
			GameObjectActive.SetActive(mLanguageChildOB[2],false);
		}
	}
	
	//-------------------設BuyPage_4
	public void initBuyPage_4() {
		// Ad-money-mode counterpart of page 1. It needs ResourceChoice to have run with
		// sAdMoneyMode on, because only that branch fills mWriteNumber and mFindOB indices 5–25,
		// which ChangeAdmobClickNo uses.
		UIButton[] m_arr_uibtns = mTransformPage4.GetComponentsInChildren<UIButton>();
		foreach(UIButton aUIButton in m_arr_uibtns){
			aUIButton.scriptWithMethodToInvoke= this;
		}
		UIPanelTab[] m_arr_uiptabs = mTransformPage4.GetComponentsInChildren<UIPanelTab>();
		foreach(UIPanelTab aUIPanelTab in m_arr_uiptabs){
			aUIPanelTab.scriptWithMethodToInvoke = this;
		}
		UIStateToggleBtn[] m_arr_uistogglebtns = mTransformPage4.GetComponentsInChildren<UIStateToggleBtn>();
		foreach(UIStateToggleBtn aUIStateToggleBtn in m_arr_uistogglebtns){
			aUIStateToggleBtn.controlIsEnabled = false;
		}
		
		CheckToolNo();
		
		// Redraws all progress digits from the stored ad press count.
		ChangeAdmobClickNo(GameData.sAdPressFrequency);
		
		// Same scene-dependent setup as in initBuyPage_1.
		if(GameData.NowScence == 1){
			mGomey = new PackedSprite[]{
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum2")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum3")).GetComponent<PackedSprite>(),
				(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform.FindChild("MainBackMoneyNum4")).GetComponent<PackedSprite>()
			};
			
			
			SlotConst.SetBtn(UnityEngine.GameObject.Find("dc_superslot_index_btn_back2").transform,eBtnInfo.BackBtnWithAdMob_MenuScene);
			SlotConst.SetBtn(UnityEngine.GameObject.Find("dc_superslot_index_btn_money").transform,eBtnInfo.CoinBtnWithAdMob_MenuScene);
			
			ShowMoney();
			GameDataEventManger.GmoneyChange -= ShowMoney;
			GameDataEventManger.GmoneyChange += ShowMoney;
		}else{
			Transform aTransform = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("dc_superslot_index_btn_back2");
			SlotConst.SetBtn(aTransform,eBtnInfo.mBackBtnWithAdMob_OfflineScene);
			
			Transform mCoinBtn = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("dc_superslot_index_btn_money");
			SlotConst.SetBtn(mCoinBtn,eBtnInfo.CoinBtnWithAdMob_OfflineScene);
			
			Transform mCountDownNum = UnityEngine.GameObject.Find("MainBackGroup").transform.FindChild("MainBackGruopTime");
			SlotConst.SetBtn(mCountDownNum,eBtnInfo.CountDownNumWithAdMob_OfflineScene);
		}
		
		
		// 製作admod顯示用
		AdmobMyManager.setvis(true); // 出現
		
		// The three unlabelled tabs on page 4 are rerouted to the offers or coin handler.
		UIPanelTab[] TapjoyObj = new UIPanelTab[] {
			(base.transform.FindChild("BuyPage_4/dc_superslot_index_buy_nocolor_5")).GetComponent<UIPanelTab>(),
			(base.transform.FindChild("BuyPage_4/dc_superslot_index_buy_nocolor_6")).GetComponent<UIPanelTab>(),
			(base.transform.FindChild("BuyPage_4/dc_superslot_index_buy_nocolor_7")).GetComponent<UIPanelTab>()
		};
		
		foreach(UIPanelTab aTapjoyObj in TapjoyObj){
			aTapjoyObj.methodToInvoke = "tabJoyBtn";
		}
		
		ShowCoinBtn();
	}
	
	public void ChangeAdmobClickNo(int iValue){
		// Thresholds: 100 unlocks the first item and 50 the second. The third climbs in tiers of
		// 150, 200, 250, 300 and 350. Element 1 differs from the tier values, so the array is read
		// by index, not as a sorted list.
		int[] aWriteMoney = new int[]{100,50,150,200,250,300,350};
		int[] aNowWriteMoney = new int[]{aWriteMoney[0],aWriteMoney[1],150};
		
		// Each item has a count group written right-aligned (direction 1) and a target group
		// written left-aligned (direction 0): groups 0/3, 6/9 and 12/15.
		WriteNoSetThreeNumber(iValue,0,1); // info文字的數字
		WriteNoSetThreeNumber(aNowWriteMoney[0],3,0); // 牛奶文字
		
		WriteNoSetThreeNumber(iValue,6,1);
		WriteNoSetThreeNumber(aNowWriteMoney[1],9,0);
		
		WriteNoSetThreeNumber(iValue,12,1);
		WriteNoSetThreeNumber(aNowWriteMoney[2],15,0);
		
		
		// Reaching 100 marks the first item as earned, shows its background as bought and caps the
		// displayed count at the target.
		if(iValue>= aNowWriteMoney[0]){
			GameData.sGetMoneyTimeKind = 1;
			mFindOB[23].GetComponent<UIStateToggleBtn>().SetToggleState(2);
			
			WriteNoSetThreeNumber(aNowWriteMoney[0],0,1);
		}
		
		// Same rule for the second item at 50.
		if(iValue>= aNowWriteMoney[1]){
			
			GameData.sLimitCoinKind = 1;
			mFindOB[24].GetComponent<UIStateToggleBtn>().SetToggleState(2);
			
			WriteNoSetThreeNumber(aNowWriteMoney[1],6,1);
		}
		
		// At 350 or more the top tier is earned (sGetCoinKind 5), and both count and target read
		// 350.
		if(iValue>= aWriteMoney[6]){ // 加幣值
			GameData.sGetCoinKind = 5;
			mFindOB[25].GetComponent<UIStateToggleBtn>().SetToggleState(2);
			
			WriteNoSetThreeNumber(aWriteMoney[6],12,1);
			WriteNoSetThreeNumber(aWriteMoney[6],15,0);
			mFindOB[2].GetComponent<UIStateToggleBtn>().SetToggleState(2);
		}else {
			
			// Otherwise the band the count falls in sets the tier and the next target. For
			// example, 180 falls between 150 and 200, so sGetCoinKind becomes 1, the target is 200
			// and slot 2 shows Merchandise3. Below 150 the target stays 150 and sGetCoinKind is
			// left unchanged.
			if(iValue <aWriteMoney[2]){
				aNowWriteMoney[2] = aWriteMoney[2];
				TransformData(1002);
				
			}else if(iValue >= aWriteMoney[2] && iValue < aWriteMoney[3]){
				
				GameData.sGetCoinKind = 1;
				aNowWriteMoney[2] = aWriteMoney[3];
				TransformData(1003);
				
			}else if(iValue >= aWriteMoney[3] && iValue < aWriteMoney[4]){
				GameData.sGetCoinKind = 2;
				aNowWriteMoney[2] = aWriteMoney[4];
				TransformData(1004);
				
			}else if(iValue >= aWriteMoney[4] && iValue < aWriteMoney[5]){
				GameData.sGetCoinKind = 3;
				aNowWriteMoney[2] = aWriteMoney[5];
				TransformData(1005);
				
			}else if(iValue >= aWriteMoney[5] && iValue<  aWriteMoney[6]){
				GameData.sGetCoinKind = 4;
				aNowWriteMoney[2] = aWriteMoney[6];
				TransformData(1006);
			}
			
			// Redraws count and target after the band is chosen, and updates slot 2's toggle to
			// the new merchandise.
			WriteNoSetThreeNumber(iValue,12,1);
			WriteNoSetThreeNumber(aNowWriteMoney[2],15,0);
			mFindOB[2].GetComponent<UIStateToggleBtn>().SetToggleState((int)mNowMerchandise[2]);
		}
		
	}
	
	/// <summary>
	/// Reached by button method name. These three handlers open panel 1 and fill page 2 with the
	/// merchandise in slot 0, 1 or 2.
	/// </summary>
	private void ShowMerchandise1(){
		GameData.NowPage = eMenu.StoreMenuPage2;
		aUIPanelManager.BringIn(1);
		initBuyPage_2((int)mNowMerchandise[0]);
	}
	
	private void ShowMerchandise2(){
		GameData.NowPage = eMenu.StoreMenuPage2;
		aUIPanelManager.BringIn(1);
		initBuyPage_2((int)mNowMerchandise[1]);
	}
	
	private void ShowMerchandise3(){
		GameData.NowPage = eMenu.StoreMenuPage2;
		aUIPanelManager.BringIn(1);
		initBuyPage_2((int)mNowMerchandise[2]);
	}
	
	private void GetCoin(){
		// Same effect as ShowBuyGMoney; both open the coin page.
		aUIPanelManager.BringIn(2);
		GameData.NowPage = eMenu.StoreMenuPage3;
		InitBuyPage_3();
	}
	
	/// <summary>
	/// Instantiates the Resources prefab at aTarget and renames the clone, so later lookups by name
	/// do not have to match "(Clone)".
	/// </summary>
	private GameObject makeOb(string aTarget,string aName){
		GameObject aOB = (Instantiate (Resources.Load(aTarget)) as GameObject);
		aOB.name = aName;
		
		return aOB;
	}
	
	public void ResourceChoice(int aLanguage){
		
		// Destroys the overlays of the previous language, so that switching does not leave stale
		// copies attached to the pages.
		if(mLanguageChildOB != null){
			int aLength = mLanguageChildOB.Length;
			for(int a=0;a<aLength;a++){
				GameObject.Destroy(mLanguageChildOB[a]);
				mLanguageChildOB[a] = null;
			}
			mLanguageChildOB = null;
		}
		
		// 0, 1 and 2 pick the Tc, Sc and En folders; any other language value falls back to En.
		switch(aLanguage){
		case 0:
			
			mLanguageChildOB = new UnityEngine.GameObject[]
			{
				makeOb(("menu/StoreMenuUIPanelManager/Tc/BuyPage_1_tc"),"BuyPage_1_tc"),
				makeOb(("menu/StoreMenuUIPanelManager/Tc/BuyPage_2_tc"),"BuyPage_2_tc"),
				makeOb(("menu/StoreMenuUIPanelManager/Tc/Buy_infoclick"),"Buy_infoclick")
			};
			
			break;
		case 1:
			
			mLanguageChildOB = new UnityEngine.GameObject[]
			{
				makeOb(("menu/StoreMenuUIPanelManager/Sc/BuyPage_1_sc"),"BuyPage_1_sc"),
				makeOb(("menu/StoreMenuUIPanelManager/Sc/BuyPage_2_sc"),"BuyPage_2_sc"),
				makeOb(("menu/StoreMenuUIPanelManager/Sc/Buy_infoclick"),"Buy_infoclick")
			};
			
			break;
		case 2:
			
			mLanguageChildOB = new UnityEngine.GameObject[]
			{
				makeOb(("menu/StoreMenuUIPanelManager/En/BuyPage_1_ee"),"BuyPage_1_ee"),
				makeOb(("menu/StoreMenuUIPanelManager/En/BuyPage_2_ee"),"BuyPage_2_ee"),
				makeOb(("menu/StoreMenuUIPanelManager/En/Buy_infoclick"),"Buy_infoclick")
			};
			
			break;
		default:
			mLanguageChildOB = new UnityEngine.GameObject[]
			{
				makeOb(("menu/StoreMenuUIPanelManager/En/BuyPage_1_ee"),"BuyPage_1_ee"),
				makeOb(("menu/StoreMenuUIPanelManager/En/BuyPage_2_ee"),"BuyPage_2_ee"),
				makeOb(("menu/StoreMenuUIPanelManager/En/Buy_infoclick"),"Buy_infoclick")
			};
			break;
		}
		
		// In ad money mode, page 4 replaces page 1, so the page-1 overlay is hidden.
		if(GSystemData.sAdMoneyMode){
			GameObjectActive.SetActive(mLanguageChildOB[0],false);
		}
		
		aUIPanelManager = (base.transform.GetComponent<UIPanelManager>());
		mTransformPage1 = base.transform.FindChild("BuyPage_1");
		mTransformPage2 = base.transform.FindChild("BuyPage_2");
		mTransformPage3 = base.transform.FindChild("BuyPage_3");
		mTransformPage4 = base.transform.FindChild("BuyPage_4");
		
		// The layout of mFindOB depends on the mode. Only the ad-money branch adds the digit and
		// background objects, and only that branch builds mWriteNumber.
		if(!GSystemData.sAdMoneyMode){
			mFindOB = new Transform[] {
				mTransformPage1.FindChild("dc_superslot_index_buy_tool1"),
				mTransformPage1.FindChild("dc_superslot_index_buy_tool2"),
				mTransformPage1.FindChild("dc_superslot_index_buy_tool3"),
				mTransformPage2.FindChild("dc_superslot_index_buy_title_w"),
				mTransformPage2.FindChild("dc_superslot_index_buy_tool")
			};
			
			
		}else{
			mFindOB = new Transform[]{
				mTransformPage4.FindChild("dc_superslot_index_buy_tool1"),
				mTransformPage4.FindChild("dc_superslot_index_buy_tool2"),
				mTransformPage4.FindChild("dc_superslot_index_buy_tool3"),
				mTransformPage2.FindChild("dc_superslot_index_buy_title_w"),
				mTransformPage2.FindChild("dc_superslot_index_buy_tool"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_3"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_2"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_1"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_4"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_5"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num1").transform.FindChild("dc_superslot_index_buy_white_num_6"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_3"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_2"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_1"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_4"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_5"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num2").transform.FindChild("dc_superslot_index_buy_white_num_6"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_3"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_2"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_1"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_4"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_5"),
				mTransformPage4.FindChild("dc_superslot_index_buy_white_num3").transform.FindChild("dc_superslot_index_buy_white_num_6"),
				mTransformPage4.FindChild("dc_superslot_index_buy_btnbg_1_ee"),
				mTransformPage4.FindChild("dc_superslot_index_buy_btnbg_2_ee"),
				mTransformPage4.FindChild("dc_superslot_index_buy_btnbg_3_ee")
			};
			
			// Copies indices 5–22, that is three groups of six digit objects, into the array used
			// by WriteNoSetThreeNumber.
			mWriteNumber = new UIStateToggleBtn[18];
			
			for(int a=0;a<18;a++){
				mWriteNumber[a] = mFindOB[a+5].GetComponent<UIStateToggleBtn>();
			}
			
		}
		
		// Rebuilt on each call, because four of these toggles live inside the overlays just
		// created.
		mUIStateToggleBtn = new UIStateToggleBtn[]{
			mLanguageChildOB[1].transform.FindChild("dc_superslot_index_buy_word1").GetComponent<UIStateToggleBtn>(),
			mLanguageChildOB[1].transform.FindChild("dc_superslot_index_buy_word2").GetComponent<UIStateToggleBtn>(),
			
			mFindOB[3].GetComponent<UIStateToggleBtn>(), // 圖片選擇
			mFindOB[4].GetComponent<UIStateToggleBtn>(), // btn選擇
			
			mLanguageChildOB[0].transform.FindChild("dc_superslot_index_buy_green_btn_1_1").GetComponent<UIStateToggleBtn>(),
			mLanguageChildOB[0].transform.FindChild("dc_superslot_index_buy_green_btn_1_2").GetComponent<UIStateToggleBtn>(),
			mLanguageChildOB[0].transform.FindChild("dc_superslot_index_buy_green_btn_1_3").GetComponent<UIStateToggleBtn>()
		};
		
		// The second word toggle and the info tip start hidden; initBuyPage_2 and ShowCoinBtn
		// decide when each is used.
		GameObjectActive.SetActive(mUIStateToggleBtn[1],false);
		
		GameObjectActive.SetActive(mLanguageChildOB[2],false);
		
		// Every cached toggle is display-only, so taps cannot change its state.
		for(int a=mUIStateToggleBtn.Length,i=0;i<a;i++){
			mUIStateToggleBtn[i].controlIsEnabled = false;
		}
	}
	
	/// <summary>
	/// Finds the component lazily and caches it. Callers test for null, so without the object a
	/// StoreKit purchase does nothing.
	/// </summary>
	private void FindmStoreKitScript() {
		if(mStoreKitScript != null){
			return;
		}
		
		GameObject GameObjectmStoreKitScript = GameObject.Find("StoreKitScript");
		if(GameObjectmStoreKitScript == null){
			return;
		}
		
		mStoreKitScript = GameObjectmStoreKitScript.GetComponent<StoreKitScript>();
	}
	
	/// <summary>
	/// Gold packs 1–4 each start one purchase: through HamiAppsManager when sIsHami is set,
	/// otherwise through StoreKitScript when sIsStoreKit is set, and not at all when neither flag
	/// is set. The Hami path prefixes the product id with a fixed string.
	/// </summary>
	private void BuyThing1OnHami(){
		Debug.Log("BuyThing1OnHami");
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.cgold70, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.cgold70, 1);
			}
		}
	}
	
	private void BuyThing2OnHami(){
		Debug.Log("BuyThing2OnHami");
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.cgold150, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.cgold150, 1);
			}
		}
	}
	
	private void BuyThing3OnHami(){
		Debug.Log("BuyThing3OnHami");
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.cgold250, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.cgold250, 1);
			}
		}
	}
	
	private void BuyThing4OnHami(){
		Debug.Log("BuyThing4OnHami");
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.cgold999, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.cgold999, 1);
			}
		}
	}
	
	/// <summary>
	/// Invoked 0.1 s after a press, to return the button from the pressed state (1) to normal (0).
	/// </summary>
	private void ReturnNormalStaste1(){
		mUIStateToggleBtn[4].SetToggleState(0);
	}
	
	private void ReturnNormalStaste2(){
		mUIStateToggleBtn[5].SetToggleState(0);
	}
	
	private void ReturnNormalStaste3(){
		mUIStateToggleBtn[6].SetToggleState(0);
	}
	
	private void BuyThing5OnHami(){
		
		Debug.Log("BuyThing5OnHami");
		
		// Stops when the item is already earned. Otherwise the button flashes state 1 for 0.1 s
		// before the purchase request.
		if(GameData.sGetMoneyTimeKind >= 1){
			return;
		}
		mUIStateToggleBtn[4].SetToggleState(1);
		Invoke("ReturnNormalStaste1",0.1f);
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.csec30, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.csec30, 1);
			}
		}
	}
	
	private void BuyThing6OnHami(){
		
		Debug.Log("BuyThing6OnHami");
		
		// Same guard, using sLimitCoinKind for the second item.
		if(GameData.sLimitCoinKind >= 1){
			return;
		}
		mUIStateToggleBtn[5].SetToggleState(1);
		Invoke("ReturnNormalStaste2",0.1f);
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.climit200, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.climit200, 1);
			}
		}
	}
	
	private void BuyThing7OnHami(){
		
		Debug.Log("BuyThing7OnHami");
		
		// Stops once sGetCoinKind has reached the last index of cCoinCurrencyAy, meaning no
		// further tier is left to sell.
		if(GameData.sGetCoinKind >= GOfflineConst.cCoinCurrencyAy.Length-1){
			return;
		}
		mUIStateToggleBtn[6].SetToggleState(1);
		Invoke("ReturnNormalStaste3",0.1f);
		
		if(GSystemData.sIsHami){
			HamiAppsManager.SetPurchase("com.lorletix.game.crazyslot."+MainSystemObjConst.cratio900, 1);
		}else if(GSystemData.sIsStoreKit){
			FindmStoreKitScript();
			if(mStoreKitScript != null){
				mStoreKitScript.Purchase_Product(MainSystemObjConst.cratio900, 1);
			}
		}
	}
	
	/// <summary>
	/// Called once a purchase is confirmed. It stores 1 under key 1000, which CheckToolNo reads
	/// back on the next page init.
	/// </summary>
	public void SuccessBuyThing5(){
		GameData.SetData(1000, 1, true);
		mUIStateToggleBtn[4].SetToggleState(2);
	}
	
	public void SuccessBuyThing6(){
		GameData.SetData(1001, 1, true);
		mUIStateToggleBtn[5].SetToggleState(2);
	}
	
	public void SuccessBuyThing7(){
		
		// Stores the current tier key as bought. When that was 1006, the button is marked owned.
		// Otherwise the next key is shown in slot 2: with 1002 and 1003 bought, 1004 is saved and
		// slot 2 moves to 1005, which is Merchandise5.
		int aTemp = DecideNextBuyTool();
		GameData.SetData(aTemp, 1, true);
		if(aTemp == 1006){
			mUIStateToggleBtn[6].SetToggleState(2);
		}else{
			aTemp = DecideNextBuyTool();
			TransformData(aTemp);
			mFindOB[2].GetComponent<UIStateToggleBtn>().SetToggleState((int)mNowMerchandise[2]);
		}
	}
	
	/// <summary>
	/// Scans keys 1002–1006 and returns the first one whose stored value is 0, or -1 when every
	/// value is nonzero. For example, with 1002 = 1 and 1003 = 0 it returns 1003. If GetData
	/// throws, the value aTemp held at that moment is returned.
	/// </summary>
	private int DecideNextBuyTool(){
		int aTemp = 0;
		try{
			for(int a=1002;a<1007;a++){
				aTemp = GameData.GetData(a);
				if(aTemp == 0){
					aTemp = a;
					break;
				}
				aTemp = -1;
			}
		}catch{
			Debug.Log("DecideNextBuyTool");
		}
		
		return aTemp;
	}
	
	/// <summary>
	/// Clamps the value to 0–9999, shows all four sprites, and then hides those the digit count
	/// does not need. Digits fill from the left, most significant first. For example, 305 gives
	/// digits {5,0,3} and a count of 3, so the sprites play 3, 0, 5 and the fourth is hidden.
	/// </summary>
	private void GmoneySetFourNumber(int iValue,int iOffsetNum){
		
		if(iValue > 9999){
			iValue = 9999;
		}
		
		if(iValue < 0){ 
			iValue = 0;
		}
		
		mGomey[0].Hide(false);
		mGomey[1].Hide(false);
		mGomey[2].Hide(false);
		mGomey[3].Hide(false);
		
		int[] aNoAy = new int[4];
		int aSwitch = 0;
		aSwitch = MedianTreatment(ref aNoAy,iValue);
		
		if(aSwitch==1){
			
			mGomey[0].PlayAnim(aNoAy[0]+iOffsetNum);
			mGomey[1].Hide(true);
			mGomey[2].Hide(true);
			mGomey[3].Hide(true);
			
		}else if(aSwitch==2){
			
			mGomey[0].PlayAnim(aNoAy[1]+iOffsetNum);
			mGomey[1].PlayAnim(aNoAy[0]+iOffsetNum);
			mGomey[2].Hide(true);
			mGomey[3].Hide(true);
			
		}else if(aSwitch==3){
			
			mGomey[0].PlayAnim(aNoAy[2]+iOffsetNum);
			mGomey[1].PlayAnim(aNoAy[1]+iOffsetNum);
			mGomey[2].PlayAnim(aNoAy[0]+iOffsetNum);
			mGomey[3].Hide(true);
			
		}else if(aSwitch==4){
			
			mGomey[0].PlayAnim(aNoAy[3]+iOffsetNum);
			mGomey[1].PlayAnim(aNoAy[2]+iOffsetNum);
			mGomey[2].PlayAnim(aNoAy[1]+iOffsetNum);
			mGomey[3].PlayAnim(aNoAy[0]+iOffsetNum);
		}
	}
	
	/// <summary>
	/// Clamps the value to 0–999 and writes it into the three toggles starting at iOffsetNum.
	/// Direction 0 puts the most significant digit first: 42 shows as 4, 2, hidden. Direction 1
	/// puts the ones digit at iOffsetNum: 42 shows as 2, 4, hidden. A single digit always goes to
	/// iOffsetNum.
	/// </summary>
	private void WriteNoSetThreeNumber(int iValue, int iOffsetNum, int iDirection){//iDirection是文字配置方式
		// 這影響該數字 是存在第幾個陣列內,參考mainUI取,order
		if(iValue > 999){
			iValue = 999;
		}
		
		if(iValue < 0){ 
			iValue = 0;
		}
		
		mWriteNumber[iOffsetNum].Hide(false);
		mWriteNumber[iOffsetNum+1].Hide(false);
		mWriteNumber[iOffsetNum+2].Hide(false);
		
		int[] aNoAy = new int[3];
		int aSwitch = 0;
		aSwitch = MedianTreatment(ref aNoAy,iValue);
		
		if(aSwitch==1){
			
			mWriteNumber[iOffsetNum].SetToggleState(aNoAy[0]);
			mWriteNumber[iOffsetNum+1].Hide(true);
			mWriteNumber[iOffsetNum+2].Hide(true);
			
		}else if(aSwitch==3){
			
			mWriteNumber[iOffsetNum].SetToggleState(aNoAy[2]);
			mWriteNumber[iOffsetNum+1].SetToggleState(aNoAy[1]);
			mWriteNumber[iOffsetNum+2].SetToggleState(aNoAy[0]);
		}
		
		if(iDirection == 0){ 
			if(aSwitch==2){
				
				mWriteNumber[iOffsetNum].SetToggleState(aNoAy[1]);
				mWriteNumber[iOffsetNum+1].SetToggleState(aNoAy[0]);
				mWriteNumber[iOffsetNum+2].Hide(true);
				
			}else if(aSwitch==3){
				
				mWriteNumber[iOffsetNum].SetToggleState(aNoAy[2]);
				mWriteNumber[iOffsetNum+1].SetToggleState(aNoAy[1]);
				mWriteNumber[iOffsetNum+2].SetToggleState(aNoAy[0]);
				
			}
		}else{
			if(aSwitch==2){
				
				mWriteNumber[iOffsetNum+1].SetToggleState(aNoAy[1]);
				mWriteNumber[iOffsetNum].SetToggleState(aNoAy[0]);
				mWriteNumber[iOffsetNum+2].Hide(true);
				
			}else if(aSwitch==3){
				
				mWriteNumber[iOffsetNum+2].SetToggleState(aNoAy[2]);
				mWriteNumber[iOffsetNum+1].SetToggleState(aNoAy[1]);
				mWriteNumber[iOffsetNum].SetToggleState(aNoAy[0]);
			}
		}
		
	}
	
	private void tabJoyBtn(){
		// When offers are enabled, it requests the point balance and then opens the offer wall;
		// otherwise it falls back to the in-game coin page.
		if(GSystemData.sTapjoyshowOffers){
			TapjoyMyManager.getTapPoints();
			TapjoyMyManager.showOffers();
		}else{
			ShowBuyGMoney();
		}
	}
	
	private void ShowBuyGMoney(){
		// Opens panel 2 and routes page 3's buttons here, after recording the current page as
		// StoreMenuPage3.
		aUIPanelManager.BringIn(2);
		GameData.NowPage = eMenu.StoreMenuPage3;
		InitBuyPage_3();
	}
}
