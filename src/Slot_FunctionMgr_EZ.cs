/*
 * Drives the main slot menu scene. It slides menu panels in and out, records which page is showing
 * in GameData.NowPage, and builds the achievement, collection book, personal data, mission, rate
 * table and store views from prefabs and saved game data. Button callbacks open a page by sliding
 * the main page halves away and moving the target panel to its shown position through PageMove.
 * Slot_menu_buyBack, registered as GameData.GoBackFunction, reads NowPage to undo whichever page
 * is open. Most handlers share the global GameData.BtnCanTouch lock, which they clear on entry and
 * reopen 0.4 s later through OPenBtn, so taps that arrive during a slide are dropped. Start must
 * run first, because it fills the sound table, the cached scene objects and the event
 * subscriptions that the other handlers read.
 */
using UnityEngine;

public class Slot_FunctionMgr_EZ : MonoBehaviour
{
    
    /// <summary>
    /// Time the shared button lock stays closed after a guarded handler runs. Each such handler
    /// schedules OPenBtn with this delay from its finally block, so a second tap within 0.4 s is
    /// ignored.
    /// </summary>
    private const float OPenBtnSEC = 0.4f;

    /// <summary>
    /// PageMove writes this duration into every MoveScript it starts, so every transition driven
    /// through PageMove takes 0.2 s.
    /// </summary>
    private const float OMoveDotimeSEC = 0.2f;
    
    /// <summary>
    /// Passed as the third PageMove argument whenever MainBackGroup is moved.
    /// </summary>
    private const float ODelayTimeSEC = 0.0f;
    // 角色背景移動速度
    public float mBackgroundmoveSpeed = 0.1f;
    public GameObject oMiniScrollist;            //登入後- Mini view
    /// <summary>
    /// Start replaces this with the mission prefab loaded from Resources, but only when no
    /// MissionMenu object exists in the scene yet.
    /// </summary>
    public GameObject oMissionMenu;              //登入後 - 任務menu
    /// <summary>
    /// SetRateTable overwrites this with the rate table prefab on every call, so any value assigned
    /// in the inspector is replaced before it is used.
    /// </summary>
    public GameObject oRatMenu;                   //登入後, 倍率表Menu
    public AudioClip[] mSoundAy;            //音效檔
    /// <summary>
    /// Mission progress record fetched once in Awake. ReFreshMissionMenu reads each sub-mission's
    /// Var_ID, Need and Now from it, along with the lucky object fields. Because the field is
    /// static, every instance of this component shares the same reference.
    /// </summary>
    private static MisPlayerPrefsStruct refMisPrefs;
    public struct StoreObject
    {
        public int GameToolNo;
        //可換幾個
        public int ExchangeCount;
        // Exchange need Object：[需求數][有幾種可能性]
        public int[][] ExchangeConditions;
        //目前有幾個
        public int ObjectCount ;
    }
    StoreObject mStoreObject1;
    StoreObject mStoreObject2;
    StoreObject mStoreObject3;
    StoreObject mStoreObject4;
    /// <summary>
    /// Scene components looked up by object name in Start. mGameCenter is read from mMainSystem, so
    /// the ResidentObj lookup must succeed before mGameCenter can be set.
    /// </summary>
    MainSystem mMainSystem;
    MenuSystem mMenuSystem;
    GameCenterScript mGameCenter;
    BaseCamera mCamera;
    public Material mmaterial;
    // 遊戲初始Menu
    private GameObject mSlotMenuEZ;
    // 角色和唯一團背景
    private GameObject mSimpleSprite;
    // 黑色的FadeIn
    private Fadein_out mFadein_out;
    //exciting
    private PackedSprite aLighting;
    private Vector3 targetposition_slot_menu_exciting_slot;
    public bool Backgroundmove;
    /// <summary>
    /// Filled by ShowPresonalData, which clears the list and rebuilds it on every visit.
    /// </summary>
    private UIScrollList mPersonalScrollist;
    private BaseMusic aBaseMusic;
    /// <summary>
    /// Guards the one-time slide into the store in Slot_menu_buy. It is cleared when that slide
    /// runs and again at the end of IntoStore, and it is set back to true by Slot_menu_buyBack. As
    /// a result, repeated buy presses while the store is showing only switch store panels.
    /// </summary>
    private bool StoreBtnCanTouch = true;
    /// <summary>
    /// Set by ShowAchievePage and consumed by Update, which clears it before calling
    /// ShowAchievePage2, so each request builds the page once.
    /// </summary>
    private bool ShowAchievePage2flag = false;
    /// <summary>
    /// Fetched lazily by name the first time ShowAchievePage or ShowAchievePage2 needs the loading
    /// animation.
    /// </summary>
    private Loading_Anim aLoad;
    private RookieGuideMgrSc mRookieGuideMgrSc;
    /// <summary>
    /// Scene objects cached by Start in a fixed order, which other methods address by index.
    /// Indices 0-2 are the lucky item toggles of the three mission tiers, 3-5 the mission coin
    /// tabs, 6 the personal data list, 7 the GUI camera, 8 MainBackGroup and 9 System.
    /// </summary>
    private GameObject[] mGameObjectAy;
    private StoreKitScript mStoreKitScript;
    /// <summary>
    /// Store UI root, found or created once in Start. Later code asks it for its UIPanelManager and
    /// MStoreMenuUIPanelManager components.
    /// </summary>
    private GameObject mStoreMenuUIPanelManager;
    /// <summary>
    /// Effect object instantiated in Start. SetMainBackGroup hides it whenever a sub-page opens,
    /// and Slot_menu_buyBack shows it again.
    /// </summary>
    private GameObject mBudyFire;
    //This is where you declare the variables for the Left page.
	Vector3 Page0LeftEndPosition = new Vector3(3.695496f, 93.22949f, -327.2881f);
	/// <summary>
	/// For each Page half, StartPosition is where the half is sent when it leaves and EndPosition
	/// is where PageMove parks it when it is shown. Start parks the Page0 halves at their End
	/// positions on load.
	/// </summary>
	Vector3 Page0LeftStartPosition = new Vector3(-176.3245f, 93.22949f, -327.2881f);
	//This is where you declare the variables for the right page.
	Vector3 Page0RightEndPosition = new Vector3(3.674988f, 14.25f, -460);
	Vector3 Page0RightStartPosition = new Vector3(194.4176f, 14.25f, -460);
	//This is where you declare the variables for the left page.
	Vector3 Page1LeftEndPosition = new Vector3(3.695488f, 93.22949f, -540.2347f);
	Vector3 Page1LeftStartPosition = new Vector3(-191.9481f, 93.22949f, -540.2347f);
	//This is where you declare the variables for the RightEnd and Start positions.
	Vector3 Page1RightEndPosition = new Vector3(3.674955f, 14.25f, -460.7016f);
	Vector3 Page1RightStartPosition = new Vector3(263.2586f, 14.25f, -460.7017f);
	//This is where you declare the variables for the left page.
	Vector3 Page3LeftEndPosition = new Vector3(3.695511f, 93.22949f, -609.051f);
	Vector3 Page3LeftStartPosition = new Vector3(-186.1257f, 93.22949f, -609.051f);
	//This is where you declare the variables for the RightEnd and Start positions.
	Vector3 Page3RightEndPosition = new Vector3(3.674988f, 14.25f, -468.3345f);
	Vector3 Page3RightStartPosition = new Vector3(191.0637f, 14.25f, -468.3345f);
	//This is where you declare the variables for the left page.
	Vector3 Page4LeftEndPosition = new Vector3(3.674956f, 14.25f, -463.2687f);
	Vector3 Page4LeftStartPosition = new Vector3(-179.101f, 14.25f, -463.2687f);
	//This is where you declare the variables for the RightEnd and Start positions.
	Vector3 Page4RightEndPosition = new Vector3(-1.831337E-06f, 0f, -462.6685f);
	Vector3 Page4RightStartPosition = new Vector3(197.4242f, 0f, -462.6685f);
	//This is where you declare the variables for the left page.
	Vector3 Page6LeftStartPosition = new Vector3(-208.0762f, 93.2048f, -988.8376f);
	/// <summary>
	/// Page6 has only leaving positions; SettingBtnBack sends both halves there when it returns to
	/// Page0.
	/// </summary>
	Vector3 Page6RightStartPosition = new Vector3(228.3822f, 14.25f, -458.502f);
	//this is where you declare the main background end and start movement.
	Vector3 MainBackGroupEndPosition = new Vector3(477.205f, 20.4115f, -423.9036f);
	Vector3 MainBackGroupStartPosition = new Vector3(-41.4054f, 8.75f, -404.2046f);
	//this is where you declare the main background end and start movement.
	Vector3 EzEndPosition = new Vector3(482f,8.75f,-1113.537f);
	Vector3 EzStartPosition = new Vector3(482f, 8.75f, -810f);
	//这里申明 商店菜单滑动 的变量 ※1/2
	Vector3 StoreMenuPage2EndPosition = new Vector3(-1326.491f, -51.54555f, -1387.09f);
	/// <summary>
	/// The StoreObjectN handlers slide StoreMenuPage2 to its End position, and LeaveStoreMenuPage2
	/// sends it back to Start.
	/// </summary>
	Vector3 StoreMenuPage2StartPosition = new Vector3(198.9639f, -51.54555f, -1387.09f);
	//这里申明 福袋领奖页面 滑动 的变量 ※1/2
	
	Vector3 StoreMenuPage3EndPosition = new Vector3(-2.73734f, 34.59599f, -22.696f);
	/// <summary>
	/// StoreMenuPage3ComeIn moves the page to its End position, and LeaveStoreMenuPage3 returns it
	/// to Start.
	/// </summary>
	Vector3 StoreMenuPage3StartPosition = new Vector3(913.8683f, 34.59599f, -22.696f);
    /// <summary>
    /// ShowPresonalData moves the personal data list to End. Going back or entering the store from
    /// that page returns it to Start.
    /// </summary>
    Vector3 PresonalDataEndPosition = new Vector3(0.2309039f, -46.65386f, -827.0656f);
    Vector3 PresonalDataStartPosition = new Vector3(2117.098f, -46.65386f, -126.3467f);
	/// <summary>
	/// ShowMissionMenu moves the mission menu to End. Going back or entering the store from that
	/// page returns it to Start.
	/// </summary>
	Vector3 MissionMenuPageEndPosition = new Vector3(956.1851f, 3.82312f, 84.61597f);

	Vector3 MissionMenuPageStartPosition = new Vector3(145.1071f, 3.82312f, 84.61597f);
	
	Vector3 CollectionPageEndPosition = new Vector3(-232.7368f, 284.7496f, -198.0348f);
	/// <summary>
	/// The collection book root is created at CollectionPageStartPosition under MainBackGroup and
	/// then sent to CollectionPageEndPosition.
	/// </summary>
	Vector3 CollectionPageStartPosition = new Vector3(909.8348f, 42.54485f, -198.0348f);
	/// <summary>
	/// Shared by the second and third collection containers. The Start position is offset -232 on x
	/// and hides their content while it is rebuilt; the End position is their local origin, where
	/// the content is shown.
	/// </summary>
	Vector3 Page2DNameEndPosition = new Vector3(0,0,0);
	Vector3 Page2DNameStartPosition = new Vector3(-232.0114f, 0, 0);
	/// <summary>
	/// The RateMenu copy moves to End in SetRateTable. Going back or entering the store returns it
	/// to Start.
	/// </summary>
	Vector3 RateScroListEndPosition = new Vector3(477.205f,1.814331f, -379.932f);
	Vector3 RateScroListStartPosition = new Vector3(-237.0955f, 1.814331f, -379.932f);
	
    //資料檔名稱
    public static byte[] SoundName = new byte[]
    {
        0, 
        1, 
        2,
        3,
        4,
        5, 
        6, 
        7, 
        8, 
        9, 
        10 
    };
    //音效
    public static AudioClip[] AudioClipAy = new AudioClip[SoundName.Length];
    void Awake()
    {
        // Awake runs before Start and before any button can fire, so refMisPrefs is in place
        // before ReFreshMissionMenu reads it, and no stale achievement request is carried in.
        refMisPrefs = GameData.MisData.GetLink_MisPrefs();
        ShowAchievePage2flag = false;
    }
    void Start()
    {
        // Registers the back handler before anything else. Any back request routed through
        // GameData then reaches Slot_menu_buyBack with whatever page NowPage currently names.
        GameData.GoBackFunction = Slot_menu_buyBack;
        // Fills the static AudioClipAy table, which holds one slot per SoundName entry.
        // ToString("000") pads each byte to three digits, so entry 7 loads
        // "menu/MenuSoundData/007". Most handlers play slots 1, 2 and 3 as their click sounds.
        for (int i = 0; i < SoundName.Length; i++)
        {
            LoadSound(ref AudioClipAy[i], SoundName[i].ToString("000"));
        }
        mMenuSystem = GameObject.Find("System").GetComponentInChildren<MenuSystem>();
        mMainSystem = GameObject.Find("ResidentObj").GetComponentInChildren<MainSystem>();
        mGameCenter = mMainSystem.mGameCenter;
        mCamera = GameObject.Find("Camera").GetComponentInChildren<BaseCamera>();
        // Both camera events are static. OnDisable removes these handlers again, so the events do
        // not keep calling CameratoMenuPoint on a disabled object.
        GameCenterScript.changeCamera += CameratoMenuPoint;
        StoreKitScript.changeCamera += CameratoMenuPoint;
        Backgroundmove = true;
        mFadein_out = GameObject.Find("Fadeinout").GetComponentInChildren<Fadein_out>();
        // finish runs as the fade callback and starts the fade object's own MoveScript.
        mFadein_out.fadein(finish);
        // NowScence picks the page the menu opens on. A value of 1 slides in the Page1 halves and
        // resets NowScence to 0, so the next scene load opens on Page0. Any other value slides
        // nothing in.
        switch (GameData.NowScence)
        {
            case 0:
                PageMove("Page0Left", Page0LeftEndPosition, 0.5f);
                PageMove("Page0Right", Page0RightEndPosition, 0.5f);
                break;
            case 1:
                PageMove("Page1Left", Page1LeftEndPosition, 0.5f);
                PageMove("Page1Right", Page1RightEndPosition, 0.5f);
                GameData.NowScence = 0;
                break;
        }
        // Reuses a store UI root found by name and instantiates a new one only when none is in the
        // scene. The new root is renamed so that later Find calls locate it.
        mStoreMenuUIPanelManager = GameObject.Find("StoreMenuUIPanelManager");
        if (mStoreMenuUIPanelManager == null)
        {
            mStoreMenuUIPanelManager = Instantiate(Resources.Load("menu/StoreMenuUIPanelManager/StoreMenuUIPanelManager")) as GameObject;
            mStoreMenuUIPanelManager.name = "StoreMenuUIPanelManager";
            mStoreMenuUIPanelManager.AddComponent<MStoreMenuUIPanelManager>();
        }
		
        // The mission menu is built only once per scene. Its state toggles are made display-only,
        // and every UIButton under it is pointed at a MissionFunction component for its callbacks.
        if (GameObject.Find("MissionMenu") == null)
        {
            oMissionMenu = Resources.Load("menu/Mission/MissionMenuprefab", typeof( GameObject)) as GameObject;
            GameObject Gomisson = Build3(oMissionMenu, "MissionMenu");
            MoveScript mscript = BaseSystem.AddScript("MissionMenu", "MoveScript") as MoveScript;
            mscript.move = true;
            mscript.dotime = 0.1f;
            mscript.delaytime = 0.5f;
            UIStateToggleBtn[] aStateToggleBtn = Gomisson.GetComponentsInChildren<UIStateToggleBtn>();
            foreach(UIStateToggleBtn item in aStateToggleBtn)
            {
                item.GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;    
            }
            MissionFunction mMissionFunction = BaseSystem.AddScript("MissionFunction", "MissionFunction") as MissionFunction;
            UIButton[] buttons = mscript.GetComponentsInChildren<UIButton>();
            foreach (UIButton btn in buttons)
            {
                btn.scriptWithMethodToInvoke = mMissionFunction;
            }
            
        }
		
        //Get the script  linked to the camera object
        aBaseMusic = GameObject.Find("Camera").GetComponentInChildren<BaseMusic>();

        AudioClip aMusic = new AudioClip();
        // Loads the "bg3" clip and starts it as background music at the saved volume. The volume
        // is also stored on BaseMusic for the clips played later.
        LoadSound(ref aMusic, "bg3");
        aBaseMusic.PlayBackgroundMusic(aMusic, GameData.SoundVolume);
        aBaseMusic.SoundVolume = GameData.SoundVolume;

        aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
        // Applies the saved UI language at startup. Each case moves AllStateWord to that
        // language's recorded position and reloads the textures through ChangeLanguage. A
        // PlayerLanguage outside 0-2 leaves both the position and the textures unchanged.
        switch (GameData.PlayerLanguage)
        {
            case 0:
                GameObject.Find("AllStateWord").transform.localPosition = MenuVector3ReCord.TwAllStateWord;
				
                ChangeLanguagetoTw();
                break;
            case 1:
                GameObject.Find("AllStateWord").transform.localPosition = MenuVector3ReCord.GbAllStateWord;
                ChangeLanguagetoGb();
                break;
            case 2:
                GameObject.Find("AllStateWord").transform.localPosition = MenuVector3ReCord.EnAllStateWord;
                ChangeLanguagetoEn();
                break;
        }
        
        {
            // Seeds the timer display with 60 until AddmoneyTimer.OnshowTime supplies real values.
            // The string is passed unreversed, so the first sprite receives the units digit.
            int i = 60;
            SetPicNumber("MainBackGruopTime", i.ToString(), true, true);
        }
        {
            // Gold is clamped to 0-9999 so that at most four digits are drawn. Reversing the
            // string puts the most significant digit on the first sprite: 1234 becomes "4321",
            // which SetPicNumber lays out as 1, 2, 3, 4.
            int gold = GameData.Gmoney;
            if (gold > 9999)
            {
                gold = 9999;
            }
            else if (gold <= 0)
            {
                gold = 0;
            }
            SetPicNumber("dc_superslot_index_btn_money", SetValueUpSide_Down(gold), true, true);
        }
        // These two subscriptions last for the object's lifetime and are removed in OnDestroy.
        GameDataEventManger.GmoneyChange += MainBackGroupShowMoney;
        AddmoneyTimer.OnshowTime += MainBackGroupShowLastTime;
        if( GameObject.Find ("FPS Text") == null )
        {
            Build3((GameObject)Resources.Load("FPS/FPS"), "FPS Text");
            
        }
        // Outside debug mode, the back button on Page6Left is hidden.
        if (!GSystemData.sDebugMode)
        {
            GameObject.Find("Page6Left").transform.FindChild("dc_superslot_index_btn_back").GetComponent<UIButton>().Hide(true);
        }
        // AchieveFinish draws the achievement progress bar. MainBackGroupShowMoney then redraws
        // the gold digits through DoAnim rather than defaultAnim.
        AchieveFinish();
        MainBackGroupShowMoney();
        //===============================
        mRookieGuideMgrSc = GameObject.Find("RookieGuideMgr").GetComponent<RookieGuideMgrSc>();

        // The order of this array is fixed because other methods read it by index; see the
        // mGameObjectAy field.
        mGameObjectAy = new GameObject[]
        {
            GameObject.Find("LuckyItem2D1"),
            GameObject.Find("LuckyItem2D2"),
            GameObject.Find("LuckyItem2D3"),
            GameObject.Find("dc_superslot_index_mission_coin1"),
            GameObject.Find("dc_superslot_index_mission_coin2"),
            GameObject.Find("dc_superslot_index_mission_coin3"),
            GameObject.Find("PresonalDataScrollList"),
            GameObject.Find("GUICamera"),
            GameObject.Find("MainBackGroup"),
            GameObject.Find("System")
        };
        // The GUI camera's near clip plane is set to -500 here, and Slot_menu_buy writes the same
        // value again.
        mGameObjectAy[7].GetComponent<Camera>().nearClipPlane = -500;
        // The effect object is hidden by SetMainBackGroup and shown again by Slot_menu_buyBack.
        mBudyFire = Instantiate(Resources.Load("Machine/Prefab/Body Fire2")) as GameObject;
    }

    void showStoreWord()
    {
        // Only switches the header word to state 5 and hides the effect object, the same header
        // state Slot_menu_buy uses.
        SetMainBackGroup(6);
    }
    void LoadSound(ref AudioClip Audio, string PathName)
    {
        // Writes through ref, so the caller can fill an array slot directly. A missing resource
        // leaves null because of the as cast.
        Audio = Resources.Load("menu/MenuSoundData/" + PathName) as AudioClip;
    }

    private void SetRateTable()
    {
        // Shared debounce used by most handlers below. If another handler still holds
        // GameData.BtnCanTouch, the tap is ignored. Otherwise the lock is taken, and the finally
        // block schedules OPenBtn after OPenBtnSEC (0.4 s). The finally block also runs when a
        // step throws, so input reopens after a failed transition.
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume); 
            // Every call instantiates a fresh RateMenu copy from the prefab, gives it a
            // MoveScript, and then slides it to RateScroListEndPosition.
            oRatMenu = Resources.Load("menu/RateTable/RateScroList", typeof( GameObject)) as GameObject;
            Build3(oRatMenu, "RateMenu");
            MoveScript mscript = BaseSystem.AddScript("RateMenu", "MoveScript") as MoveScript;
            mscript.move = true;
            mscript.dotime = 0.1f;
            mscript.delaytime = 0.5f;
			// Header word state 2, which is the rate table entry in the SetMainBackGroup mapping.
			SetMainBackGroup(3);
            PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
            PageMove("Page1Left", Page1LeftStartPosition, 0f);
			PageMove("Page1Right", Page1RightStartPosition, 0f);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
			PageMove("MainBackGroup", MainBackGroupEndPosition, ODelayTimeSEC);
			PageMove("RateMenu", RateScroListEndPosition, 0.1f);
            // NowPage tells Slot_menu_buyBack and IntoStore which case to unwind. In this file,
            // sGoBackFlag is set true whenever a sub-page opens and false when the menu settles
            // back on Page0.
            GameData.NowPage = eMenu.RateMenu;
            GameData.sGoBackFlag = true;
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }
    public void OPenBtn()
    {
        // Called by name through Invoke from every guarded handler, so renaming this method would
        // leave the lock closed for good.
        GameData.BtnCanTouch = true;
    }

	private void finish()
	{
		// Fade-in callback passed to fadein in Start. It starts the MoveScript found on the
		// Fadeinout object.
		MoveScript mscript = GameObject.Find("Fadeinout").GetComponentInChildren<MoveScript>();
		mscript.ActionStart();
	}
	
    void OnDisable()
    {
        // Mirrors the two subscriptions made in Start.
        GameCenterScript.changeCamera -= CameratoMenuPoint;
        StoreKitScript.changeCamera -= CameratoMenuPoint;
    }

    void Update()
    {
        // Builds the achievement page in this object's Update pass rather than inside the button
        // callback that requested it. The flag is cleared first so the build runs once.
        if (ShowAchievePage2flag)
            { 
                ShowAchievePage2flag = false;
                ShowAchievePage2();
            }
    }

    void logo_move()
    {
			// Restarts the MoveScripts of both Page0 halves with whatever endpos they already
			// hold.
			MoveScript mscript = GameObject.Find("Page0Left").GetComponentInChildren<MoveScript>();
			mscript.ActionStart();
		
			MoveScript mscript2 = GameObject.Find("Page0Right").GetComponentInChildren<MoveScript>();
			mscript2.ActionStart();
    }

    void slot_Quit()
    {
        Application.Quit();
    }
    void Slot_menu_buy()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        // When ads are enabled, the banner is shown on entering the store. Slot_menu_buyBack hides
        // it again when leaving StoreMenuPage1.
        if (GSystemData.sIsAdMob)
	    {
            AdmobMyManager.setvis(true);
	    }
        GameData.BtnCanTouch = false;
        try
        {
            
            // Only the first buy press since the flag was last reset slides the menus away and
            // sets NowPage. Later presses skip straight to bringing in a store panel.
            if (StoreBtnCanTouch)
            {
                StoreBtnCanTouch = false;
                Page0Leave();
                PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
                SetMainBackGroup(6);
                GameData.NowPage = eMenu.StoreMenuPage1;
                PageMove("MainBackGroup", MainBackGroupEndPosition, ODelayTimeSEC);
                aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
                aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
                aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);

            }
            mGameObjectAy[7].GetComponent<Camera>().nearClipPlane = -500;
            UIPanelManager mUIPanelManager = mStoreMenuUIPanelManager.GetComponent<UIPanelManager>();
            MStoreMenuUIPanelManager mStorePanelManager = mStoreMenuUIPanelManager.GetComponent<MStoreMenuUIPanelManager>();
            // Normal mode brings in panel 0 and initialises buy page 1. Ad money mode brings in
            // panel 3 and initialises buy page 4. Slot_menu_buyBack and IntoStore apply the same
            // rule.
            if (!GSystemData.sAdMoneyMode)
            {
                mUIPanelManager.BringIn(0);
                mStorePanelManager.initBuyPage_1();
            }
            else
            {
                mUIPanelManager.BringIn(3);
                mStorePanelManager.initBuyPage_4();
            }

        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }

    }
    void SetMainBackGroup(int s)
    {
        // Hides the effect object for every value of s. Values 1-6 then set the AllStateWord
        // toggle to state s-1 and make it display-only. Callers use 1 for achievements, 2 for the
        // collection book, 3 for the rate table, 4 for personal data, 5 for missions and 6 for the
        // store; any other value only hides the effect.
        GameObjectActive.SetActive(mBudyFire, false);
        switch (s)
        {
            case 1:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(0);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
                break;
            case 2:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(1);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
                break;
            case 3:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(2);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
                break;
            case 4:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(3);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
                break;
            case 5:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(4);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
                break;
            case 6:
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().SetToggleState(5);
                GameObject.Find("AllStateWord").GetComponentInChildren<UIStateToggleBtn>().controlIsEnabled = false;
				break;
        }
    }
    void Slot_menu_buyBack()
    {
        // Back handler registered as GameData.GoBackFunction. It replays the click sounds,
        // re-shows the effect object, and unwinds the page NowPage names. Most cases slide
        // SlotMenuEZ, the Page1 halves and MainBackGroup back to their menu positions, remove the
        // page's own objects, and set NowPage to Page0.
        UIPanelManager mUIPanelManager = mStoreMenuUIPanelManager.GetComponent<UIPanelManager>();
		int BugTest = 0;
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            // Re-arms the store entry slide for the next Slot_menu_buy.
            StoreBtnCanTouch = true;
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
			BugTest = 1;
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            GameObjectActive.SetActive(mBudyFire, true);
            switch (GameData.NowPage)
            {
                // From Page0, the main halves come back in, the Page1 halves leave, and the
                // background returns to its start position.
                case eMenu.Page0:
                    Page0ComeIn();
                    PageMove("Page1Left", Page1LeftStartPosition, 0f);
                    PageMove("Page1Right", Page1RightStartPosition, 0f);
                    PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
					BugTest = 3;
					GameData.sGoBackFlag = false;
                    break;
                // Page1 is the achievement page that ShowAchievePage2 sets. ClearAchieve destroys
                // its built root before the menu returns.
                case eMenu.Page1:
                    PageMove("SlotMenuEZ", EzStartPosition, 0f);
                    PageMove("Page1Left", Page1LeftEndPosition, 0f);
                    PageMove("Page1Right", Page1RightEndPosition, 0f);
                    PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
                    ClearAchieve();
                    GameData.NowPage = eMenu.Page0;
					GameData.sGoBackFlag = true;
                    break;
                // ClearCollection unsubscribes the collection book's money and timer handlers and
                // destroys its container tree.
                case eMenu.CollectionBook:
                    PageMove("SlotMenuEZ", EzStartPosition, 0.1f);
                    PageMove("Page1Left", Page1LeftEndPosition, 0f);
                    PageMove("Page1Right", Page1RightEndPosition, 0f);
                    PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
                    ClearCollection();
                    GameData.NowPage = eMenu.Page0;
					GameData.sGoBackFlag = true;
                    break;
                // The personal data list slides back to its hidden position. The items are left in
                // place because ShowPresonalData clears them on the next visit.
                case eMenu.PresonalData:
                    PageMove("SlotMenuEZ", EzStartPosition, 0.1f);
                    PageMove("Page1Left", Page1LeftEndPosition, 0f);
                    PageMove("Page1Right", Page1RightEndPosition, 0f);
                    PageMove("PresonalDataScrollList", PresonalDataStartPosition
                        , 0.1f);
					PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
                    GameData.NowPage = eMenu.Page0;
					GameData.sGoBackFlag = true;
                    break;
                case eMenu.MissionMenu:
                    PageMove("SlotMenuEZ", EzStartPosition, 0.1f);
                    PageMove("Page1Left", Page1LeftEndPosition, 0f);
                    PageMove("Page1Right", Page1RightEndPosition, 0f);
					PageMove("MissionMenu", MissionMenuPageStartPosition, 0f);
					PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
                    GameData.NowPage = eMenu.Page0;
					GameData.sGoBackFlag = true;
                    break;
                case eMenu.RateMenu:
                    PageMove("SlotMenuEZ", EzStartPosition, 0.1f);
                    PageMove("Page1Left", Page1LeftEndPosition, 0f);
                    PageMove("Page1Right", Page1RightEndPosition, 0f);
					PageMove("RateMenu", RateScroListStartPosition, 0.1f);
					PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
                    GameData.NowPage = eMenu.Page0;
					GameData.sGoBackFlag = true;
					
                    break;
                // Leaving the first store page dismisses the store panels and returns the main
                // halves. It also hides the ad banner.
                case eMenu.StoreMenuPage1:
                    PageMove("SlotMenuEZ", EzStartPosition, 0.1f);
                    Page0ComeIn();
                    BugTest = 6;
                    PageMove("MainBackGroup", MainBackGroupStartPosition, ODelayTimeSEC);
					mUIPanelManager.Dismiss();
                    GameData.NowPage = eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    // Places the back button, the money counter and the timer under MainBackGroup
                    // at fixed local positions, each rotated 180 degrees on y, with fixed scales.
                    Transform mdc_superslot_index_btn_back2Tr = mGameObjectAy[8].transform.FindChild("dc_superslot_index_btn_back2");
                    mdc_superslot_index_btn_back2Tr.transform.localPosition = new Vector3(-225.1126f, 392.1562f, -88.64f);
                    mdc_superslot_index_btn_back2Tr.transform.eulerAngles = new Vector3(0f, 180f, 0f);
                    mdc_superslot_index_btn_back2Tr.transform.localScale = new Vector3(0.97f, 0.97f, 0.97f);
                    Transform tempTr = GameObject.Find("MainBackGroup").transform.FindChild("dc_superslot_index_btn_money");
                    tempTr.transform.localPosition = new Vector3(225.9216f, 392.1562f, -88.64273f);
                    tempTr.transform.eulerAngles = new Vector3(0f, 180f, 0f);
                    tempTr.transform.localScale = new Vector3(0.97f, 0.97f, 0.97f);
                    Transform MainBackGruopTimeTr = GameObject.Find("MainBackGroup").transform.FindChild("MainBackGruopTime");
                    MainBackGruopTimeTr.transform.localPosition = new Vector3(261.7521f, 401.5438f, -107.9636f);
                    MainBackGruopTimeTr.transform.eulerAngles = new Vector3(0f, 180f, 0f);
                    MainBackGruopTimeTr.transform.localScale = new Vector3(0.83f, 0.83f, 0.83f);
                    AdmobMyManager.setvis(false);
                    break;
               
				// From an item view inside the collection book, this returns to the book page the
				// item came from.
				case eMenu.CollectionBookPage2:
					CollectionBookBack(2);
					break;
				// From the second or third store page, the view returns to the first store panel
				// (0 or 3, depending on mode) and NowPage goes back to StoreMenuPage1. The effect
				// object is hidden again after the earlier SetActive(true).
				case eMenu.StoreMenuPage2:
                    GameObjectActive.SetActive(mBudyFire, false);
					BugTest = 2;
                    if (!GSystemData.sAdMoneyMode)
                    {
                        mUIPanelManager.BringIn(0);
                    }
                    else
                    {
                        mUIPanelManager.BringIn(3); 
                    }
                    GameData.NowPage = eMenu.StoreMenuPage1;
					GameData.sGoBackFlag = true;
					break;
				case eMenu.StoreMenuPage3:
                    GameObjectActive.SetActive(mBudyFire, false);
                    if (!GSystemData.sAdMoneyMode)
                    {
                        mUIPanelManager.BringIn(0);
                    }
                    else
                    {
                        mUIPanelManager.BringIn(3);
                    }
                    GameData.NowPage = eMenu.StoreMenuPage1;
					break;
                // Serial-number and information pages hand the work to their managers. Only the
                // top-level cases (SerialNo and Page4) set NowPage to Page0. The inner pages leave
                // NowPage as it is and keep sGoBackFlag true.
                case eMenu.SerialNo:
                    GameObject.Find("AwardSerialNo_Mgr").GetComponent<AwardSerialNo_MgrSc>().LeaveAll();
                    GameData.NowPage =  eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    break;
                case eMenu.SerialNoPage1:
                    GameObject.Find("AwardSerialNo_Mgr").GetComponent<AwardSerialNo_MgrSc>().Back_P1();
                    GameData.sGoBackFlag = true;
                    break;
                case eMenu.SerialNoPage2:
                    GameObject.Find("AwardSerialNo_Mgr").GetComponent<AwardSerialNo_MgrSc>().Back_P2();
                    GameData.sGoBackFlag = true;
                    break;
                case eMenu.SerialNoPage3:
                    GameObject.Find("AwardSerialNo_Mgr").GetComponent<AwardSerialNo_MgrSc>().Back_P3();
                    GameData.sGoBackFlag = true;
                    break;
                case eMenu.Page4:
                    GameObject.Find("i_informationMgr").GetComponent<i_informationMgrSc>().LeaveAll();
                    GameData.NowPage = eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    break;
                case eMenu.Page5:
                    GameObject.Find("i_informationMgr").GetComponent<i_informationMgrSc>().Back_P1();
                    GameData.sGoBackFlag = true;
                    break;
                // The rookie guide, the game center page and the language page each return to
                // Page0 and clear sGoBackFlag.
                case eMenu.RookieGuide:
                    GameObject.Find("RookieGuideMgr").GetComponent<RookieGuideMgrSc>().LeaveNow();
                    GameData.NowPage = eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    break;
                case eMenu.GoGameCenterPage:
                    Leave_gamecenter();
                    GameData.NowPage = eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    break;
                case eMenu.Language:
                    SlotMenuLanguageBack();
                    GameData.NowPage = eMenu.Page0;
                    GameData.sGoBackFlag = false;
                    break;
            }
        }
        catch
        {
            Debug.Log("Bug=" + BugTest);
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }//Slot_menu_buyback
    void slot_menu_achievement()
    {
        // Opens the achievement page through SocialManager on iPhone only; the press does nothing
        // on other platforms.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            GameObject.Find("SocialManager").GetComponent<SocialManager>().GCAchPage();
    }//Slot_menu_Achievement
    void slot_menu_OFPage()
    {
        // Opens a page through SocialManager on Android only.
        if (Application.platform == RuntimePlatform.Android)
            GameObject.Find("SocialManager").GetComponent<SocialManager>().Open_OFPage();
    }//Slot_menu_OFPage

    void goto_gamecenter()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        // NowPage and sGoBackFlag are set before the try block, so they change even if a step
        // below throws.
        GameData.NowPage = eMenu.GoGameCenterPage;
        GameData.sGoBackFlag = true;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
            // Swaps the Page0 halves for the Page3 halves, which Leave_gamecenter reverses.
            Page0Leave();
            PageMove("Page3Left", Page3LeftEndPosition, 0.5f);
            PageMove("Page3Right", Page3RightEndPosition, 0.5f);
        }
        catch
        {
            Debug.Log("goto_gamecenter error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }

    void Leave_gamecenter()
    {
        // Called from the back handler, which already holds the button lock, so this method does
        // not take the lock itself.
        Page0ComeIn();
        PageMove("Page3Left", Page3LeftStartPosition, 0f);
        PageMove("Page3Right", Page3RightStartPosition, 0f);
        aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
        GameData.sGoBackFlag = false;
    }

    void slot_menu_collection()
    {
        // Opens the ranking page through SocialManager on iPhone only.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
            GameObject.Find("SocialManager").GetComponent<SocialManager>().GCRankPage();
    }//Slot_menu_collection

    //會開URL的funciton
    void BeginAwardSerialNo()
    {
        // Opens an external web page. The page is chosen by platform, device language and
        // GSystemData.sDefineKind. A build kind that matches none of the branches opens nothing.
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // On iPhone, a Traditional Chinese device language shows the page inside the app
                // through EtceteraBinding. Other languages go through Application.OpenURL, and
                // Lite builds choose a different page for first- and second-generation iPads.
                if (EtceteraBinding.getCurrentLanguage() == "zh-Hant")
                {
                    EtceteraBinding.showWebPage("http://bit.ly/tsZq1m");
                }
                else
                {
                    if (GSystemData.sDefineKind == eDefineKind.IOSHD)
                    {
                        Application.OpenURL("http://bit.ly/njdVpX");
                    }
                    else if (GSystemData.sDefineKind == eDefineKind.IOSLite || GSystemData.sDefineKind == eDefineKind.IOSLite_Korea)
                    {
                        if (iPhoneSettings.generation == iPhoneGeneration.iPad1Gen ||
                            iPhoneSettings.generation == iPhoneGeneration.iPad2Gen
                           )
                        {
                            Application.OpenURL("http://bit.ly/ntWiNE");
                        }
                        else
                        {
                            Application.OpenURL("http://bit.ly/qhQJaU");
                        }
                    }
                    else if (GSystemData.sDefineKind == eDefineKind.IOS)
                    {
                        Application.OpenURL("http://bit.ly/qGRugK");
                    }
                }

            }
            else
            {
                // On other platforms, a Chinese system language selects one page. Otherwise the HD
                // and complete-HD kinds share one page, and the Lite and complete kinds share
                // another.
                if (Application.systemLanguage == SystemLanguage.Chinese)
                {
                    Application.OpenURL("http://bit.ly/sAoq8B");
                }
                else
                {
                    if (GSystemData.sDefineKind == eDefineKind.AndroidHDMode ||
                        GSystemData.sDefineKind == eDefineKind.AndCompleteHD)
                    {
                        Application.OpenURL("http://bit.ly/rgR0g9");
                    }
                    else if (GSystemData.sDefineKind == eDefineKind.AndroidModeLite ||
                        GSystemData.sDefineKind == eDefineKind.AndComplet)
                    {
                        Application.OpenURL("http://bit.ly/pJnUoB");
                    }
                }
            }
        }
        catch
        {
            Debug.Log("BeginAwardSerialNo_invoke error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }

    /// <summary>
    /// 進入活動專題
    /// </summary>
    void BeginPlayHaved_invoke()
    {
        // Sends a content request with the placement name "more_games" through PlayhavenBinding.
        PlayhavenBinding.contentRequest(56, "more_games");
    }
    /// <summary>
    /// 進入優惠碼
    /// </summary>
    void BeginAwardSerialNo_invoke()
    {
        // Hands the screen to the serial-number manager, then slides the Page0 halves away.
        GameObject.Find("AwardSerialNo_Mgr").GetComponent<AwardSerialNo_MgrSc>().Begin();
        Page0Leave();
    }
    void PageMove(string s, Vector3 v, float f)
    {
        // Looks up the first active object with this name and the first MoveScript on it or its
        // children, every time it is called. Renaming a scene object breaks every PageMove that
        // uses the old name.
        MoveScript mscript = GameObject.Find(s).GetComponentInChildren<MoveScript>();
        // Every slide started here lasts OMoveDotimeSEC (0.2 s) and begins with no delay.
        mscript.dotime = OMoveDotimeSEC;
        mscript.delaytime = 0;
        
        mscript.endpos = v;
        mscript.ActionStart();
    }
    void Page0Leave()
    {
        // Sends both main halves to their hidden positions. Every handler that opens a page over
        // the main menu calls this.
        PageMove("Page0Left", Page0LeftStartPosition, 0f);
        PageMove("Page0Right", Page0RightStartPosition, 0f);
    }

    public void Page0ComeIn()
    {
        // Brings both main halves back to their shown positions.
        PageMove("Page0Left", Page0LeftEndPosition, 0.5f);
        PageMove("Page0Right", Page0RightEndPosition, 0.5f);
	    //rookieguide Ui
        GameObject mTempGameObject = mGameObjectAy[9].GetComponent<MenuSystem>().oi_information_UIPanelMgr;
        if (mTempGameObject != null)
        {
            mTempGameObject.gameObject.SetActiveRecursively(true);
        }
        //serial no Ui
        mTempGameObject = mGameObjectAy[9].GetComponent<MenuSystem>().oAwardSerialNo_UIPanelMgr;
        if (mTempGameObject != null)
        {
		    mTempGameObject.gameObject.SetActiveRecursively(true);
        }
    }

    void SingleMode()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            // Swaps the Page0 halves for the Page1 halves. NowPage is not changed here.
            Page0Leave();
            PageMove("Page1Left", Page1LeftEndPosition, 0.5f);
            PageMove("Page1Right", Page1RightEndPosition, 0.5f);
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
        }
        catch
        {
            Debug.Log("SingleMode error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }

    }
    void SingleModeBack()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            // Reverses SingleMode, bringing Page0 back and sending the Page1 halves away.
            Page0ComeIn();
            PageMove("Page1Left", Page1LeftStartPosition, 0f);
            PageMove("Page1Right", Page1RightStartPosition, 0f);
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
        }
        catch
        {
            Debug.Log("SingleModeBack error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }

    private void showmini()
    {
        // Builds the mini list only when no miniScrollist object exists. It wires the list and its
        // Enter and Delete buttons to a MiniFunctionManager, then moves the main camera to a fixed
        // position that frames the list.
        if (!GameObject.Find("miniScrollist"))
        {
            GameObject oListmini =
                Resources.Load("menu/mini/miniScrollistprefab", typeof (GameObject)) as GameObject;
            GameObject Gomini = Build3(oListmini, "miniScrollist");
            miniScrollList mminiscrollist =
                BaseSystem.AddScript("miniScrollist", "miniScrollList") as miniScrollList;

            GameObject oListitem = Resources.Load("menu/mini/wild", typeof (GameObject)) as GameObject;
            mminiscrollist.oListitem = oListitem;


            MiniFunctionManager mMiniFnctionManager =
                BaseSystem.AddScript("Minifunctionmanager", "MiniFunctionManager") as MiniFunctionManager;
            mMiniFnctionManager.list = Gomini.GetComponentInChildren<UIScrollList>();

            Gomini.GetComponentInChildren<UIScrollList>().scriptWithMethodToInvoke =
                mMiniFnctionManager;

            Gomini.transform.FindChild("EnterBtn").GetComponentInChildren<UIButton>().scriptWithMethodToInvoke =
                mMiniFnctionManager;
            Gomini.transform.FindChild("DeleteBtn").GetComponentInChildren<UIButton>().scriptWithMethodToInvoke =
                mMiniFnctionManager;

            GameObject.Find("Camera").transform.localPosition = new Vector3(479.1233f, 1299.04f, 47.21528f);
        }
    }

    void SettingBtn()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        GameData.sGoBackFlag = true;
        try
        {
            // Activates the information panel manager first, so that SettingBtn_invoke can find
            // i_informationMgr by name 0.1 s later.
            GameObject mTempGameObject = mGameObjectAy[9].GetComponent<MenuSystem>().oi_information_UIPanelMgr;
            if (mTempGameObject != null)
            {
                mTempGameObject.gameObject.SetActiveRecursively(true);
            }
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
            // Delays the manager start by 0.1 s. This runs inside the 0.4 s lock window, so no
            // other handler can interleave.
            Invoke("SettingBtn_invoke", 0.1f);
        }
        catch
        {
            Debug.Log("SettingBtn error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }
    void SettingBtn_invoke()
    {
        // Begins the information pages and slides the main halves away. Back presses then reach
        // the Page4 and Page5 cases of Slot_menu_buyBack.
        GameObject.Find("i_informationMgr").GetComponent<i_informationMgrSc>().Begin();
        Page0Leave();
    }
  

    void ShowMissionMenu()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
			SetMainBackGroup (5);
            PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
            PageMove("Page1Left", Page1LeftStartPosition, 0f);
            PageMove("Page1Right", Page1RightStartPosition, 0.0f);
            PageMove("MainBackGroup", MainBackGroupEndPosition, ODelayTimeSEC);
            GameData.NowPage = eMenu.MissionMenu;
            GameData.sGoBackFlag = true;
            // Refreshes kinds 0-3. Kind 3 only plays the click sound, because each
            // ReFreshMissionMenu call plays AudioClipAy[1] before its switch.
            for (int i = 0; i < 4; i++)
            {
                ReFreshMissionMenu(i);
            }
            // The mission panel slides in last, after its contents have been refreshed.
            PageMove("MissionMenu", MissionMenuPageEndPosition, OMoveDotimeSEC);
        }
        catch
        {
            Debug.Log("ShowMissionMenu error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }


    public void ReFreshMissionMenu(int kind)
    {
        // Redraws one mission tier. Kind 0 covers the first two easy sub-missions, kind 1 the
        // first two normal sub-missions, kind 2 the hard sub-mission, and kind 3 nothing.
        // Exceptions are caught and logged.
        int bugTest = 0;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            // Five slots in a fixed order: Easy1, Easy2, Normal1, Normal2, Hard1. aMissID,
            // aNeed_Ary and aNow_AryTemp all share this index.
            int[] aMissID = new int[5]
            {
                refMisPrefs.EazySubMis_1.Var_ID,
                refMisPrefs.EazySubMis_2.Var_ID,
                refMisPrefs.NormalSubMis_1.Var_ID,
                refMisPrefs.NormalSubMis_2.Var_ID,
                refMisPrefs.HardSubMis_1.Var_ID
            };
            bugTest = 1;
            int[] aNeed_Ary = new int[5]
            {
                refMisPrefs.EazySubMis_1.Need,
                refMisPrefs.EazySubMis_2.Need,
                refMisPrefs.NormalSubMis_1.Need,
                refMisPrefs.NormalSubMis_2.Need,
                refMisPrefs.HardSubMis_1.Need
            };
            bugTest = 2;
            int[] aNow_AryTemp = new int[5]
            {
                refMisPrefs.EazySubMis_1.Now,
                refMisPrefs.EazySubMis_2.Now,
                refMisPrefs.NormalSubMis_1.Now,
                refMisPrefs.NormalSubMis_2.Now,
                refMisPrefs.HardSubMis_1.Now
            };
            bugTest = 3;
            //超過最大限制
            for (int i = 0; i < 5; i++)
            {
                if (aNow_AryTemp[i] > aNeed_Ary[i])
                {
                    aNow_AryTemp[i] = aNeed_Ary[i];
                }
            }
            bugTest = 4;
            switch (kind)
            {
                case 0:

                    // The tier's lucky item toggle is shown only when both of its sub-mission IDs
                    // equal 2. In that case it takes state LuckObjID + 1, and the coin tab is
                    // hidden. Otherwise the coin tab is shown instead.
                    if (aMissID[0] != 2 || aMissID[1] != 2)
                    {
                        mGameObjectAy[0].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
                        mGameObjectAy[3].GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        mGameObjectAy[0].GetComponentInChildren<UIStateToggleBtn>().Hide(false);
                        mGameObjectAy[3].GetComponentInChildren<UIPanelTab>().Hide(true);
                        mGameObjectAy[0].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(refMisPrefs.EazyLuckObjID + 1);
                    }
                    // The list toggles show each sub-mission through TransformMissionData, which
                    // turns the mission ID into a toggle state.
                    GameObject.Find("dc_superslot_index_mission_list_1").GetComponentInChildren<UIStateToggleBtn>().
                        SetToggleState(TransformMissionData(aMissID[0]));
                    GameObject.Find("dc_superslot_index_mission_list_2").GetComponentInChildren<UIStateToggleBtn>().
                        SetToggleState(TransformMissionData(aMissID[1]));

                    // Draws each sub-mission's goal with the seven-digit counter.
                    setMissionSelvenNumber("GoldNum1", aNeed_Ary[0]);
                    setMissionSelvenNumber("GoldNum2", aNeed_Ary[1]);

                    //轉珠
                    PackedSprite TempObject = GameObject.Find("dc_superslot_index_mission_blue_num1").GetComponentInChildren<PackedSprite>();
                    // The blue counter plays the frame given by the tier's lucky object count, and
                    // LuckyObject1 plays the frame given by the tier's completion field.
                    TempObject.PlayAnim(refMisPrefs.EazyLuckObjGetNum);
                    TempObject = GameObject.Find("LuckyObject1").GetComponentInChildren<PackedSprite>();
                    TempObject.PlayAnim(refMisPrefs.bEazyMisComplish);

                    // A sub-mission's completed mark is shown once its progress reaches its goal,
                    // so a Now of 10 against a Need of 10 shows the mark.
                    if (aNow_AryTemp[0] >= aNeed_Ary[0])
                    {
                        GameObject.Find("dc_superslot_completed_mark1").GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        GameObject.Find("dc_superslot_completed_mark1").GetComponentInChildren<UIPanelTab>().Hide(true);
                    }

                    if (aNow_AryTemp[1] >= aNeed_Ary[1])
                    {
                        GameObject.Find("dc_superslot_completed_mark2").GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        GameObject.Find("dc_superslot_completed_mark2").GetComponentInChildren<UIPanelTab>().Hide(true);
                    }


                    bugTest = 5;
                    break;
            
                case 1:
                    // Same layout as kind 0 for the normal tier, using slots 2 and 3, toggle index
                    // 1 and coin index 4. TempObject was declared in case 0 and is reused here,
                    // since all cases share the switch scope.
                    if (aMissID[2] != 2 || aMissID[3] != 2)
                    {
                        mGameObjectAy[1].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
                        mGameObjectAy[4].GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        mGameObjectAy[1].GetComponentInChildren<UIStateToggleBtn>().Hide(false);
                        mGameObjectAy[4].GetComponentInChildren<UIPanelTab>().Hide(true);
                        mGameObjectAy[1].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(refMisPrefs.NormalLuckObjID + 1);
                    }
                    GameObject.Find("dc_superslot_index_mission_list_3").GetComponentInChildren<UIStateToggleBtn>().
                        SetToggleState(TransformMissionData(aMissID[2]));
                    GameObject.Find("dc_superslot_index_mission_list_4").GetComponentInChildren<UIStateToggleBtn>().
                        SetToggleState(TransformMissionData(aMissID[3]));

                    setMissionSelvenNumber("GoldNum3", aNeed_Ary[2]);
                    setMissionSelvenNumber("GoldNum4", aNeed_Ary[3]);


                    //轉珠
                    TempObject = GameObject.Find("dc_superslot_index_mission_blue_num2").GetComponentInChildren<PackedSprite>();
                    TempObject.PlayAnim(refMisPrefs.NormalLuckObjGetNum);
                    TempObject = GameObject.Find("LuckyObject2").GetComponentInChildren<PackedSprite>();
                    TempObject.PlayAnim(refMisPrefs.bNormalMisComplish);
                    if (aNow_AryTemp[2] >= aNeed_Ary[2])
                    {
                        GameObject.Find("dc_superslot_completed_mark3").GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        GameObject.Find("dc_superslot_completed_mark3").GetComponentInChildren<UIPanelTab>().Hide(true);
                    }

                    if (aNow_AryTemp[3] >= aNeed_Ary[3])
                    {
                        GameObject.Find("dc_superslot_completed_mark4").GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        GameObject.Find("dc_superslot_completed_mark4").GetComponentInChildren<UIPanelTab>().Hide(true);
                    }
                    break;
                case 2:
                    // The hard tier has a single sub-mission (slot 4), so the lucky toggle depends
                    // on that ID alone.
                    if (aMissID[4] != 2)
                    {
                        mGameObjectAy[2].GetComponentInChildren<UIStateToggleBtn>().Hide(true);
                        mGameObjectAy[5].GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        mGameObjectAy[2].GetComponentInChildren<UIStateToggleBtn>().Hide(false);
                        mGameObjectAy[5].GetComponentInChildren<UIPanelTab>().Hide(true);
                        mGameObjectAy[2].GetComponentInChildren<UIStateToggleBtn>().SetToggleState(refMisPrefs.HardLuckObjID + 1);
                    }
                    GameObject.Find("dc_superslot_index_mission_list_5").GetComponentInChildren<UIStateToggleBtn>().
                        SetToggleState(TransformMissionData(aMissID[4]));

                    setMissionSelvenNumber("GoldNum5", aNeed_Ary[4]);
                    //轉珠
                    TempObject = GameObject.Find("dc_superslot_index_mission_blue_num3").GetComponentInChildren<PackedSprite>();
                    TempObject.PlayAnim(refMisPrefs.HardLuckObjGetNum);
                    TempObject = GameObject.Find("LuckyObject3").GetComponentInChildren<PackedSprite>();
                    TempObject.PlayAnim(refMisPrefs.bHardMisComplish);

                    if (aNow_AryTemp[4] >= aNeed_Ary[4])
                    {
                        GameObject.Find("dc_superslot_completed_mark5").GetComponentInChildren<UIPanelTab>().Hide(false);
                    }
                    else
                    {
                        GameObject.Find("dc_superslot_completed_mark5").GetComponentInChildren<UIPanelTab>().Hide(true);
                    }
                    break;
                case 3:
                    break;
            }
        }
        catch
        {
            Debug.Log("ReFreshMissionMenu="+bugTest);
        }
        
    }

    int TransformMissionData(int s)
    {
        // Maps a mission ID to the state of a mission-list toggle; for example, ID 25 gives state
        // 5. Any ID not listed falls back to 0, the same state as ID 16.
        int iReturn = 0;
        switch(s)
        {
            case 16:
                iReturn = 0;
                break;
            case 15:
                iReturn = 1;
                break;
            case 14:
                iReturn = 2;
                break;
            case 11:
                iReturn = 3;
                break;
            case 12:
                iReturn = 4;
                break;
            case 25:
                iReturn = 5;
                break;
            case 10:
                iReturn = 6;
                break;
            case 9:
                iReturn = 7;
                break;
            case 13:
                iReturn = 8;
                break;
            case 19:
                iReturn = 9;
                break;
            case 18:
                iReturn = 10;
                break;
            case 29:
                iReturn = 11;
                break;
            case 1:
                iReturn = 12;
                break;
            case 2:
                iReturn = 13;
                break;
            case 21:
                iReturn = 14;
                break;
            case 31:
                iReturn = 15;
                break;

        }
        return iReturn;
    }

    //建立實體物件 並且 更名
    protected GameObject Build3(GameObject GameObj, string Name)
    {
        // Instantiates the prefab and renames the copy, so later GameObject.Find calls can reach
        // it by name. If instantiation throws, it logs the name and returns null.
        GameObject oTempObj = null;
        try
        {
            oTempObj = Instantiate(GameObj) as GameObject;
            oTempObj.name = Name;
        }
        catch
        {
            Debug.Log("No Build3 : " + Name);
        }
        return oTempObj;
    }
    void InitManData()
    {
        // Writes each statistic into the txt2 SpriteText of the list row whose name carries its
        // index. list5 is not written here.
        GameObject.Find("list0").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.PaybackRate.ToString();
        GameObject.Find("list1").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.EnterStreakTime.ToString();
        GameObject.Find("list2").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.TotalStreak.ToString();
        GameObject.Find("list3").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.LongestStreak.ToString();
        GameObject.Find("list4").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.TotalGamesPlayed.ToString();
        GameObject.Find("list6").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.NoOfAllWin.ToString();
        GameObject.Find("list7").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.NoOfDiamondPrize.ToString();
        GameObject.Find("list8").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AmountOfDiamondPrize.ToString();
        GameObject.Find("list9").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllCherry.ToString();
        GameObject.Find("list10").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllOrange.ToString();
        GameObject.Find("list11").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllBell.ToString();
        GameObject.Find("list12").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllMelon.ToString();
        GameObject.Find("list13").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllMixedBar.ToString();
        GameObject.Find("list14").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All1Bar.ToString();
        GameObject.Find("list15").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All2Bar.ToString();
        GameObject.Find("list16").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All3Bar.ToString();
        GameObject.Find("list17").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllAny7.ToString();
        GameObject.Find("list18").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllRed7.ToString();
        GameObject.Find("list19").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllBlue7.ToString();
        GameObject.Find("list20").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllDiamond.ToString();

        GameObject.Find("list21").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.EnterShowtimes.ToString();
        GameObject.Find("list22").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Obtainstheluckytype.ToString();
        GameObject.Find("list23").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Obtainstheluckyquantity.ToString();
        GameObject.Find("list24").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Totaltimescompletedthemission.ToString();
        GameObject.Find("list25").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllGrape.ToString();
        GameObject.Find("list26").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.GetPrizeCount.ToString();
        GameObject.Find("list27").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Gmoney.ToString();

    }

    void SettingBtnBack()
    {

        // Returns from Page6 to Page0 by sliding both Page6 halves to their leaving positions.
        Page0ComeIn();
        PageMove("Page6Left", Page6LeftStartPosition, 0f);
        PageMove("Page6Right", Page6RightStartPosition, 0f);

    }

    void slot_menu_exciting_slot()
    {
        // Only plays the click sound.
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
    }

    //Exciting practice mode開始遊戲
    void gotoslot()
    {
        // Marks the menu system as in game before the offline scene starts loading asynchronously.
        mMenuSystem.mGameStatus = SlotEnum.mGameStatus.InGame;
        Application.LoadLevelAsync(SceneConst.Offline);
    }
    //開左邊小按鈕的作弊模式
    void slot_menu_options()
    {
        // Switches the game center script into its mini mode and moves the main camera to the
        // cheat menu point.
        mGameCenter.mini();
        mCamera.transform.position = SlotConst.mMenuCheat;
    }
    void CameratoMenuPoint()
    {
        // Subscribed to both changeCamera events in Start; moves the main camera back to the menu
        // point.
        mCamera.transform.position = SlotConst.mMenuPoint;
    }

    /// <summary>
    /// 語言介面事件 < 換中文
    /// </summary>
    void Slot_menu_language_btn()
    {
        if(!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
            Page0Leave();
            PageMove("Page4Left", Page4LeftEndPosition, 0.5f);
            PageMove("Page4Right", Page4RightEndPosition, 0.5f);
            // Key 32 holds the saved language (0, 1 or 2, as ChangeLanguage stores it). The switch
            // uncovers the button of the active language: 0 shows btn4_2, 1 shows btn4_3, and 2 or
            // any other value shows btn4_1.
            int iTemp = GameData.GetData(32);
            switch (iTemp)
            {
                case 0:
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_1_w").GetComponent<UIPanelTab>().Hide(true);
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().Hide(true);
                    GameObject.Find("Page4Right").transform.Find("dc_superslot_index_btn4_2_w").GetComponent<UIPanelTab>().Hide(false);
                    break;
                case 1:
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_1_w").GetComponent<UIPanelTab>().Hide(true);
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().Hide(false);
                    GameObject.Find("Page4Right").transform.Find("dc_superslot_index_btn4_2_w").GetComponent<UIPanelTab>().Hide(true);
                    break;
                case 2:
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_1_w").GetComponent<UIPanelTab>().Hide(false);
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().Hide(true);
                    GameObject.Find("Page4Right").transform.Find("dc_superslot_index_btn4_2_w").GetComponent<UIPanelTab>().Hide(true);
				
                    break;
                default:
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_1_w").GetComponent<UIPanelTab>().Hide(false);
                    GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().Hide(true);
                    GameObject.Find("Page4Right").transform.Find("dc_superslot_index_btn4_2_w").GetComponent<UIPanelTab>().Hide(true);
                    break;
            }
        }
        catch
        {
            Debug.Log("Slot_menu_language_btn error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
        // NowPage is set after the finally block, so the back handler routes to
        // SlotMenuLanguageBack even when a step above threw.
        GameData.NowPage = eMenu.Language;
    }

    /// <summary>
    /// 新手教學
    /// </summary>
    void GoRookieGuide()
    {
        // sGoBackFlag is set before the try block. After the guide begins, the back handler's
        // RookieGuide case calls LeaveNow.
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        GameData.sGoBackFlag = true;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
            mRookieGuideMgrSc.Begin();
            Page0Leave();
        }
        catch
        {
            Debug.Log("GoRookieGuide error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }

    void ChangeLanguagetoTw()
    {
        // The argument order is hideBtn1, hideBtn3, hideBtn2. For Traditional Chinese, btn4_1 and
        // btn4_3 are hidden and btn4_2 is shown, which matches case 0 of Slot_menu_language_btn.
        ChangeLanguage(0, "Tw", true, true, false);
    }
    void ChangeLanguagetoGb()
    {
        ChangeLanguage(1, "Gb", true, false, true);
    }
    void ChangeLanguagetoEn()
    {
        ChangeLanguage(2, "En", false, true, true);
    }
    /// <summary>
    /// 換語言: 存檔, 換貼圖, 設定語言按鈕, 重建物件
    /// </summary>
    void ChangeLanguage(int language, string textureName, bool hideBtn1, bool hideBtn3, bool hideBtn2)
    {
        // Saves the language first, because BuildTransFormObject and ResourceChoice below read it
        // back through GetData(32).
        GameData.SetData(32, language, true);
        MenuPicBox mMenuPicBox = GameObject.Find("MenuPicBox").GetComponentInChildren<MenuPicBox>();
        mMenuPicBox.LoadTextureTool(textureName);
        // Copies each loaded texture onto the material with the same index, so mTexture must have
        // at least as many entries as mMenuMaterial.
        for (int i = 0; i < mMenuPicBox.mMenuMaterial.Length; i++)
        {
            mMenuPicBox.mMenuMaterial[i].mainTexture = mMenuPicBox.mTexture[i];
        }
        GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_1_w").GetComponent<UIPanelTab>().Hide(hideBtn1);
        GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().Hide(hideBtn3);
        GameObject.Find("Page4Right").transform.Find("dc_superslot_index_btn4_2_w").GetComponent<UIPanelTab>().Hide(hideBtn2);
        mMenuPicBox.BuildTransFormObject(GameData.GetData(32), true);
        MStoreMenuUIPanelManager mStorePanelManager = mStoreMenuUIPanelManager.GetComponent<MStoreMenuUIPanelManager>();
        // The store UI is switched to the same language resources. This needs the
        // mStoreMenuUIPanelManager that Start set up.
        mStorePanelManager.ResourceChoice(GameData.GetData(32));
    }
    /// <summary>
    /// 語言介面 < 回去選單
    /// </summary>
	void SlotMenuLanguageBack()
	{
        // Reverses Slot_menu_language_btn. The back handler resets NowPage and sGoBackFlag after
        // calling this.
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
        aBaseMusic.PlayAudioMusic(AudioClipAy[3], GameData.SoundVolume);
		Page0ComeIn();
		PageMove("Page4Left", Page4LeftStartPosition, 0f);
		PageMove("Page4Right", Page4RightStartPosition, 0f);
	}

	void setTwoNumber (string s,int value)
	{
		// Draws a two-digit value on sprites under StoreMenu2 with frames offset by one. For 47,
		// the sprite named s plays 4+1=5 and s+"2" plays 7+1=8. The sign of the value is dropped
		// first.
		value=System.Math.Abs(value);
		GameObject.Find ("StoreMenu2").transform.FindChild(s+"2").GetComponentInChildren<PackedSprite>().PlayAnim(value%10+1);
		GameObject.Find ("StoreMenu2").transform.FindChild(s).GetComponentInChildren<PackedSprite>().PlayAnim(value/10+1);
	}
	void setFourNumber (string s1,string s,int value, int offsetNum)
	{
		// Draws up to four digits on sprites s, s2, s3, s4, adding offsetNum to each frame. tan
		// holds the thousands to units digits, and digit counts down to the highest non-zero
		// place. For 305, tan is [0,3,0,5] and digit is 3, so s shows 3, s2 shows 0, s3 shows 5
		// and s4 is hidden. Only the last four digits are used, so 12345 draws 2345.
		value=System.Math.Abs(value);

		GameObject.Find (s1).transform.FindChild(s).GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find (s1).transform.FindChild(s+"2").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find (s1).transform.FindChild(s+"3").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find (s1).transform.FindChild(s+"4").GetComponentInChildren<PackedSprite>().Hide(false);

		int[] tan = new int[4];
		int digit = 0;
		tan[3] = value % 10;
        digit = 1;
		value /= 10;
		tan[2] = value % 10;
		if (tan[2] !=0){
            digit = 2;
	}
		value /= 10;
		tan[1] = value % 10;
		if (tan[1] != 0) {
            digit = 3;
		}
		value /= 10;
		tan[0] = value % 10;
		if (tan[0] != 0) {
            digit = 4;
		}

		// Shown digits are left-aligned: the highest digit goes on s, and the sprites past the
		// value's length are hidden.
		if (digit == 1) {
			GameObject.Find (s1).transform.FindChild(s).GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]+offsetNum);
            GameObject.Find(s1).transform.FindChild(s + "2").GetComponentInChildren<PackedSprite>().Hide(true);
            GameObject.Find(s1).transform.FindChild(s + "3").GetComponentInChildren<PackedSprite>().Hide(true);
            GameObject.Find(s1).transform.FindChild(s + "4").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 2) {
			GameObject.Find (s1).transform.FindChild(s).GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]+offsetNum);
            GameObject.Find(s1).transform.FindChild(s + "3").GetComponentInChildren<PackedSprite>().Hide(true);
            GameObject.Find(s1).transform.FindChild(s + "4").GetComponentInChildren<PackedSprite>().Hide(true);
        }
		if (digit == 3) {
			GameObject.Find (s1).transform.FindChild(s).GetComponentInChildren<PackedSprite>().PlayAnim(tan[1]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]+offsetNum);
            GameObject.Find(s1).transform.FindChild(s + "4").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 4) {
			GameObject.Find (s1).transform.FindChild(s).GetComponentInChildren<PackedSprite>().PlayAnim(tan[0]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[1]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]+offsetNum);
			GameObject.Find (s1).transform.FindChild(s+"4").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]+offsetNum);
		}
	}
	void setMissionSelvenNumber(string s,int value){
		// Seven-digit version of setFourNumber, using the gold_num sprites under object s with no
		// frame offset. For 1500, tan ends in [...,1,5,0,0] and digit is 4, so gold_num,
		// gold_num1, gold_num2 and gold_num3 show 1, 5, 0, 0 and the rest are hidden. An input of
		// 0 shows one 0.
		value=System.Math.Abs(value);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(false);
		GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(false);

		int[] tan = new int[7];
		int digit = 0;
		tan[6] = value % 10;
		digit = 1;
		value /= 10;
		tan[5] = value % 10;
		if (tan[5]!=0) {
			digit=2;
		}
		value /= 10;
		tan[4] = value % 10;
		if (tan[4] != 0) {
			digit = 3;
		}
		value /= 10;
		tan[3] = value % 10;
		if (tan[3] != 0) {
			digit = 4;
		}
		value /= 10;
		tan[2] = value % 10;
		if (tan[2] != 0) {
			digit = 5;
		}
		value /= 10;
		tan[1] = value % 10;
		if (tan[1] != 0) {
			digit = 6;
		}
		value /= 10;
		tan[0] = value % 10;
		if (tan[0] != 0) {
			digit = 7;
		}


		
		if (digit == 1) {

			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 2) {
			
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 3) {
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[4]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 4) {
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[4]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}

		if (digit == 5) {
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[4]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().Hide(true);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}

		if (digit == 6) {
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[1]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[4]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().Hide(true);
		}
		if (digit == 7) {
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num").GetComponentInChildren<PackedSprite>().PlayAnim(tan[0]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num1").GetComponentInChildren<PackedSprite>().PlayAnim(tan[1]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num2").GetComponentInChildren<PackedSprite>().PlayAnim(tan[2]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num3").GetComponentInChildren<PackedSprite>().PlayAnim(tan[3]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num4").GetComponentInChildren<PackedSprite>().PlayAnim(tan[4]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num5").GetComponentInChildren<PackedSprite>().PlayAnim(tan[5]);
			GameObject.Find(s).transform.FindChild("dc_superslot_index_gold_num6").GetComponentInChildren<PackedSprite>().PlayAnim(tan[6]);
		}
	}//setMissionSelvenNumber

    void ShowAchievePage()
    {
        // Requests the page build for the next Update and makes the loading animation visible in
        // the meantime; ShowAchievePage2 hides it again.
        ShowAchievePage2flag = true;
        if (aLoad == null)
        {
            aLoad = GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>();
        }
        aLoad.Visible = true;
    }
    /// <summary>
    /// pressButton_Achievement
    /// </summary>
    void ShowAchievePage2()
    {
        if (!GameData.BtnCanTouch)
        {
            // If the lock is held, the request is dropped and the loading animation is hidden
            // again, so it does not stay on screen.
            aLoad.Visible = false ;
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            // Builds a fresh achievement root under MainBackGroup at its start position, with a
            // MoveScript of its own. ClearAchieve destroys this root when leaving.
            GameObject oPageAchieve = new GameObject();
            oPageAchieve.name = OfflineAchieveConst.AchievePageName;
            GameObject MainBackGroup = GameObject.Find("MainBackGroup");
            oPageAchieve.transform.parent = MainBackGroup.transform;
            MoveScript mPageAchieveMove = oPageAchieve.AddComponent<MoveScript>();
            mPageAchieveMove.move = true;
            mPageAchieveMove.dotime = 0.5f;
            mPageAchieveMove.transform.localPosition = OfflineAchieveConst.AchievePageStartPos;

#region Achieve2...
           
            PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
            PageMove("Page1Left", Page1LeftStartPosition, 0f);
            PageMove("Page1Right", Page1RightStartPosition, 0f);
            PageMove("MainBackGroup", MainBackGroupEndPosition, 0.1f);
            // NowPage becomes Page1, which both the back handler and IntoStore treat as the
            // achievement page.
            GameData.NowPage = eMenu.Page1;
            GameData.sGoBackFlag = true;

            // Add Scoll list + Element

            // Scorll list 
            GameObject AchieveScorllList = new GameObject();
            AchieveScorllList.name = OfflineAchieveConst.AchieveScorllLisName;
            AchieveScorllList.transform.parent = oPageAchieve.transform;
            AchieveScorllList.transform.localPosition = OfflineAchieveConst.AchieveScorllListPos;
            UIScrollList mAchieveList = AchieveScorllList.AddComponent<UIScrollList>();
          
            mAchieveList.viewableArea = OfflineAchieveConst.AchieveScorllListViewableArea;
            mAchieveList.orientation = UIScrollList.ORIENTATION.VERTICAL;
            mAchieveList.direction = UIScrollList.DIRECTION.TtoB_LtoR;
            mAchieveList.itemSpacing = 0.1f;
            mAchieveList.activateWhenAdding = false;
			
            

            SetMainBackGroup(1);
            UIStateToggleBtn[] aStateToggleBtn;
            GameObject BuildAchieveGroup;
            OfflineAchieve mOfflineAchieve = GameObject.Find("OfflineAchieve").GetComponent<OfflineAchieve>();
            // Group count is the number of achievements divided by the group size, rounded up.
            // With 10 achievements and a group size of 4, the result is 2 full groups plus 1
            // remainder group, which is 3.
            int iAchieveGroupNum = mOfflineAchieve.OfflineAchieveAy.Length / OfflineAchieveConst.AchieveScorllListGroupItemNum;
            if (mOfflineAchieve.OfflineAchieveAy.Length % OfflineAchieveConst.AchieveScorllListGroupItemNum > 0)
            {
                iAchieveGroupNum++;
            }

            for (int iGroup = 0; iGroup < iAchieveGroupNum; iGroup++)
            {
                // Groups are laid out as 4 per row. When a group would run past the end of the
                // list, it holds only the remainder; with 10 achievements, the group starting at
                // index 8 holds 2.
                int iTempChildNum = 4;
                int iTempChildNumIndex = iGroup * 4;
                if ((iTempChildNumIndex + OfflineAchieveConst.AchieveScorllListGroupItemNum) > mOfflineAchieve.OfflineAchieveAy.Length)
                {
                    iTempChildNum = mOfflineAchieve.OfflineAchieveAy.Length % OfflineAchieveConst.AchieveScorllListGroupItemNum;
                }
                //Kind
                aStateToggleBtn = new UIStateToggleBtn[iTempChildNum];
                // Chooses the group prefab matching the number of entries in the group, from 1 to
                // 4.
                switch (iTempChildNum)
                {
                    case 1:
                        BuildAchieveGroup = (GameObject)GameObject.Instantiate(
                            Resources.Load(OfflineAchieveConst.AchievePath+OfflineAchieveConst.AchieveGroup1Name)
                                as GameObject);
                        break;
                    case 2:
                        BuildAchieveGroup = (GameObject)GameObject.Instantiate(
                            Resources.Load(OfflineAchieveConst.AchievePath + OfflineAchieveConst.AchieveGroup2Name)
                                as GameObject);
                        break;
                    case 3:
                        BuildAchieveGroup = (GameObject) GameObject.Instantiate(
                            Resources.Load(OfflineAchieveConst.AchievePath + OfflineAchieveConst.AchieveGroup3Name) 
                                as GameObject);

                        break;
                    case 4:
                        BuildAchieveGroup = (GameObject)GameObject.Instantiate(
                            Resources.Load(OfflineAchieveConst.AchievePath + OfflineAchieveConst.AchieveGroup4Name) 
                                as GameObject);
                        break;
                        default:
                        BuildAchieveGroup = null;
                        break;
                }
                aStateToggleBtn = BuildAchieveGroup.GetComponentsInChildren<UIStateToggleBtn>();
                for (int iGroupChild = 0; iGroupChild < aStateToggleBtn.Length; iGroupChild++)
                {
                    // Each toggle stores its achievement's AchieveNum in Data, which ShowItemData
                    // uses as the index into OfflineAchieveAy. Unfinished achievements show state
                    // 0; finished ones show their AchieveMaterial state.
                    aStateToggleBtn[iGroupChild].Data = mOfflineAchieve.OfflineAchieveAy[iTempChildNumIndex + iGroupChild].AchieveNum;
                    if (!mOfflineAchieve.OfflineAchieveAy[iTempChildNumIndex + iGroupChild].IsFinished)
                    {
                        aStateToggleBtn[iGroupChild].SetToggleState(0);
                    }
                    else
                    {
                        aStateToggleBtn[iGroupChild].SetToggleState(
                            (int)AchieveRule.AchieveMaterial[iTempChildNumIndex + iGroupChild]);

                    }
                }

                BuildAchieveGroup.name = OfflineAchieveConst.AchieveGroupName + "_" + iGroup.ToString();

                mAchieveList.AddItem(BuildAchieveGroup);
                for (int j = 0; j < aStateToggleBtn.Length; j++)
                {
                    // Delegates are attached after the item is added and its states are set.
                    aStateToggleBtn[j].SetValueChangedDelegate(ShowItemData);
                }
            }
            // The information panel and its language-specific word sprite start out showing
            // achievement 0.
            GameObject AchieveInformation = (GameObject)GameObject.Instantiate(
                Resources.Load(OfflineAchieveConst.AchievePath+
                               OfflineAchieveConst.AchieveInformationName)
                    as GameObject);
            AchieveInformation.name = OfflineAchieveConst.AchieveInformationName;
            AchieveInformation.transform.parent = oPageAchieve.transform;
            AchieveInformation.transform.localPosition = OfflineAchieveConst.AchieveInformationPos;
            AchieveInformation.transform.localEulerAngles = new Vector3(0,180 , 0);
            GameObject AchieveInformationWord = (GameObject)GameObject.Instantiate(
                Resources.Load(OfflineAchieveConst.AchievePath + 
                    OfflineAchieveConst.AchieveWordName[GameData.PlayerLanguage])
                        as GameObject);
            AchieveInformationWord.name = OfflineAchieveConst.AchieveWordName[GameData.PlayerLanguage];
            AchieveInformationWord.transform.parent = AchieveInformation.transform;
            AchieveInformationWord.transform.localPosition = OfflineAchieveConst.AchieveInformationWordPos;

            PackedSprite AchieveInformationWordPackedSprite = 
                AchieveInformationWord.GetComponent<PackedSprite>();

            AchieveInformationWordPackedSprite.defaultAnim = (byte) AchieveRule.AchieveWordNameAy[0];
            // The current score is passed unreversed through SetPicNumber, so its first sprite
            // receives the units digit. The goal and the prize are reversed first, so their first
            // sprite receives the highest digit.
            int Temp = GameData.GetData((byte) mOfflineAchieve.OfflineAchieveAy[0].Playerkind);
			SetPicNumber(OfflineAchieveConst.AchieveNowScoreParentName, Temp.ToString(), true, true);
            string sTemp = SetValueUpSide_Down((int) AchieveRule.AchieveRuleAy[0].AchieveGoal);
			SetPicNumber(OfflineAchieveConst.AchieveGoalScoreParentName, sTemp, true, true);
            sTemp = SetValueUpSide_Down(AchieveRule.AchieveRuleAy[0].Prize);
			SetPicNumber(OfflineAchieveConst.AchieveMoneyParentName, sTemp, true, true);
            UIPanelTab mFinished = GameObject.Find(OfflineAchieveConst.AchieveFinishedName).GetComponent<UIPanelTab>();

            if (mOfflineAchieve.OfflineAchieveAy[0].IsFinished)
            {
                mFinished.Hide(false);
            }
            else
            {
                mFinished.Hide(true);
            }
#endregion
            oPageAchieve.transform.localEulerAngles = new Vector3(0, 0, 0);
            // Move
            PageMove("PageAchieve", OfflineAchieveConst.AchievePageEndPos, 0f);
            if (aLoad == null)
            {
                aLoad = GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>();
            }
            aLoad.Visible = false;

        }
        catch
        {
            Debug.Log("ShowAchievePage2 error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }

    }//ShowAchievePage2
    void CheckInHeyZap()
    {
        // Checks in only when Heyzap is enabled and the game is not running in the editor.
        if (GSystemData.sHeyzap && !Application.isEditor)
        {
            GHeyzapMgr.checkin();
        }
    }
    /// <summary>
    /// 顯示成就資料
    /// </summary>
    public void ShowItemData(IUIObject control)
    {
        
        // Called when an achievement toggle changes. The toggle's Data holds the achievement
        // index. The handler is detached while the toggle and the panel are updated, then attached
        // again at the end.
        UIStateToggleBtn mTemp = (UIStateToggleBtn)control;
        mTemp.SetValueChangedDelegate(null);
        int Num = (int) mTemp.Data;
        UIPanelTab mFinished = GameObject.Find(OfflineAchieveConst.AchieveFinishedName).GetComponent<UIPanelTab>();
        OfflineAchieve mOfflineAchieve = GameObject.Find("OfflineAchieve").GetComponent<OfflineAchieve>();
        // Re-applies the toggle state from the saved record: 0 while the achievement is
        // unfinished, its AchieveMaterial state once finished. The Finished tab follows the same
        // rule.
        if (!mOfflineAchieve.OfflineAchieveAy[Num].IsFinished)
        {
            mTemp.SetToggleState(0);
            mFinished.Hide(true);
        }
        else
        {
            mTemp.SetToggleState((int) AchieveRule.AchieveMaterial[Num]);
            mFinished.Hide(false);
        }
        // adjust AchieveWord
        int Temp = (byte)AchieveRule.AchieveWordNameAy[Num];
        PackedSprite AchieveInformationWordPackedSprite = 
            GameObject.Find(OfflineAchieveConst.AchieveWordName[GameData.PlayerLanguage]).
                GetComponent<PackedSprite>();
        AchieveInformationWordPackedSprite.DoAnim(Temp);
        long temp = 0;
        // The TotalScore record is read through GetData2 into a long; every other record goes
        // through GetData.
        if (mOfflineAchieve.OfflineAchieveAy[Num].Playerkind == MenuObjNameConst.eRecord.TotalScore)
        {
            temp = GameData.GetData2((byte)mOfflineAchieve.OfflineAchieveAy[Num].Playerkind);
        }
        else
        {
            temp = GameData.GetData((byte) mOfflineAchieve.OfflineAchieveAy[Num].Playerkind);
        }
		// As in ShowAchievePage2, the current score is drawn unreversed, while the goal and the
		// prize are drawn reversed. Here DoAnim changes the sprites that are already showing.
		SetPicNumber(OfflineAchieveConst.AchieveNowScoreParentName, temp.ToString(), false, true);
        string sTemp = SetValueUpSide_Down((int)AchieveRule.AchieveRuleAy[Num].AchieveGoal);
		SetPicNumber(OfflineAchieveConst.AchieveGoalScoreParentName, sTemp, false, true);
        sTemp = SetValueUpSide_Down(AchieveRule.AchieveRuleAy[Num].Prize);
	    SetPicNumber(OfflineAchieveConst.AchieveMoneyParentName, sTemp, false, true);
        mTemp.SetValueChangedDelegate(ShowItemData);
    }

    /// <summary>
    /// (回menu時 會執行ClearAchieve)
    /// </summary>
    void ClearAchieve()
    {
        
        // Destroys the achievement root by name together with all its children.
        GameObject oPageAchieve = GameObject.Find(OfflineAchieveConst.AchievePageName);
        DestroyObject(oPageAchieve);
    }


    void StoreObject1ObjectEvent()
    {
        // The four StoreObjectN handlers differ only in the picture frame (1-4) and in the slide
        // argument. Each one slides StoreMenuPage2 in and sets NowPage to StoreMenuPage2.
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        PageMove("StoreMenuPage2", StoreMenuPage2EndPosition, 0.1f);
        GameObject.Find("dc_superslot_index_buy_allper_pic").GetComponentInChildren<PackedSprite>().PlayAnim(1);
        GameData.NowPage = eMenu.StoreMenuPage2;
        GameData.sGoBackFlag = true;
    }
    void StoreObject2ObjectEvent()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        PageMove("StoreMenuPage2", StoreMenuPage2EndPosition, 0.1f);
        GameObject.Find("dc_superslot_index_buy_allper_pic").GetComponentInChildren<PackedSprite>().PlayAnim(2);
        GameData.NowPage = eMenu.StoreMenuPage2;
        GameData.sGoBackFlag = true;
    }
    void StoreObject3ObjectEvent()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        PageMove("StoreMenuPage2", StoreMenuPage2EndPosition, 0f);
        GameObject.Find("dc_superslot_index_buy_allper_pic").GetComponentInChildren<PackedSprite>().PlayAnim(3);
        GameData.NowPage = eMenu.StoreMenuPage2;
        GameData.sGoBackFlag = true;
    }
    void StoreObject4ObjectEvent()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        PageMove("StoreMenuPage2", StoreMenuPage2EndPosition, 0f);
        GameObject.Find("dc_superslot_index_buy_allper_pic").GetComponentInChildren<PackedSprite>().PlayAnim(4);
        GameData.NowPage = eMenu.StoreMenuPage2;
        GameData.sGoBackFlag = true;
    }
    void LeaveStoreMenu2()
    {
		
        // Only plays the click sound.
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
    }
    void LeaveStoreMenuPage2()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        // Sends StoreMenuPage2 back to its hidden position.
        PageMove("StoreMenuPage2", StoreMenuPage2StartPosition, 0f);
		
    }
    void LeaveStoreMenuPage3()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        PageMove("StoreMenuPage3", StoreMenuPage3StartPosition, 0f);
		
    }
    void StoreMenuPage3ComeIn()
    {
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        // Brings StoreMenuPage3 in. NowPage is not changed here.
        PageMove("StoreMenuPage3", StoreMenuPage3EndPosition, 0f);
		
    }
    void ShowPresonalData()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
			PageMove("Page1Left", Page1LeftStartPosition, 0f);
			PageMove("Page1Right", Page1RightStartPosition, 0f);
            PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
            PageMove("PresonalDataScrollList", PresonalDataEndPosition, 0.1f);
            PageMove("MainBackGroup", MainBackGroupEndPosition, 0.1f);
            GameData.NowPage = eMenu.PresonalData;
			SetMainBackGroup (4);
            GameData.sGoBackFlag = true;
            // Rebuilds the list from scratch on each visit, starting from an empty list.
            mPersonalScrollist = mGameObjectAy[6].GetComponentInChildren<UIScrollList>();
            mPersonalScrollist.ClearList(true);
            // Destroys the collider on the list's root object.
            Collider tempCollider = mGameObjectAy[6].GetComponent<Collider>();
            Destroy(tempCollider);

            //PresonalDataItem First is Empty.
            GameObject oUIListItem;
            int showCount = 0;
            // The first entry is an empty container named EmptyGC, placed ahead of the data rows.
            oUIListItem = new GameObject();
            oUIListItem.AddComponent<UIListItemContainer>();
            oUIListItem.name = "EmptyGC";
            mPersonalScrollist.AddItem(oUIListItem);

            // A negative entry in PersonalShowRule skips that row. Each shown row's toggle takes
            // the row's index in PersonalShowRule as its state, so skipped rows leave gaps in the
            // state numbers.
            for (showCount = 0; showCount < PersonalRule.PersonalShowRule.Length; showCount++)
            {

                if (PersonalRule.PersonalShowRule[showCount] < 0)
                {
                    continue;
                }
                oUIListItem = (GameObject)Instantiate(mMenuSystem.oPersonalItem[GameData.PlayerLanguage]);
                oUIListItem.name = "PresonalDataItem_" + 
                    PersonalRule.LanguageRule[GameData.PlayerLanguage];
                UIStateToggleBtn mUIstateToggleBtn = 
                    oUIListItem.GetComponentInChildren<UIStateToggleBtn>();
                mUIstateToggleBtn.SetToggleState(showCount);
                mUIstateToggleBtn.controlIsEnabled = false;
                SpriteText mSpriteText = oUIListItem.GetComponentInChildren<SpriteText>();
                // Key 29 is read through GetData2; every other key is read through GetData.
                if (PersonalRule.PersonalShowRule[showCount] == 29)
                {
                    mSpriteText.Text = GameData.GetData2(PersonalRule.PersonalShowRule[showCount]).ToString();
                }
                else
                {
                    mSpriteText.Text = GameData.GetData(PersonalRule.PersonalShowRule[showCount]).ToString();
                }
                mPersonalScrollist.AddItem(oUIListItem);

            }
        }
        catch
        {
            Debug.Log("ShowPresonalData error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }
    void ShowCollectionBook()
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);

            // These subscriptions are removed again in ClearCollection.
            GameDataEventManger.GmoneyChange += CollectionBookShowMoney;
            AddmoneyTimer.OnshowTime += CollectionBookShowSecond;
		
            PageMove("SlotMenuEZ", EzEndPosition, 0.1f);
            PageMove("Page1Left", Page1LeftStartPosition, 0f);
            PageMove("Page1Right", Page1RightStartPosition, 0f);
			PageMove("MainBackGroup", MainBackGroupEndPosition, 0.1f);
            // Creates three nested containers. The first holds the bottom bar and the page number
            // and slides onto the screen under MainBackGroup. The second holds a page's items and
            // its arrow buttons. The third holds a single item's detail view.
            GameObject PageCollecttionFirst = new GameObject("PageCollecttionFirst");
            GameObject PageCollecttionSecond = new GameObject("PageCollecttionSecond");
            GameObject PageCollecttionThird = new GameObject("PageCollecttionThird");
            GameObject CollectionBottom = Resources.Load("menu/CollectingBook/CollectionBottom", 
                typeof (GameObject)) as GameObject;

            GameObject CollectionBookPage = Resources.Load("menu/CollectingBook/CollectionBookPage", 
                typeof (GameObject)) as GameObject;
            GameObject LeftRight_Btn = Resources.Load("menu/CollectingBook/LeftRight_Btn", 
                typeof (GameObject)) as GameObject;

            PageCollecttionFirst.transform.localPosition = Page2DNameStartPosition;
            PageCollecttionSecond.transform.localPosition = Page2DNameStartPosition;
            PageCollecttionThird.transform.localPosition = Page2DNameStartPosition;

            MoveScript MainBackGroup = GameObject.Find("MainBackGroup").GetComponent<MoveScript>();
            MoveScript AddPageCollecttionFirst = PageCollecttionFirst.AddComponent<MoveScript>();
            MoveScript AddPageCollecttionSecond = PageCollecttionSecond.AddComponent<MoveScript>();
            MoveScript AddPageCollecttionThird = PageCollecttionThird.AddComponent<MoveScript>();

            GameObject oBottom = Build3(CollectionBottom, "CollectionBottom");
            GameObject oPageTotal = Build3(CollectionBookPage, "CollectionBookPage");
            GameObject oLeftRight_Btn = Build3(LeftRight_Btn, "LeftRight_Btn");
            // add setmoving (using static viriable to set Pagecollect == IDLE position) 
            AddPageCollecttionFirst.transform.parent = MainBackGroup.transform;
            AddPageCollecttionFirst.transform.localPosition = CollectionPageStartPosition;
            AddPageCollecttionFirst.move = true;
            AddPageCollecttionFirst.dotime = 0f;
            PageMove("PageCollecttionFirst", CollectionPageEndPosition, 0f);

            // The second and third containers start 232 units left of the first container's
            // origin. PageMove later shows their content by moving them to the origin.
            AddPageCollecttionSecond.transform.parent = AddPageCollecttionFirst.transform;
            AddPageCollecttionSecond.transform.localPosition = Page2DNameStartPosition;
            AddPageCollecttionSecond.move = true;
            AddPageCollecttionSecond.dotime = 0f;

            AddPageCollecttionThird.transform.parent = AddPageCollecttionFirst.transform;
            AddPageCollecttionThird.transform.localPosition = Page2DNameStartPosition;
            AddPageCollecttionThird.move = true;
            AddPageCollecttionThird.dotime = 0f;

            oBottom.transform.parent = AddPageCollecttionFirst.transform;
            oBottom.transform.localPosition = new Vector3(-79.39784f, -215.8221f, -17.3814f);
            oBottom.transform.localEulerAngles = new Vector3(0, 180, 0);

            oPageTotal.transform.parent = AddPageCollecttionFirst.transform;
            oPageTotal.transform.localPosition = new Vector3(-142.8074f, -219.1347f, -0.8775535f);
            oPageTotal.transform.localEulerAngles = new Vector3(0, 180, 0);

            oLeftRight_Btn.transform.parent = AddPageCollecttionSecond.transform;
            oLeftRight_Btn.transform.localPosition = new Vector3(-13.18739f, -101.8447f, 0f);
            oLeftRight_Btn.transform.localEulerAngles = new Vector3(0, 180, 0);
            PackedSprite[] CollectionBookPagePurpleNum = 
                oPageTotal.GetComponentsInChildren<PackedSprite>();
            // Sets the default frames of the first two page-number sprites before page 1 is drawn.
            CollectionBookPagePurpleNum[0].defaultAnim = 1;
            CollectionBookPagePurpleNum[1].defaultAnim = 0;
            // Opens page 1.
            ShowCollectionBook(1);
        }
        catch
        {
            Debug.Log("ShowCollectionBook error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }//Show_Collection_Book
    void ShowCollectionBook(IUIObject PageBtn)
    {
        if (!GameData.BtnCanTouch)
        {
            return;
        }
        GameData.BtnCanTouch = false;
        try
        {
            
            aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
            aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
            GameObject LeftRight_Btn = GameObject.Find("LeftRight_Btn");
            UIButton CollectionBookBtnRight = 
                LeftRight_Btn.transform.FindChild("Right").GetComponent<UIButton>();
            UIButton CollectionBookBtnLeft = 
                LeftRight_Btn.transform.FindChild("Left").GetComponent<UIButton>();
            // Detaches both arrow handlers before the page is redrawn; ShowCollectionBook(int)
            // attaches them again for the new page.
            CollectionBookBtnRight.SetValueChangedDelegate(null);
            CollectionBookBtnLeft.SetValueChangedDelegate(null);
            // The arrow button's Data holds the target page number, which ShowCollectionBook(int)
            // wrote when the previous page was drawn.
            UIButton TempUIButton = (UIButton) PageBtn;

            //換頁
            PageMove("PageCollecttionSecond", Page2DNameStartPosition, 0f);
            //顯示第幾頁
            ShowCollectionBook((int) TempUIButton.Data);
        }
        catch
        {
            Debug.Log("ShowCollectionBook(IUIObject PageBtn) error");
        }
        finally
        {
            Invoke("OPenBtn", OPenBtnSEC);
        }
    }//Show_Collection_Book(IUIObject PageBtn)
    void ShowCollectionBook(int PageNum)
    {
        // Draws a 1-based collection page. A page number of 0 or below returns without changes.
        // The page's old items are removed first, and the second container slides back in at the
        // end.
        int NumPageCount = PageNum;
        if (NumPageCount <= 0)
        {
            return;
        }

        GameData.NowPage = eMenu.CollectionBook;
        SetMainBackGroup(2);
        int ii = 0;
        int jj = 0;

        CollectionClearPageSecond();

        //Page Num算法
        string St = NumPageCount.ToString();

        //To Collecting book  
        offlineCollectingBook mofflineCollectingBook = 
            GameObject.Find("offlineCollectingBook").GetComponent<offlineCollectingBook>();
        mofflineCollectingBook.NowSecondPageNum = NumPageCount;
        GameObject LeftRight_Btn = GameObject.Find("LeftRight_Btn");
        UIButton CollectionBookBtnRight = 
            LeftRight_Btn.transform.FindChild("Right").GetComponent<UIButton>();
        UIButton CollectionBookBtnLeft = 
            LeftRight_Btn.transform.FindChild("Left").GetComponent<UIButton>();
        GameObject PageCollecttionFirst = GameObject.Find("PageCollecttionFirst");
        GameObject oPageTotal = GameObject.Find("CollectionBookPage");
        GameObject PageCollecttionSecond = 
            PageCollecttionFirst.transform.Find("PageCollecttionSecond").gameObject;
        PackedSprite[] CollectionBookPagePurpleNum = 
            oPageTotal.GetComponentsInChildren<PackedSprite>();
        // Page-number sprites receive digits from the units digit up; page 12 puts 2 on the first
        // sprite, 1 on the second, and 0 on any others.
        for (jj = 1; jj <= CollectionBookPagePurpleNum.Length; jj++)
        {
            if (jj > St.Length)
            {
                CollectionBookPagePurpleNum[jj - 1].DoAnim(0);
            }
            else
            {
                CollectionBookPagePurpleNum[jj - 1].DoAnim(int.Parse(St.Substring(St.Length - jj, 1)));
            }
        }

        if (mofflineCollectingBook.CollectingBookAy[PageNum - 1].IsOpened)
        {
            // A prized, opened page gives its prize the first time it is shown, and only while
            // IsGivePrized is still false.
            if (mofflineCollectingBook.CollectingBookAy[PageNum - 1].IsPrized &&
                !mofflineCollectingBook.CollectingBookAy[ PageNum - 1 ].IsGivePrized)
            {
                mofflineCollectingBook.CollectingBookAy[PageNum - 1].givePrize();
            }
            GameObject Pet2D =
                Resources.Load("menu/CollectingBook/LuckyItem2DBtn", typeof (GameObject)) as GameObject;
            GameObject[] PetOb = new GameObject[4];
            // Builds four item buttons named LuckyPet_0-3. CollectionClearPageSecond later finds
            // and destroys them by these names.
            for (ii = 0; ii < 4; ii++)
            {
                PetOb[ii] = Build3(Pet2D, "LuckyPet_" + ii.ToString());
                PetOb[ii].transform.parent = PageCollecttionSecond.transform;
                PetOb[ii].transform.localEulerAngles = new Vector3(0, 180, 0);
                PetOb[ii].transform.localPosition = offlineCollectingBookRule.ItemPos[ii];
                UIStateToggleBtn mStateToggleBtn = PetOb[ii].GetComponent<UIStateToggleBtn>();
                PackedSprite[] mPackedSprite = PetOb[ii].transform.GetComponentsInChildren<PackedSprite>();

                int LuckyNum = mofflineCollectingBook.CollectingBookAy[PageNum - 1].mCollectionItem[ii];
                //顯示第幾張的imageNum
                int LuckyImageCount = GameData.GetData(2000 + LuckyNum);
                if (LuckyImageCount < 0)
                {
                    LuckyImageCount = 0;
                }
                else if (LuckyImageCount > 99)
                {
                    LuckyImageCount = 99;
                }
                string PageCollResultString = LuckyImageCount.ToString();
                offlineCollectingBookRule.PageValueStruct PageValueData = new offlineCollectingBookRule.PageValueStruct();
                PageValueData.PageNum = PageNum;
                PageValueData.ItemNum = LuckyNum;
                if (LuckyImageCount > 0)
                {
                    mStateToggleBtn.SetToggleState(LuckyNum + 1);
                    mStateToggleBtn.Data = PageValueData;
                }
                else if (LuckyImageCount <= 0)
                {
                    mStateToggleBtn.SetToggleState(0);
                    mStateToggleBtn.controlIsEnabled = false;
                }

                jj = 1;
                // The count sprites also receive digits from the units digit up; a count of 37
                // puts 7 on the first sprite and 3 on the second.
                for (; jj <= mPackedSprite.Length; jj++)
                {
                    if (jj > PageCollResultString.Length)
                    {
                        mPackedSprite[jj - 1].defaultAnim = 0;
                        mPackedSprite[jj - 1].DoAnim( 0 );
                    }
                    else
                    {
                        mPackedSprite[ jj - 1 ].defaultAnim =
                        int.Parse( PageCollResultString.Substring( PageCollResultString.Length - jj, 1 ) );
                        mPackedSprite[ jj - 1 ].DoAnim(
                            int.Parse( PageCollResultString.Substring( PageCollResultString.Length - jj, 1 ) ) );
                    }
                }
            }
            // SetLuckyItemFunction runs through Invoke with no delay, attaching ShowLuckyItem to
            // every toggle under PageCollecttionSecond after this method returns.
            Invoke("SetLuckyItemFunction", 0);
        }
        else
        {
            GameObject mPrize =
                    Resources.Load("menu/CollectingBook/CollectionLockPage", typeof (GameObject)) as GameObject;
            GameObject mUnLockPage =
                Resources.Load("menu/MenuBtnTransform/"+offlineCollectingBookConst.CollectingBookLangeage[ GameData.PlayerLanguage ]+"/UnLockbtn" , typeof(GameObject)) as GameObject;
            GameObject mPrizeMat = Build3(mPrize, "CollectionLockPage");
            mPrizeMat.transform.parent = PageCollecttionSecond.transform;
            mPrizeMat.transform.localEulerAngles = new Vector3(0, 180, 0);
            mPrizeMat.transform.localPosition = new Vector3( -83.93296f, -96.97897f, 0f );
            UIButton mUnLockBtn = Build3(mUnLockPage, "UnLockbtn").GetComponent<UIButton>();
            Vector3 TempVector3 = mUnLockBtn.transform.localPosition;
            mUnLockBtn.transform.parent = mPrizeMat.transform;
            mUnLockBtn.transform.localPosition = TempVector3;
            int cost = mofflineCollectingBook.CollectingBookAy[PageNum - 1].Cost;
            
            // A locked page shows its cost. The unlock button is wired to UnLockPage only when the
            // page can be opened and the cost does not exceed the money in key 27; the button's
            // Data holds the page's 0-based index.
            if (!mofflineCollectingBook.CollectingBookAy[PageNum - 1].IsCanOpened)
            {
                mUnLockBtn.Hide(true);
                mUnLockBtn.SetValueChangedDelegate( null );
            }
            else
            {
                int temGMoney = GameData.GetData(27);
                if (cost <= temGMoney)
                {
                    mUnLockBtn.Hide(false);
                    mUnLockBtn.Data = PageNum - 1;
                    mUnLockBtn.SetValueChangedDelegate(UnLockPage);
                }
            }
            SetPicNumber("CollectionLockPage", SetValueUpSide_Down(cost), true, true);
        }

        int gold = GameData.Gmoney;
        if (gold > 9999)
        {
            gold = 9999;
        }
        else if (gold <= 0)
        {
            gold = 0;
        }
        SetPicNumber("CollectionBookGoldNum_X", SetValueUpSide_Down(gold), true, true);
        // The right arrow targets the next page. On page 1, the left arrow targets page 1 itself,
        // but it is hidden there anyway.
        CollectionBookBtnRight.Data = PageNum + 1;
        if (PageNum != 1)
        {
            CollectionBookBtnLeft.Data = PageNum - 1;
        }
        else
        {
            CollectionBookBtnLeft.Data = PageNum;
        }

        // The right arrow is shown only while the current page is open and below page 12; the left
        // arrow is shown from page 2 up.
        int ShowRightPageMaxPageNum = 12;
        if (mofflineCollectingBook.CollectingBookAy[PageNum - 1].IsOpened && 
            PageNum < ShowRightPageMaxPageNum)
        {
            CollectionBookBtnRight.Hide(false);
            CollectionBookBtnRight.SetValueChangedDelegate (ShowCollectionBook);
        }
        else
        {
            CollectionBookBtnRight.Hide(true);
            CollectionBookBtnRight.SetValueChangedDelegate(null);
        }

        if (PageNum > 1)
        {
            CollectionBookBtnLeft.Hide(false);
            CollectionBookBtnLeft.SetValueChangedDelegate(ShowCollectionBook);
        }
        else
        {
            CollectionBookBtnLeft.Hide(true);
            CollectionBookBtnLeft.SetValueChangedDelegate(null);
        }

                //換頁
        PageMove("PageCollecttionSecond", Page2DNameEndPosition, 0f);
        
    }
    void ClearCollection()
    {
        // Undoes the subscriptions made in ShowCollectionBook and destroys the whole container
        // tree by name.
        GameDataEventManger.GmoneyChange -= CollectionBookShowMoney;
        AddmoneyTimer.OnshowTime -= CollectionBookShowSecond;
        GameObject PageCollecttionFirst = GameObject.Find("PageCollecttionFirst");
        if (PageCollecttionFirst != null)
        {
            DestroyObject(PageCollecttionFirst);
        }
    }
    void CollectionClearPageSecond()
    {

        // Removes a page's item buttons and lock page by name. Each name is skipped when it is not
        // found.
        int i = 0;
        GameObject temGO = null;
        for(i=0;i<4;i++)
        {
            string temName = "LuckyPet_" + i.ToString();
            temGO = GameObject.Find(temName);
            if(temGO==null)
                continue;
            DestroyObject(temGO );
        }
        temGO = GameObject.Find("CollectionLockPage");
        if (temGO != null)
        {
            DestroyObject(temGO);
        }
    }
    void CollectionClearPageThird()
    {
        // Removes the item detail objects built by ShowLuckyItem.
        GameObject mPetGameO = GameObject.Find("Pet");
        if (mPetGameO != null)
        {
            DestroyObject(mPetGameO);
        }
        GameObject CollectionExchangeBtn = GameObject.Find("CollectionExchangeBtn");
        if (CollectionExchangeBtn != null)
        {
            DestroyObject(CollectionExchangeBtn);
        }
    }
    void SetLuckyItemFunction()
    {
        // Attaches ShowLuckyItem to every item toggle on the current page, including the disabled
        // ones.
        UIStateToggleBtn[] mStateToggleBtn = GameObject.Find("PageCollecttionSecond")
            .GetComponentsInChildren<UIStateToggleBtn>();
        foreach (UIStateToggleBtn TempBtn in mStateToggleBtn)
        {
            TempBtn.SetValueChangedDelegate(ShowLuckyItem);
        }
    }
    void ShowLuckyItem(IUIObject mTempBtn)
    {
        // Opens one item's detail view. The handler is detached while the view is built and
        // attached again at the end. The page's items are cleared, and NowPage becomes
        // CollectionBookPage2, which the back handler uses.
        mTempBtn.SetValueChangedDelegate(null);
        PageMove("PageCollecttionSecond", Page2DNameStartPosition, 0f);

        CollectionClearPageSecond();
        aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
        aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
        UIStateToggleBtn mTempData = (UIStateToggleBtn)mTempBtn;
        offlineCollectingBookRule.PageValueStruct mPageValueData =
            (offlineCollectingBookRule.PageValueStruct) mTempData.Data;
        
        int mPageValueDataItemNum = mPageValueData.ItemNum;
        // Loc is the 1-based item number used for the prefab name and the toggle state. Item
        // numbers whose Loc exceeds 300 return straight to the book page.
        int Loc = mPageValueData.ItemNum + 1;
        if (Loc > 300)
        {
            CollectionBookBack(2);
            return;
        }
        mTempData.SetToggleState(Loc);

        string Pet = "menu/CollectingBook/CollectionBook3DPet/Pet_" + Loc.ToString();
        string Lucky2D = "menu/CollectingBook/LuckyItem2D";
        string LuckyMoneyDigit = "menu/CollectingBook/LuckyItemBlue_numX";

        GameObject oPet = (GameObject)Resources.Load(Pet, typeof (GameObject));
        GameObject oPetLucky2D = (GameObject)Resources.Load(Lucky2D, typeof (GameObject));
        
        GameData.NowPage = eMenu.CollectionBookPage2;

        GameObject PageCollecttionFirst = GameObject.Find("PageCollecttionFirst");
        UIPanelTab demopanel = PageCollecttionFirst.transform.Find("CollectionBookPage").
            GetComponent<UIPanelTab>();
        // Hides the page-number panel and its digits while the detail view is showing.
        // CollectionBookBack(2) unhides them.
        PackedSprite[] PageTotalNum = demopanel.GetComponentsInChildren<PackedSprite>();

        foreach (PackedSprite temPackedSprite in PageTotalNum)
        {
            temPackedSprite.Hide(true);
        }
        demopanel.Hide( true );

        string CollectionExchangeBtnPath;
        CollectionExchangeBtnPath=("menu/MenuBtnTransform/"+offlineCollectingBookConst.CollectingBookLangeage[ GameData.PlayerLanguage ]+"/CollectionExchangeBtn");

        GameObject oCollectionExchangeBtn = (GameObject)Resources.Load(CollectionExchangeBtnPath,
            typeof(GameObject));
        GameObject oGoldcoin = (GameObject)Resources.Load("menu/CollectingBook/Goldcoin",
            typeof(GameObject));
        GameObject mGoldcoin = Build3(oGoldcoin, "Goldcoin");
        Vector3 mGoldcoinTemVector3 = mGoldcoin.transform.localPosition;
        MoveScript PageCollecttionSecond = PageCollecttionFirst.transform.FindChild("PageCollecttionThird").
            GetComponent<MoveScript>();
        UIButton mCollectionExchangeBtn = Build3(oCollectionExchangeBtn,
            "CollectionExchangeBtn").GetComponent<UIButton>();
        Vector3 mCollectionExchangeBtnVector3 = mCollectionExchangeBtn.transform.localPosition;
        int temLuckyMoney = LuckObject.LuckMoney[mPageValueDataItemNum];
        int LuckySellItems = GameData.GetData(2000 + mPageValueData.ItemNum);

        // Uses the 2D toggle when no 3D prefab exists for the item and 3D objects are turned off.
        // Otherwise the 3D prefab is built and given the rotation component.
        if (oPet == null && !GSystemData.sShow3DOb)
        {
            UIStateToggleBtn mPet = Build3(oPetLucky2D, "Pet").GetComponent<UIStateToggleBtn>();
            mPet.controlIsEnabled = false;
            mPet.transform.parent = PageCollecttionSecond.transform;
            mPet.transform.localPosition = offlineCollectingBookConst.Pet2DPost;
            mPet.SetToggleState (Loc);
        }
        else
        {
            GameObject mPet = Build3(oPet, "Pet");
            // Setting a parent keeps the world position, so the prefab's own local offset is saved
            // first and reapplied under the new parent. The coin and counter objects below use the
            // same pattern.
            Vector3 temVector3 = mPet.transform.localPosition;
            mPet.transform.parent = PageCollecttionSecond.transform;
            mPet.transform.localPosition = temVector3;
            mPet.AddComponent<offlineCollectingBookRot>();
        }
        mGoldcoin.transform.parent = mCollectionExchangeBtn.transform;
        mGoldcoin.transform.localPosition = mGoldcoinTemVector3;
        mGoldcoin.transform.localScale = new Vector3(1,1,1);
        mCollectionExchangeBtn.transform.parent = PageCollecttionSecond.transform;
        mCollectionExchangeBtn.transform.localPosition = mCollectionExchangeBtnVector3;
        mCollectionExchangeBtn.Data = mPageValueData;

        // Selling is wired only while more than one copy is owned, so the last copy cannot be sold
        // from this view.
        if (LuckySellItems > 1)
        {
            mCollectionExchangeBtn.SetValueChangedDelegate(SellLuckyPet);
        }
        PageMove("PageCollecttionThird", Page2DNameEndPosition, 0f);
        // Shows the item's sell price; IsOverValueHide is false, so unused digit sprites stay
        // visible.
        SetPicNumber("Goldcoin", SetValueUpSide_Down(temLuckyMoney), true, false);
        GameObject oLuckyItemBlue_numX =
            Resources.Load(LuckyMoneyDigit, typeof (GameObject)) as GameObject;
        GameObject mLuckyItemBlue_numX = Build3(oLuckyItemBlue_numX, "LuckyItemBlue_numX");
        Vector3 mLuckyItemBlue_numXVector = mLuckyItemBlue_numX.transform.localPosition;
        mLuckyItemBlue_numX.transform.parent = mCollectionExchangeBtn.transform;
        mLuckyItemBlue_numX.transform.localPosition = mLuckyItemBlue_numXVector;
        mLuckyItemBlue_numX.transform.localScale = new Vector3( 1, 1, 1 );
        if (LuckySellItems <= 0)
        {
            LuckySellItems = 0;
        }
        else if (LuckySellItems > 99)
        {
            LuckySellItems = 99;
        }
        SetPicNumber("LuckyItemBlue_numX", SetValueUpSide_Down(LuckySellItems), true, true);
        mTempBtn.SetValueChangedDelegate(ShowLuckyItem);
    }
    void SellLuckyPet(IUIObject mTempBtn)
    {
        UIButton mBTemp = (UIButton) mTempBtn;
        // Sells one copy of the item through the page record stored in the button's Data. The sell
        // handler is attached again only if more than one copy remains afterwards.
        mBTemp.SetValueChangedDelegate(null);
        offlineCollectingBookRule.PageValueStruct mPageValueData =
            (offlineCollectingBookRule.PageValueStruct) mBTemp.Data;

        int PageNum = mPageValueData.PageNum - 1;
        int itemNum = mPageValueData.ItemNum;
        int GameToolNoItemID = 2000 + itemNum;
        offlineCollectingBook mofflineCollectingBook = GameObject.Find("offlineCollectingBook")
            .GetComponent<offlineCollectingBook>();
        mofflineCollectingBook.CollectingBookAy[PageNum].SellLuckObj( itemNum,1 );
        //Show 2D
        int LuckySellItems = GameData.GetData(GameToolNoItemID);
        if (LuckySellItems > 1)
        {
            mBTemp.SetValueChangedDelegate(SellLuckyPet);
        }
        // Redraws the owned count, clamped to 0-99.
        LuckySellItems = GameData.GetData(GameToolNoItemID);
        if (LuckySellItems <= 0)
        {
            LuckySellItems = 0;
        }
        else if (LuckySellItems > 99)
        {
            LuckySellItems = 99;
        }
        SetPicNumber("LuckyItemBlue_numX", SetValueUpSide_Down(LuckySellItems),false,true);
    }
    void UnLockPage(IUIObject mTempBtn)
    {
        UIButton aUIButton = (UIButton) mTempBtn;
        // The button's Data holds a 0-based page index. The page is unlocked, its lock view
        // cleared, and it is redrawn as 1-based page index + 1.
        int PageNum = (int) aUIButton.Data;
        offlineCollectingBook mofflineCollectingBook = GameObject.Find("offlineCollectingBook")
            .GetComponent<offlineCollectingBook>();
        mofflineCollectingBook.CollectingBookAy[ PageNum ].unLock();
        CollectionClearPageSecond();
        ShowCollectionBook(PageNum + 1);
    }
    void CollectionBookBack(int mPage)
    {
        // Only case 2 does anything. It closes the item view, unhides the page-number panel,
        // clears both content levels, and redraws the page saved in NowSecondPageNum.
        switch (mPage)
        {
            case 1:
                break;
            case 2:
                PageMove("PageCollecttionThird", Page2DNameStartPosition, 0f);
                GameObject PageCollecttionFirst = GameObject.Find("PageCollecttionFirst");
                
                UIPanelTab demopanel = PageCollecttionFirst.transform.Find("CollectionBookPage").
                    GetComponent<UIPanelTab>();
                PackedSprite[] PageTotalNum = demopanel.GetComponentsInChildren<PackedSprite>();
                foreach (PackedSprite temPackedSprite in PageTotalNum)
                {
                    temPackedSprite.Hide(false);
                }
                demopanel.Hide(false);

                CollectionClearPageSecond();
                CollectionClearPageThird();
                offlineCollectingBook mofflineCollectingBook = GameObject.Find("offlineCollectingBook").
                    GetComponent<offlineCollectingBook>();
                ShowCollectionBook(mofflineCollectingBook.NowSecondPageNum);
                break;
        }
    }//CollectionBookBack

    /// <summary>
    /// <param name="ParentName">要設定的GameObject Name</param>
    /// <param name="ValueString">要設定的字串 null 或者為空的字眼 則會return </param>
    /// </summary>
    public static void SetPicNumber(string ParentName, string ValueString, bool IsDefault , bool IsOverValueHide)
    {
        // Draws a number string digit by digit onto the PackedSprites under ParentName. Sprite 1
        // receives the last character, sprite 2 the one before it, and so on, so callers reverse
        // the string when the first sprite should show the highest digit. IsDefault writes
        // defaultAnim instead of playing the frame. IsOverValueHide hides the sprites past the
        // string's length. An empty string or a missing parent returns without changes.
        if (ValueString == string.Empty)
        {
            return;
        }
        GameObject mPrizeNum = GameObject.Find(ParentName);
        if (mPrizeNum == null)
        {
            return;
        }
        PackedSprite[] mPackedSprite = mPrizeNum.GetComponentsInChildren<PackedSprite>();
        int mValueStringInt = int.Parse(ValueString);
        // A value of 0 or less first sets every sprite to frame 0; the loop below still runs
        // afterwards.
        if (mValueStringInt <= 0)
        {
            foreach (PackedSprite tempSprite in mPackedSprite)
            {
                if (IsDefault)
                {
                    tempSprite.defaultAnim = 0;
                }
                else
                {
                    tempSprite.DoAnim(0);
                }
            }
        }
        int PageTotalNumLenth = mPackedSprite.Length;
        int ii = 0;
        string PageCollResultString = ValueString;

        //第幾張數字的迴圈
        for (ii = 1; ii <= PageTotalNumLenth; ii++)
        {
            // Every sprite is unhidden first. Those past the string's length get frame 0 and are
            // hidden again only when IsOverValueHide is set. "4321" on four sprites gives 1, 2, 3,
            // 4.
            mPackedSprite[ ii - 1 ].Hide(false);
            int tempVal = 0;
            if (ii > PageCollResultString.Length)
            {
                tempVal = 0;
                if (IsOverValueHide)
                {
                    mPackedSprite[ ii - 1 ].Hide(true);
                } else
                {
                    mPackedSprite[ ii - 1 ].Hide(false);
                }
            }
            else
            {
                tempVal =
                    int.Parse(PageCollResultString.Substring(PageCollResultString.Length - ii, 1));
            }
            if (IsDefault)
            {
                mPackedSprite[ii - 1].defaultAnim = tempVal;
            }
            else
            {
                mPackedSprite[ii-1].DoAnim( tempVal );
            }
            
        }
    }
    /// <summary>
    /// To do something like: PageCollResult == 123, return "321".
    /// </summary>
    public static string SetValueUpSide_Down(int mValue)
    {
        // Reverses the decimal digits of the value: 1234 gives "4321" and 300 gives "003".
        // SetPicNumber parses "003" as 3, which is still above 0, and it lays the characters out
        // from the end, so 300 is drawn as 3, 0, 0.
        string PageCollResult = mValue.ToString();
        //設定 幾頁
        char[] ArrayTemp = new char[PageCollResult.Length];
        int ii = 0;
        int jj = PageCollResult.Length - 1;
        for (ii = 0; ii < PageCollResult.Length; ii++)
        {
            //ex : jjjj = 2,1,0 ; PageCollResult==>300; ArrayTemp[ii] = PageCollResult[300][2 - 0] = [0];
            ArrayTemp[ii] = PageCollResult[jj - ii];
        }
        return new string(ArrayTemp);
    }
    public void _PlaySoundEffect(int index)
    {
        // Indices past the end of the sound table are ignored.
        if (index > AudioClipAy.Length - 1)
            return;
        aBaseMusic.PlayAudioMusic(AudioClipAy[index], GameData.SoundVolume);
    }

    public void IntoStore()
    {
        // Enters the store from the page currently showing. When gold goes to Tapjoy, the Tapjoy
        // offer wall opens instead and the button lock is not taken. When the store is disabled,
        // nothing happens.
        Debug.Log("sOpenStore="+GSystemData.sOpenStore);
        UIPanelManager mUIPanelManager = mStoreMenuUIPanelManager.GetComponent<UIPanelManager>();
        MStoreMenuUIPanelManager mStorePanelManager = mStoreMenuUIPanelManager.GetComponent<MStoreMenuUIPanelManager>();
        if (GSystemData.sGoldToTapjoy)
        {
            TapjoyMyManager.showOffers();
        }
        else
            if (GSystemData.sOpenStore)
		{
            if (!GameData.BtnCanTouch)
            {
                return;
            }
            GameData.BtnCanTouch = false;
            try
            {
                StoreBtnCanTouch = true;
                aBaseMusic.PlayAudioMusic(AudioClipAy[1], GameData.SoundVolume);
                aBaseMusic.PlayAudioMusic(AudioClipAy[2], GameData.SoundVolume);
                // Each page case closes its own content and brings in store panel 0 or 3 by mode.
                // From Page0, the menus are reset instead. From a collection item view, the book
                // page is redrawn.
                switch (GameData.NowPage)
                {
                    case eMenu.Page0:
                        Page0ComeIn();
                        PageMove("Page1Left", Page1LeftStartPosition, 0f);
                        PageMove("Page1Right", Page1RightStartPosition, 0f);
                        PageMove("MainBackGroup", MainBackGroupStartPosition, 0.0f);
						GameData.sGoBackFlag = false;
                        break;
                    case eMenu.Page1:
    				    ClearAchieve();
                        if (!GSystemData.sAdMoneyMode)
                        {
                            mUIPanelManager.BringIn(0);
                            mStorePanelManager.initBuyPage_1();
                        }
                        else
                        {
                            mUIPanelManager.BringIn(3);
                            mStorePanelManager.initBuyPage_4();
                        }
                        GameData.NowPage = eMenu.StoreMenuPage1;
                        GameData.sGoBackFlag = true;
                        break;
                    case eMenu.CollectionBook:
                        if (!GSystemData.sAdMoneyMode)
                        {
                            mUIPanelManager.BringIn(0);
                            mStorePanelManager.initBuyPage_1();
                        }
                        else
                        {
                            Debug.Log("2993");
                            mUIPanelManager.BringIn(3);
                            mStorePanelManager.initBuyPage_4();
                        }
                        GameData.NowPage = eMenu.StoreMenuPage1;
				        ClearCollection();
                        GameData.sGoBackFlag = true;
                        break;
                    case eMenu.PresonalData:
                        if (!GSystemData.sAdMoneyMode)
                        {
                            mUIPanelManager.BringIn(0);
                            mStorePanelManager.initBuyPage_1();
                        }
                        else
                        {
                            mUIPanelManager.BringIn(3);
                            mStorePanelManager.initBuyPage_4();
                        }
                        GameData.sGoBackFlag = true;
                        GameData.NowPage = eMenu.StoreMenuPage1;
                        PageMove("PresonalDataScrollList", PresonalDataStartPosition, 0.1f);
                        break;
                    case eMenu.MissionMenu:
                        PageMove("MissionMenu", MissionMenuPageStartPosition, 0f);
                        if (!GSystemData.sAdMoneyMode)
                        {
                            mUIPanelManager.BringIn(0);
                            mStorePanelManager.initBuyPage_1();
                        }
                        else
                        {
                            mUIPanelManager.BringIn(3);
                            mStorePanelManager.initBuyPage_4();
                        }
                        GameData.sGoBackFlag = true;
                        GameData.NowPage = eMenu.StoreMenuPage1;
                        break;
                    case eMenu.RateMenu:
					    PageMove("RateMenu", RateScroListStartPosition, 0.1f);
                        if (!GSystemData.sAdMoneyMode)
                        {
                            mUIPanelManager.BringIn(0);
                            mStorePanelManager.initBuyPage_1();
                        }
                        else
                        {
                            mUIPanelManager.BringIn(3);
                            mStorePanelManager.initBuyPage_4();
                        }
                        GameData.sGoBackFlag = true;
                        GameData.NowPage = eMenu.StoreMenuPage1;
                        break;
                    case eMenu.CollectionBookPage2:
                        CollectionBookBack(2);
                        break;
                }
                // After any case, the buy slide in Slot_menu_buy is disarmed again and the header
                // switches to the store word.
                StoreBtnCanTouch = false;
                SetMainBackGroup(6);
            }
            catch
            {
                Debug.Log("IntoStore error");
            }
            finally
            {
                Invoke("OPenBtn", OPenBtnSEC);
            }
        }
    }
    public void MainBackGroupShowLastTime(System.TimeSpan mLastSecond)
    {
        // Seconds are truncated and capped at 9999, then drawn unreversed, so the first sprite
        // receives the units digit; 83.9 s shows 3, 8.
        int LastSecond = (int) (mLastSecond.TotalSeconds);
        if (LastSecond > 9999)
        {
            LastSecond = 9999;
        }
        SetPicNumber("MainBackGruopTime", LastSecond.ToString(), false, true);
    }
    public void MainBackGroupShowMoney()
    {
        // Subscribed to GmoneyChange in Start. Clamping to 0-9999 keeps the value to four digits;
        // the reversed string puts the highest digit on the first sprite.
        int mGmoney = GameData.Gmoney;
        if (mGmoney > 9999)
        {
            mGmoney = 9999;
        }
        else if (mGmoney <= 0)
        {
            mGmoney = 0; 
        }
        SetPicNumber("dc_superslot_index_btn_money", SetValueUpSide_Down(mGmoney), false, true);
    }
    public void CollectionBookShowMoney()
    {
        // Collection-book copy of the money display. It is subscribed only while the book is open
        // and removed in ClearCollection.
        int mGmoney = GameData.Gmoney;
        if (mGmoney > 9999)
        {
            mGmoney = 9999;
        }
        else if (mGmoney <= 0)
        {
            mGmoney = 0;
        }
        SetPicNumber("CollectionBookGoldNum_X", SetValueUpSide_Down(mGmoney), false, true);
    }
    public void CollectionBookShowSecond(System.TimeSpan mLastSecond)
    {
        // Unlike the main timer, this display is reversed before drawing, so its first sprite
        // receives the highest digit.
        int LastSecond = (int) (mLastSecond.TotalSeconds);
        if (LastSecond > 9999)
        {
            LastSecond = 9999;
        }
        SetPicNumber("CollectionTime", SetValueUpSide_Down( LastSecond ), false, true);
    }
    public void AchieveFinish()
    {
        // Fills the achievement progress bar and the cup counter on Page1Right. It returns when
        // SlotMenuEZ is not in the scene.
        if (GameObject.Find("SlotMenuEZ") == null)
        {
            return;
        }
        float temp1 = GameData.GetPrizeCount;
        float temp2 = OfflineAchieveConst.AchieveCup;
        UIProgressBar mUIProgressBar = GameObject.Find("dc_superslot_index_btn_award").GetComponent<UIProgressBar>();
        float Temp3 = (temp1 / temp2);
        mUIProgressBar.Value = Temp3;
        PackedSprite[] mCupNum = GameObject.Find("SlotMenuEZ").transform.
            FindChild("Page1Right/dc_superslot_index_btn_award/CupNum").GetComponentsInChildren<PackedSprite>();

        foreach (PackedSprite TempSprite in mCupNum)
        {
            TempSprite.Hide(false);
        }

        // When the ratio reaches 1, the four cup sprites play fixed frames 10, 10, 11 and 1.
        if(Temp3 >= 1f)
        {
            mCupNum[0].DoAnim(10);
            mCupNum[1].DoAnim(10);
            mCupNum[2].DoAnim(11);
            mCupNum[3].DoAnim(1);
        }
        else 
        {
            int ii = 0;
            int temVal=0;
            // Below 1, the ratio is turned into a whole percentage and drawn units first. For
            // example, 5 prizes out of 20 give 0.25, which is 25: sprite 1 shows 5, sprite 2 shows
            // 2, sprite 3 is hidden, and sprite 4 plays frame 0.
            int temInt =(int)(temp1 / temp2 * 100) ;
            string PageCollResultString = temInt.ToString();
            mCupNum[2].Hide(true);
            mCupNum[3].DoAnim(0);
            //第幾張數字的迴圈
            for (ii = 1; ii <= mCupNum.Length - 1; ii++)
            {
                if (ii > PageCollResultString.Length)
                {
                    temVal = 0;
                    mCupNum[ii - 1].Hide(true);
                }
                else
                {
                    temVal =
                        int.Parse(PageCollResultString.Substring(PageCollResultString.Length - ii, 1));
                }
                mCupNum[ii-1].DoAnim(temVal);
            }
        }
    }
    void OnDestroy()
    {
        // Mirrors the money and timer subscriptions made in Start.
        GameDataEventManger.GmoneyChange  -= MainBackGroupShowMoney;
        AddmoneyTimer.OnshowTime -= MainBackGroupShowLastTime;
    }
    void GoToFacebook()
    {
        Debug.Log("GoToFacebook");
        // Opens the Facebook page URL from the shared code-and-URL constants.
        Application.OpenURL(AwardSerialNo_const.Code_and_URL.Fb_URL);
    }
    void GoToTwitter()
    {
        Debug.Log("GoToTwitter");
        // Opens the Twitter page URL from the same constants.
        Application.OpenURL(AwardSerialNo_const.Code_and_URL.Twitter_URL);
    }
}
