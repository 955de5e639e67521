/*
 * Shows the player's coin balance and a countdown in seconds as rows of digit sprites, and turns a
 * tap on the coin area into opening the store. Start wires child sprites and scene objects, picks
 * one of two get-money pictures by ad-money mode, draws the balance and subscribes ShowMoney and
 * ShowTime to the money and timer events, which OnDestroy removes. A tap calls GoToStore, which
 * either shows Tapjoy offers or hides the slot machine scenery and, after short Invoke delays,
 * restores this object's scale and opens the store through ShowStore.
 */
using UnityEngine;
using System;

public class MachineCoinsCount : MonoBehaviour
{
	public PackedSprite mGetMoneyPic;
	private PackedSprite mCoinsCountPic;
	private UIButton mCoinsBtn;
	private string sCoinsCountPic = "CoinsCountPic";
	private string sMoneyX = "MoneyX";
	private string sSecondNum = "SecondNum";
	private string sCoinsBtn = "MachineCoinsCountBtn";
	private string sGetMoneyPic = "GetMoneyPic";
	
	private BoxCollider mCoinsBtnCollider;
	
	/// <summary>
	/// Balances up to this value, unless already past the last count frame, show the get-money
	/// picture while the store is open.
	/// </summary>
	public int mShowGetCoinPicMIn = 50;
	
	/// <summary>
	/// Cleared while a ShowStore call is pending, so repeated taps within the 0.2 s delay schedule
	/// it only once; ShowStore sets it back.
	/// </summary>
	private bool mCanOpenStore = true;
	private UIPanelManager mMissionUIMgr;
	private GameObject[] mGameObjectAy;
	private GameObject mStoreMenuUIPanelManager;

	// Use this for initialization
	void Start ()
	{
		mCoinsCountPic = transform.FindChild(sCoinsCountPic).GetComponent<PackedSprite>();
		mCoinsBtn = transform.FindChild(sCoinsBtn).GetComponent<UIButton>();
		// Indices used below: 0 CoinCountShow, 1 MenuMissionBtn, 2 the slot machine, 3 and 4 the
		// fire objects, 5 and 6 the two get-money pictures.
		mGameObjectAy = new GameObject[]{GameObject.Find("CoinCountShow"),
										 GameObject.Find("MenuMissionBtn"), 
										 GameObject.Find("OfflineSlotMachine"),
                                         GameObject.Find("BodyFire"),
                                         GameObject.Find("SingleFire"),
										 transform.FindChild("GetMoneyPic").gameObject, 
										 transform.FindChild("GetCoinsMoney_ee").gameObject};
		// The ad-money flag keeps index 5 or 6 and deactivates the other; ShowStore opens store
		// page 0 or 3 on the same flag.
		if(!GSystemData.sAdMoneyMode)
		{
			GameObjectActive.SetActive(mGameObjectAy[5], false);
			mGetMoneyPic = mGameObjectAy[6].GetComponent<PackedSprite>();
		}
		else
		{
			GameObjectActive.SetActive(mGameObjectAy[6], false);
			mGetMoneyPic = mGameObjectAy[5].GetComponent<PackedSprite>();
		}
		mCoinsCountPic.defaultAnim = 0;
		// Alpha 0 makes the button's material invisible, so the tap area is given by its
		// BoxCollider alone.
		mCoinsBtn.renderer.material.color = new Color(255, 255, 255, 0);
		mCoinsBtn.scriptWithMethodToInvoke = this;
		mCoinsBtn.methodToInvoke = "GoToStore";
		// Clamped to 0..9999; zCoinsCount picks the count picture's frame, one per ten coins, e.g.
		// 35 coins gives frame 3.
		int zCoins = GameData.Gmoney;
		if(zCoins <= 0)
		{
			zCoins = 0;
		}
		else if(zCoins > 9999)
		{
			zCoins = 9999;
		}
		int zCoinsCount = zCoins / 10;
		// Reversed because SetPicNumber reads from the string's end, so the first digit sprite
		// gets the leading digit: 35 becomes "53", and sprites 1 and 2 show 3 and 5.
		string zValue = SetValueUpSide_Down(zCoins).ToString();
		mCoinsBtnCollider = (BoxCollider)mCoinsBtn.GetComponent("BoxCollider");
		SetPicNumber(sMoneyX, zValue, false, true);
		GameObjectActive.SetActive(mGetMoneyPic, false);
		mCoinsBtnCollider.size = new Vector3(150,150,0);
		// Unlike ShowMoney, Start hides the count picture for any low balance with the store open,
		// not only at zero.
		if(zCoinsCount >= mCoinsCountPic.animations.Length)
		{
			mCoinsCountPic.DoAnim(mCoinsCountPic.animations.Length-1);
		}
		else if(zCoins <= mShowGetCoinPicMIn)
		{
            if (GSystemData.sOpenStore)
            {
                mCoinsCountPic.Hide(true);
                GameObjectActive.SetActive(mGetMoneyPic, true);
                mCoinsBtnCollider.size = new Vector3(800, 150, 0);
                mGetMoneyPic.DoAnim(0);
            }
            else
            {
                mCoinsCountPic.DoAnim(zCoinsCount);
            }
		}
		else
		{
			mCoinsCountPic.DoAnim(zCoinsCount);
		}

		GameDataEventManger.GmoneyChange += ShowMoney;
		AddmoneyTimer.OnshowTime += ShowTime;
		
		// Called after subscribing, so if it raises GmoneyChange, ShowMoney handles it.
		GameDataEventManger.DataChange(MenuObjNameConst.eRecord.Gmoney);
		mMissionUIMgr = GameObject.Find("OfflineMissionMenu").GetComponent<UIPanelManager>();
		mStoreMenuUIPanelManager = GameObject.Find("StoreMenuUIPanelManager");
		// Otherwise loaded from Resources and given the name GameObject.Find looks for, so later
		// instances reuse it instead of creating another.
		if(mStoreMenuUIPanelManager == null)
		{
			mStoreMenuUIPanelManager = Instantiate(Resources.Load("menu/StoreMenuUIPanelManager/StoreMenuUIPanelManager")) as GameObject;
			mStoreMenuUIPanelManager.name = "StoreMenuUIPanelManager";
			mStoreMenuUIPanelManager.AddComponent<MStoreMenuUIPanelManager>();
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Restores the count picture, hides the get-money picture and resets the collider, then
	/// applies Start's frame rules, except that with the store open the count picture is hidden
	/// only at exactly 0 coins.
	/// </summary>
	public void ShowMoney()
	{
		int zCoins = GameData.Gmoney;
		if(zCoins <= 0)
		{
			zCoins = 0;
		}
		else if(zCoins > 9999)
		{
			zCoins = 9999;
		}

		int zCoinsCount = zCoins / 10;
		mCoinsCountPic.Hide(false);
		GameObjectActive.SetActive(mGetMoneyPic, false);
		mCoinsBtnCollider.size = new Vector3(150,150,0);
		if(zCoinsCount >= mCoinsCountPic.animations.Length)
		{
			mCoinsCountPic.DoAnim(mCoinsCountPic.animations.Length-1);
		}
		else if(zCoins <= mShowGetCoinPicMIn)
		{
            if (GSystemData.sOpenStore)
            {
                GameObjectActive.SetActive(mGetMoneyPic, true);
                mCoinsBtnCollider.size = new Vector3(800, 150, 0);
                if (zCoins == 0)
                {
                    mGetMoneyPic.DoAnim(0);

                    mCoinsCountPic.Hide(true);
                }
                else
                    mCoinsCountPic.DoAnim(zCoinsCount);
            }
            else
            {
                mCoinsCountPic.DoAnim(zCoinsCount);
            }
		}
		else
		{
			mCoinsCountPic.DoAnim(zCoinsCount);
		}
		string zValue = SetValueUpSide_Down(zCoins).ToString();
		SetPicNumber(sMoneyX, zValue, false, true);
	}
	
	/// <summary>
	/// Whole seconds, truncated by the cast (12.8 s shows 12) and clamped to 0..9999.
	/// </summary>
	public void ShowTime(TimeSpan mLastTime)
	{
		int zTime = (int)mLastTime.TotalSeconds;
		if(zTime <= 0)
		{
			zTime = 0;
		}
		else if(zTime >= 9999)
		{
			zTime = 9999;
		}
		string zValue = SetValueUpSide_Down(zTime).ToString();
		SetPicNumber(sSecondNum, zValue,false, true);
	}
	
	/// <summary>
	/// Writes ValueString's digits to the named object's PackedSprite children in child order,
	/// sprite x taking the x-th character from the end; sprites past the string's length get 0 and
	/// are hidden when IsOverValueHide is set. IsDefault sets defaultAnim instead of playing the
	/// frame.
	/// </summary>
	private void SetPicNumber(string ParentName, string ValueString, bool IsDefault, bool IsOverValueHide)
	{
        if (ValueString == string.Empty)
        {
            return;
        }
		PackedSprite[] zPicGameObject = GameObject.Find(ParentName).GetComponentsInChildren<PackedSprite>();
		int zMoney = int.Parse(ValueString);
		if(zMoney <= 0)
		{
			foreach(PackedSprite pic in zPicGameObject)
			{
				if(IsDefault)
				{
					pic.defaultAnim = 0;
				}
				else
				{
					pic.DoAnim(0);
				}
			}
		}
		int picLenth = zPicGameObject.Length;
		for(int x = 1; x <= picLenth;x++)
		{
			zPicGameObject[x-1].Hide(false);
			string zValueString = ValueString;
			int zChooseNumber = 0;
			if(x > zValueString.Length)
			{
				zChooseNumber = 0;
				if(IsOverValueHide)
					zPicGameObject[x-1].Hide(true);
				else
					zPicGameObject[x-1].Hide(false);
			}
			else
			{
				zChooseNumber = int.Parse(zValueString.Substring(zValueString.Length - x,1));
			}
			if(IsDefault)
			{
				zPicGameObject[x-1].defaultAnim = zChooseNumber;
			}
			else
			{
				zPicGameObject[x-1].DoAnim(zChooseNumber);
			}
		}

	}
	
	/// <summary>
	/// Returns the decimal digits in reverse order, e.g. 120 gives "021".
	/// </summary>
	private string SetValueUpSide_Down(int mValue)
	{
		string zValue = mValue.ToString();
		char[] zChar = new char[zValue.Length];
		for(int i = 0; i < zValue.Length; i++)
		{
			zChar[i] = zValue[zValue.Length - 1 - i];
		}
		return new string(zChar);
	}
	
	void OnDestroy()
	{
		GameDataEventManger.GmoneyChange -= ShowMoney;
		AddmoneyTimer.OnshowTime -= ShowTime;
	}
	
	/// <summary>
	/// Tapjoy offers take precedence over the in-game store; with neither flag set a tap does
	/// nothing.
	/// </summary>
	private void GoToStore()
	{
		if(GSystemData.sGoldToTapjoy)
		{
			TapjoyMyManager.showOffers();
		}
		else if(GSystemData.sOpenStore)
		{
			mGameObjectAy[2].GetComponent<OfflineMachine>().Visible = false;
			mGameObjectAy[3].SetActiveRecursively(false);
			mGameObjectAy[4].SetActiveRecursively(false);
			// Brought back to its usual 0.8511931 scale by ResumeCoinCountShow 0.1 s later.
			transform.localScale = new Vector3(1,1,1);
			Invoke("ResumeCoinCountShow",0.1f);
			if(mCanOpenStore)
			{
				mCanOpenStore = false;
				Invoke("ShowStore", (0.2f));
				mGameObjectAy[0].transform.localPosition = new Vector3(3279.322f, 951.599f, 821.4246f);
				mGameObjectAy[1].transform.localPosition = new Vector3(2708.223f, 963.6939f, 879.7279f);
			}
		}
	}
	
	/// <summary>
	/// Runs the mission menu's BeforeGotoStore step and switches its panels, loads store resources
	/// for the player language, then opens page 0 with initBuyPage_1 or, in ad-money mode, page 3
	/// with initBuyPage_4, and allows the next open.
	/// </summary>
	private void ShowStore()
	{
		mMissionUIMgr.GetComponent<OfflineMissionMenu>().mOfflineMissionMenuFu.BeforeGotoStore();
		mMissionUIMgr.BringIn(0);
		mMissionUIMgr.Dismiss();
		mMissionUIMgr.BringIn(4);
		UIPanelManager zStoreMenuUIPanelManager = mStoreMenuUIPanelManager.GetComponent<UIPanelManager>();
		MStoreMenuUIPanelManager zStoreMenuUIPanelMgrScript = mStoreMenuUIPanelManager.GetComponent<MStoreMenuUIPanelManager>();
		zStoreMenuUIPanelMgrScript.ResourceChoice(GameData.PlayerLanguage);
		if(!GSystemData.sAdMoneyMode)
		{
			zStoreMenuUIPanelManager.BringIn(0);
			zStoreMenuUIPanelMgrScript.initBuyPage_1();
		}
		else
		{
			zStoreMenuUIPanelManager.BringIn(3);
			zStoreMenuUIPanelMgrScript.initBuyPage_4();
		}
		GameData.NowPage = eMenu.StoreMenuPage1;
		mCanOpenStore = true;
	}
	
	private void ResumeCoinCountShow()
	{
		transform.localScale = new Vector3(0.8511931f,0.8511931f,0.8511931f);
	}
}
