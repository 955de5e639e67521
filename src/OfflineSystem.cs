/*
 * Builds and wires up the offline slot-machine scene, then runs its per-frame services. Start
 * first loads textures, materials, meshes, sound clips and data tables into mBox, adds the rule
 * and location scripts, and builds the mission menu. It then creates every machine part and effect
 * from prefabs, placing each at a fixed OfflineObjInSet position and giving many of them a
 * back-reference to this system, and finally hides the loading animation. Other objects call back
 * through this system: PlaySound, PlayTalkSound and PlayBackAudio look up the loaded clips by
 * index. Update drives the shared TimeEventMgr and steps particle emission down when the frame
 * rate stays low.
 */
using UnityEngine;


[AddComponentMenu("BaseScene/OfflineSystem")]
public class OfflineSystem : BaseSystem
{
    //---靜態
    public static byte[] cSoundIDAy = 
    {
        11, 12, 13, 14, 16, 17, 18, 19, 21, 22, 23, 24, 25, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 40, 41, 42,
    };
    /// <summary>
    /// Each ID array sets both the size of its clip array in LoadSound and the index bound checked
    /// by the matching Play method.
    /// </summary>
    public static byte[] cBackIDAy = {1, 2, };
    public static byte[] cTalkIDAy = {2, 9, 10, 11, };

    //---FPS檢查
    private const byte cFPSCheck = 30;
    /// <summary>
    /// Seconds that FPS must stay below cFPSCheck before CheckFPS drops one effect level.
    /// </summary>
    private const float cFPSCheckTime = 5;


    //---全域物件
    public string mBasePath;

    //---Data
    public OfflineBoxType mBox;
    public FPS mFPS;
    //---Script
    public iPhoneLoaction mLoaction;
    public BaseMusic mSoundMgr;
    public OfflineRule mRule;
    //---lowpoly
    public OfflineMachine mMachine;
    public Offline777 mTurn777;
    public OfflineBar[] mTurnBarAy;
    public TextGiBau mTextGiBau;
    public TextGetScore mTextGetScore;
    public TextGetScore mTextAddGetScore;
    public OfflineContinueText mContinueText;
    public TurnChangeBom mTurnChangeBom;
    public SingleFire mSingleFire;
    public OfflineBinGoCoin mCoinOut;
    public ParticlePlay mCoinRain;

    public ParticlePlay mBinGoDiamond;//吐鑽石

    public ParticlePlay mBodyFire;
    public ParticlePlay[] mBomAy;
    public Furit_ProgressBar mAddPowerBar;
    public Fruit_SliderController mStopTargetBar;
    public ParticleEmitter[] mCoinShowAy;
    public MachineCoinsCount mCoinCountShow;


    public SocialNetworkingManager mSocialNetworkingManager;
    public GameObject mTurnDiamond;

    public OfflineMissionMenu mMisson;
    public TimeEventMgr mTimeEventMgr;

    /// <summary>
    /// Tick counts use 100-nanosecond units, the same scale that CheckAddCoin divides by.
    /// </summary>
    public long mAddCoinTimeTicks = 0;
    //刷新完寶箱後的持有類現金
    public int mNowCoinCount = 0;
    public BackCoin mBackCoin;
    public showGetMoneyAnimation mGetCoinAnima;


    public GameObject mShake_Pic;


    /// <summary>
    /// Effect quality level. InitData sets it to 3 and CheckFPS lowers it one step at a time,
    /// stopping at 1.
    /// </summary>
    private byte mFPSLv;
    private bool mIsCheckFPS = false;
    private float mCheckFPSTimer = 0.0f;


    private void Start()
    {
        //---讀取階段
        //讀取Texture
        LoadTexture();
        //讀取Meterail
        LoadMaterial();
        //讀取Mesh
        LoadMesh();
        //讀取聲音
        LoadSound();
        //讀取數據檔
        LoadData();
        //---管理類型
        //一定要在讀取前做
        AddMyScript();
        // The later Init steps build scene objects, and several of them set mSystem = this, so
        // AddMyScript and the loaders have already run by this point.
        InitMisson();
        //---初始化階段
        InitCamera();
        // Runs after InitCamera because it looks up the same "Camera" object to host the sound
        // manager.
        InitSoundMgr();
        InitCoinOut();
        InitCoinRain();
        InitTextGetScore();
        InitTextAddGetScore();
        InitBodyFire();
        InitSingleFire();
        InitTextGiBau();
        InitContinueText();
        InitBom();
        InitTurnChangeBom();
        InitTurnBar();
        InitTurnDiamond();
        InitBinGoDiamond();
        InitAddPowerBar();
        InitStopTargetBar();
        InitCoinShow();
        InitCoinCountShow();
        InitOther();
        // The machine is built after the bars, 777, effects and text objects that were created
        // above.
        InitMachine();
        InitBackCoin();
        //
        InitCoinAnima();
        InitData();

        InitFB();
        // Hides the loading animation once every part is built. It must be the last step.
        CloseLoadPic();
    }
    private void Update()
    {
        //計時器統一放這邊
        mTimeEventMgr.Update();
        
        //偵測FPS看狀況要不要降特效
        CheckFPS();
    }

    private void CloseLoadPic()
    {
        GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>().Visible = false;
    }

    private void LoadTexture()
    {
        // Each call fills one array in mBox.TextureBox from a Resources path under this prefix.
        string temppapth = "Machine/Texture/";
        //機台用到的所有材質
        LoadTextureAy(ref mBox.TextureBox.InsertCoinAy, temppapth + "InsetCoin");
        LoadTextureAy(ref mBox.TextureBox.LightningAy, temppapth + "Lightning");
        LoadTextureAy(ref mBox.TextureBox.LightningAy2, temppapth + "LightningII");
        LoadTextureAy(ref mBox.TextureBox.TurnObjectAy, temppapth + "TurnObject");
        LoadTextureAy(ref mBox.TextureBox.WinBoardAy, temppapth + "WinBoard");
        LoadTextureAy(ref mBox.TextureBox.RedEyeAy, temppapth + "RedEye");
        LoadTextureAy(ref mBox.TextureBox.BlueEyeAy, temppapth + "BlueEye");
        LoadTextureAy(ref mBox.TextureBox.SpinBtnAy, temppapth + "Button/Spin");
        LoadTextureAy(ref mBox.TextureBox.CashOutBtnAy, temppapth + "Button/CashOut");
        LoadTextureAy(ref mBox.TextureBox.StopBtnAy, temppapth + "Button/Stop");
        LoadTextureAy(ref mBox.TextureBox.mBlueWord7Ay, temppapth + "BlueWord/7");
        LoadTextureAy(ref mBox.TextureBox.mBlueWordBarAy, temppapth + "BlueWord/Bar");
        LoadTextureAy(ref mBox.TextureBox.mCoverAy, temppapth + "Cover");
    }
    private void LoadMaterial()
    {
        LoadMaterialAy(ref mBox.MaterialBox.mFruitAy, "Machine/Material/Fruit");
    }
    private void LoadMesh()
    {
        string temppath = "Machine/Mesh/";
        //水果輪
        LoadMeshAy(ref mBox.MeshBox.mFruitAy, temppath, "Wheel");
        //分數數字
        LoadMeshAy(ref mBox.MeshBox.mScoreNumberAy, temppath, "ScoreNumber");
        //外框
        LoadMeshAy(ref mBox.MeshBox.mFrameAy, temppath, "Frame");
        //紅燈
        LoadMeshAy(ref mBox.MeshBox.mRedLightAy, temppath, "RedLight");
        //獲得類現金數字
        LoadMeshAy(ref mBox.MeshBox.mTextGetNumberAy, temppath, "TextGetNumber");
        //抽獎獲得數字
        LoadMeshAy(ref mBox.MeshBox.mTextBonusNumberAy, temppath, "TextBonusNumber");
    }
    void LoadSound()
    {
        string temppath = "SoundData/";
        //遊戲要用到的音效
        int Count = cSoundIDAy.Length;
        mBox.SoundBox.mSoundAy = new AudioClip[Count];
        for (int i = 0; i < Count; i++)
        {
            // The "000" format pads the ID to three digits, so an ID of 7 would load
            // "SoundData/007".
            LoadSound(ref mBox.SoundBox.mSoundAy[i], temppath + cSoundIDAy[i].ToString("000"));
        }
        //遊戲要用到的背景音樂
        Count = cBackIDAy.Length;
        mBox.SoundBox.mBackAy = new AudioClip[Count];
        for (int i = 0; i < Count; i++)
        {
            // In the custom format "bg0", "bg" is literal text and 0 is a digit placeholder, so ID
            // 1 loads "SoundData/bg1".
            LoadSound(ref mBox.SoundBox.mBackAy[i], temppath + cBackIDAy[i].ToString("bg0"));
        }
        //遊戲要用到的語音
        Count = cTalkIDAy.Length;
        mBox.SoundBox.mTalkAy = new AudioClip[Count];
        for (int i = 0; i < Count; i++)
        {
            // Only the final 0 is a digit placeholder and the rest is literal text, so ID 10 loads
            // "SoundData/Fruit2_STG_10".
            LoadSound(ref mBox.SoundBox.mTalkAy[i], temppath + cTalkIDAy[i].ToString("Fruit2_STG_0"));
        }
    }
    void LoadData()
    {
        string temppath = "FileData/";
        //小幣出現機率
        LoadData(ref mBox.DataBox.mCoinAppear, temppath + "CoinAppear_S");
        //選色控制
        LoadData(ref mBox.DataBox.mColorBarRand, temppath + "ColorBarRand_S");
        LoadData(ref mBox.DataBox.mColor7Rand, temppath + "Color7Rand_S");
        //選獎勵
        LoadData(ref mBox.DataBox.mPrizeModeRand, temppath + "PrizeModeRand_S");
        LoadData(ref mBox.DataBox.mBigPrizeRand, temppath + "BigPrizeRand_S");
        LoadData(ref mBox.DataBox.mGiBauOKRand, temppath + "GiBauOKRand_S");
        //鑽石刷檔
        LoadData(ref mBox.DataBox.mAddPower, temppath + "AddPower_S");
        //6？鑽石
        LoadData(ref mBox.DataBox.mTurnIn, temppath + "TurnIn_S");

        LoadData(ref mBox.DataBox.mGiBauContinueRand, temppath + "GiBauContinueRand_S");

        //轉盤數據
        LoadData(ref mBox.DataBox.mSlotRandom_S, temppath + "SlotRandom_S");
        //666機率
        LoadData(ref mBox.DataBox.mSlot2Rate, temppath + "Slot2Rate");



    }






    //初始化
    private void InitMisson()
    {
        mMisson = Build3("OfflineMissionMenu/OfflineMissionMenu", "OfflineMissionMenu", "OfflineMissionMenu") as OfflineMissionMenu;
        mMisson.mSystem = this;
        // The mission button is instantiated as a separate object and has its scripts added by
        // name. Two of its children get the mover script, and a new object hosts the manager that
        // the movers work with.
        GameObject gobj = Object.Instantiate( Resources.Load("OfflineMissionMenu/MenuMissionBtn") ) as GameObject;
        gobj.name = "MenuMissionBtn";
        gobj.AddComponent("MenuMissionBtnSc");
        gobj.transform.Find("dc_superslot_game_ui_mission_btn_nomal0912").gameObject.AddComponent("RunHorseLight_Mover_2");
        gobj.transform.Find("HeartBeat_mission_light").gameObject.AddComponent("RunHorseLight_Mover_2");

        GameObject go = new GameObject("RunHorseLightMgr");
        go.AddComponent("RunHorseLightMgr");


        //Heyzap 在非官方版不給顯示
        if (!GSystemData.sHeyzap)
        {
            Destroy(mMisson.gameObject.transform.FindChild("Plane1ob/MissionUIpanel1/HeyzapBtn").gameObject);
        }
    }

    private void InitFB()
    {
    }

    void facebookLoginOk()
    {
        // Posts the screenshot saved in persistentDataPath along with a fixed caption.
        FacebookBinding.postImage( Application.persistentDataPath + "/Screenshot.png" , "First 3D Somatosensory Slot Machine!! http://share.example/slot " );
    }

    private void InitCamera()
    {
        //設置攝影機
        GameObject cameraGobj = GameObject.Find("Camera");
        cameraGobj.transform.position = OfflineObjInSet.CameraPoint;
        cameraGobj.transform.eulerAngles = OfflineObjInSet.CameraRotat;
        // The position and rotation come from the shared OfflineObjInSet layout, and the field of
        // view is fixed at 60 degrees.
        cameraGobj.camera.fieldOfView = 60;
    }
    private void InitSoundMgr()
    {
        //聲音管理類型
        GameObject camerGobj = GameObject.Find("Camera");
        mSoundMgr = camerGobj.GetComponent<BaseMusic>();
        // Reuses a BaseMusic already on the camera, so only one sound manager exists there.
        if (mSoundMgr != null) { return; }
        mSoundMgr = camerGobj.AddComponent<BaseMusic>();
    }
    private void AddMyScript()
    {
        mRule = gameObject.AddComponent<OfflineRule>();
        mRule.mSystem = this;
        mLoaction = AddScript(gameObject, "iPhoneLoaction") as iPhoneLoaction;

    }
    private void InitMachine()
    {
        mMachine = BuildPrefab(mBasePath + "OfflineSlotMachine", "OfflineSlotMachine", typeof(OfflineMachine)) as OfflineMachine;
        mMachine.transform.position = OfflineObjInSet.MachinePoint;
        mMachine.transform.eulerAngles = OfflineObjInSet.MachineRotat;
        mMachine.mSystem = this;
    }
    private void InitCoinOut()
    {
        mCoinOut = Build3(mBasePath + "Slot Coin", "BinGoCoin", "OfflineBinGoCoin") as OfflineBinGoCoin;
        mCoinOut.transform.position = OfflineObjInSet.CoinPoint;
    }
    private void InitCoinRain()
    {
        mCoinRain = Build3(mBasePath + "CoinRain", "CoinRain", "ParticlePlay") as ParticlePlay;
        mCoinRain.transform.position = OfflineObjInSet.CoinRainPoint;
        mCoinRain.Visible = false;
    }
    private void InitTextGetScore()
    {
        mTextGetScore = Build3(mBasePath + "TextGetScore", "TextGetScore", "TextGetScore") as TextGetScore;
        mTextGetScore.mSystem = this;
        mTextGetScore.transform.position = OfflineObjInSet.TextGetScore;
        // A run time of 0 for the number display, on this object and on the add-score text below.
        // Both score texts share the same position and start hidden.
        mTextGetScore.mTextNumber.mRunNeedTime = 0;
        mTextGetScore.Visible = false;
    }
    private void InitTextAddGetScore()
    {
        mTextAddGetScore = Build3(mBasePath+"TextAddGetScore","TextAddGetScore","TextGetScore")as TextGetScore;
        mTextAddGetScore.mSystem = this;
        mTextAddGetScore.transform.position = OfflineObjInSet.TextGetScore;
        mTextAddGetScore.mTextNumber.mRunNeedTime = 0;
        mTextAddGetScore.Visible = false;
    }
    private void InitBodyFire()
    {
        mBodyFire = Build3(mBasePath + "Body Fire", "BodyFire", "ParticlePlay") as ParticlePlay;
        mBodyFire.transform.position = OfflineObjInSet.BodyFireIn;
        mBodyFire.Visible = false;
        // With the low-fire option, emission is capped at 8 from the start, the same value
        // CheckFPS applies at levels 1 and 2.
        if (GSystemData.sIsLowFire)
        {
            mBodyFire.particleEmitter.minEmission = 8;
            mBodyFire.particleEmitter.maxEmission = 8;
        }
    }
    private void InitSingleFire()
    {
        mSingleFire = new SingleFire();
        GameObject gobj = Build3(mBasePath + "Single Fire", "SingleFire");
        gobj.transform.position = OfflineObjInSet.SingleFirePoint;
        // One ParticlePlay is added per child of the prefab, so the fire count follows the
        // prefab's child count.
        int Count = gobj.transform.GetChildCount();
        mSingleFire.mFireAy = new ParticlePlay[Count];
        for (int i = 0; i < Count; i++)
        {
            mSingleFire.mFireAy[i] = gobj.transform.GetChild(i).gameObject.AddComponent<ParticlePlay>();
            if (GSystemData.sIsLowFire)
            {
                mSingleFire.mFireAy[i].particleEmitter.minEmission = 10;
                mSingleFire.mFireAy[i].particleEmitter.maxEmission = 10;
            }
        }
        mSingleFire.Visible = false;
    }


    private void InitTextGiBau()
    {
        mTextGiBau = Build3(mBasePath + "TextGiBau", "TextGiBau", "TextGiBau") as TextGiBau;
        mTextGiBau.nZoomTimer = 0.5f;
        mTextGiBau.mZoomIn = OfflineObjInSet.TextGiBauInitScale;
        mTextGiBau.mZoomOut = OfflineObjInSet.TextGiBauZoomScale;
        mTextGiBau.mStartPoint = OfflineObjInSet.TextGiBauIn;
        mTextGiBau.mEndPoint = OfflineObjInSet.TextGiBauMove;
    }

    private void InitContinueText()
    {
        mContinueText = Build3(mBasePath + "TextBonus", "NumberUp", "OfflineContinueText") as OfflineContinueText;
        mContinueText.mSystem = this;
    }
    private void InitBom()
    {
        GameObject[] gobjAy = LoadPrefabAy(mBasePath + "FireWork");
        int Count = gobjAy.Length;
        mBomAy = new ParticlePlay[Count];
        for (int i = 0; i < Count; i++)
        {
            // One firework is built per prefab found under the FireWork path. All of them share
            // the BomIn position and start hidden.
            mBomAy[i] = Build3(gobjAy[i], "Bom", "ParticlePlay") as ParticlePlay;
            mBomAy[i].transform.position = OfflineObjInSet.BomIn;
            mBomAy[i].Visible = false;
        }
    }
    private void InitTurnChangeBom()
    {
        mTurnChangeBom = Build3(mBasePath + "Explode", "TurnChangeBom", "TurnChangeBom") as TurnChangeBom;
        mTurnChangeBom.transform.position = OfflineObjInSet.TurnChangeBomIn;
    }
    private void InitTurnBar()
    {
        GameObject[] mGobjAy = LoadPrefabAy(mBasePath + "SlotBar");
        int Count = mGobjAy.Length;
        mTurnBarAy = new OfflineBar[Count];
        for (int i = 0; i < Count; i++)
        {
            // Passes a one-based number, so the first bar gets 1. Every bar also gets a reference
            // back to this system.
            mTurnBarAy[i] = Build3(mGobjAy[i], "TurnBar", i + 1, "OfflineBar") as OfflineBar;
            mTurnBarAy[i].mSystem = this;
        }
    }
    private void InitTurnDiamond()
    {
        mTurnDiamond = Build3(mBasePath + "Diamond", "Diamond");
        mTurnDiamond.transform.position = OfflineObjInSet.DiamondPotion;
        GameObjectActive.SetActive(mTurnDiamond, false);
    }
    private void InitBinGoDiamond()
    {
        mBinGoDiamond = Build3(mBasePath + "DiamondJet", "BinGoDiamond", "ParticlePlay") as ParticlePlay;
        mBinGoDiamond.transform.position = OfflineObjInSet.BinGoDiamondPotion;
        GameObjectActive.SetActive(mBinGoDiamond, false);
    }
    private void InitCoinShow()
    {
        // One emitter per kind, named CoinShow1, CoinShow2 and so on. CoinShowPointAy must hold at
        // least mMaxCoinShowKind positions. Emission is turned off until something enables it.
        mCoinShowAy = new ParticleEmitter[GOfflineConst.mMaxCoinShowKind];
        for (int i = 0; i < GOfflineConst.mMaxCoinShowKind; i++)
        {
            string index = (i + 1).ToString();
            GameObject go = Build3(mBasePath + "CoinShow/CoinShow" + index, "CoinShow" + index);
            mCoinShowAy[i] = go.gameObject.GetComponent<ParticleEmitter>();
            mCoinShowAy[i].transform.position = OfflineObjInSet.CoinShowPointAy[i];
            mCoinShowAy[i].emit = false;
        }
    }

    private void InitCoinCountShow()
    {
        GameObject go = Build3("MachineCoinsCount/MachineCoinsCount", "CoinCountShow");
        mCoinCountShow = go.AddComponent<MachineCoinsCount>();
    }

    private void InitBackCoin()
    {
        GameObject go = Build3("BackCoin/BackCoin", "BackCoin");
        mBackCoin = go.AddComponent<BackCoin>();
    }

    private void InitAddPowerBar()
    {
        mAddPowerBar = Build3("AddPowerBar/AddPowerBar", "AddPowerBar", "Furit_ProgressBar") as Furit_ProgressBar;
        mAddPowerBar.transform.position = OfflineObjInSet.AddPowerBarPotion;
    }

    private void InitStopTargetBar()
    {
        mStopTargetBar = Build3("StopTargetBar/StopTargetBar", "StopTargetBar", "Fruit_SliderController") as Fruit_SliderController;
        mStopTargetBar.transform.position = OfflineObjInSet.StopTargetBarPotion;
        // These fields are only read when the slider's SetValue runs. Direction 2 makes the bar
        // start at value 1 and run toward 0, bouncing because of AutoSlid.
        mStopTargetBar.mMode = Fruit_SliderController.Mode.AutoSlid;
        mStopTargetBar.Direction = 2;           //往左行
    }


    private void InitCoinAnima()
    {
        mGetCoinAnima = Build3("showGetMoneyAnimation/showGetMoneyAnimation", "GetCoinAnima", "showGetMoneyAnimation") as showGetMoneyAnimation;
    }

    private void InitData()
    {
        mFPS = GameObject.Find("FPS Text").GetComponent<FPS>();
        // Starts at the highest effect level. CheckFPS can lower it to 2 and then to 1.
        mFPSLv = 3;
    }
    private void InitOther()
    {
        //777
        mTurn777 = Build3(mBasePath + "Slot777", "Turn777", "Offline777") as Offline777;
        mTurn777.mSystem = this;
        // The shared timer manager is created here and ticked from Update, so Update must not run
        // before Start has reached this line.
        mTimeEventMgr = new TimeEventMgr();

        mShake_Pic = Object.Instantiate(Resources.Load("Shake_Pic/Shake_Pic")) as GameObject;
        GameObjectActive.SetActive(mShake_Pic, false);
    }
    private void CheckAddCoin(long AddTime)
    {
        //一小時=>360 0000 0000ticks
        //一分鐘=>60s=6 0000 0000ticks
        //每分鐘加三分
        int mAdd = (int)(AddTime * 3 / 600000000);
        mNowCoinCount += mAdd;
        // The new total is written straight to the game data store.
        GameData.SetData(27, mNowCoinCount, true);
    }
    public void PlayBackAudio(int Index)
    {
        // Out-of-range indices are ignored. PlaySound and PlayTalkSound below return null for them
        // instead of playing.
        if (Index < 0) { return; }
        if (Index >= cBackIDAy.Length) { return; }
        mSoundMgr.PlayBackgroundMusic(mBox.SoundBox.mBackAy[Index]);
    }
    public AudioSource PlaySound(int Index)
    {
        if (Index < 0) { return null; }
        if (Index >= cSoundIDAy.Length) { return null; }
        return mSoundMgr.PlayAudioMusic(mBox.SoundBox.mSoundAy[Index]);
    }
    public AudioSource PlayTalkSound(int Index)
    {
        if (Index < 0) { return null; }
        if (Index >= cTalkIDAy.Length) { return null; }
        return mSoundMgr.PlayAudioMusic(mBox.SoundBox.mTalkAy[Index]);
    }
    public void CheckFPS()
    {
        //如果已經在最低就不用檢查囉
        if (mFPSLv <= 1) { return; }
        //沒有在檢查中
        if (!mIsCheckFPS)
        {
            // A check starts only when FPS falls below 30, and the timer restarts from 0 each time
            // one starts.
            if (mFPS.mValue < cFPSCheck)
            {
                mIsCheckFPS = true;
                mCheckFPSTimer = 0;
            }
            else
            {
                return;
            }
        }
        //有在檢查狀態
        mCheckFPSTimer += Time.deltaTime;
        // After 5 seconds the level drops by one and the check ends. If FPS is still low on a
        // later frame, a new 5-second check begins, so a long slowdown goes from 3 to 2 to 1.
        if (mCheckFPSTimer >= cFPSCheckTime)
        {
            mFPSLv -= 1;
            mIsCheckFPS = false;
            // Emission counts are set on every single-fire emitter and on the body fire. At levels
            // 1 and 2 they match the low-fire values used in InitBodyFire and InitSingleFire.
            int Count = mSingleFire.mFireAy.Length;
            switch (mFPSLv)
            {
                case 1:
                    for (int i = 0; i < Count; i++)
                    {
                        mSingleFire.mFireAy[i].particleEmitter.minEmission = 10;
                        mSingleFire.mFireAy[i].particleEmitter.maxEmission = 10;
                    }
                    mBodyFire.particleEmitter.minEmission = 8;
                    mBodyFire.particleEmitter.maxEmission = 8;
                    break;
                case 2:
                    for (int i = 0; i < Count; i++)
                    {
                        mSingleFire.mFireAy[i].particleEmitter.minEmission = 10;
                        mSingleFire.mFireAy[i].particleEmitter.maxEmission = 10;
                    }
                    mBodyFire.particleEmitter.minEmission = 8;
                    mBodyFire.particleEmitter.maxEmission = 8;
                    break;
                case 3:
                    for (int i = 0; i < Count; i++)
                    {
                        mSingleFire.mFireAy[i].particleEmitter.minEmission = 20;
                        mSingleFire.mFireAy[i].particleEmitter.maxEmission = 20;
                    }
                    mBodyFire.particleEmitter.minEmission = 20;
                    mBodyFire.particleEmitter.maxEmission = 20;
                    break;
            }
        }
        else
        {
            // Any frame back at 30 FPS or above cancels the pending check, so only an unbroken 5
            // seconds of low FPS lowers the level.
            if (mFPS.mValue >= cFPSCheck)
            {
                mIsCheckFPS = false;
            }
        }
    }
}
