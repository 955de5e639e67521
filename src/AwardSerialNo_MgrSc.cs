/*
 * Runs a multi-page award serial-number screen. Begin shows page one with textures for the
 * player's language. The gift list enables each gift's Next button from CheckGiftComplete.
 * Choosing a gift leads either to account entry or to the saved serial page, and confirming an
 * account stores the account and an MD5-derived serial in PlayerPrefs. Most page handlers share
 * GameData.BtnCanTouch as a touch lock: they clear it and restore it by invoking OPenBtn after 0.2
 * s from a finally block. Start must run before any handler, because it caches the panel manager,
 * gift buttons, materials and sound manager.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;

public class AwardSerialNo_MgrSc : MonoBehaviour
{	
	/// <summary>
	/// Awake runs before Start, so MisMgr is initialised before the scene lookups in Start.
	/// </summary>
	void Awake()
	{
		MisMgr.MisINIT (); // call this first
	}
	
	/// <summary>
	/// Seconds both link buttons stay locked after a click; UnLock_MouseDown releases the lock when
	/// invoked after this delay.
	/// </summary>
	private const float OpenURL_LockTime = 3; // second
	private UIPanelManager								AwardSerialNo_UIPanelMgr;
	/// <summary>
	/// Next buttons for gifts 1 to 3, indexed by gift number minus one in Set_p2_BtnStatus.
	/// </summary>
	private UIBtnChangePanel[]							Gift_ChangePanelBtnAy;
	/// <summary>
	/// Gift picked on the list (1 to 3), read later by CreateMd5_And_Save. While it is still 0, a
	/// save stores nothing because the switch there falls to default.
	/// </summary>
	int 												Now_GiftNumber_GL;
	private Material 									Material_Ball;
	private Material 									Material_Ball2;
	/// <summary>
	/// One lock shared by both link buttons, so a click on either blocks both for OpenURL_LockTime
	/// seconds.
	/// </summary>
	private bool										bOpenURL_LockMouseDown;
	private Slot_FunctionMgr_EZ							oSlot_FunctionMgr_EZ;
		
	/// <summary>
	/// Starts at -1 so the first Change_Language_Texture call with any valid number 0 to 2 always
	/// loads textures.
	/// </summary>
	private int 										NowUseing_Language_TextureNum = -1;
	// Use this for initialization
	void Start ()
	{
		SpriteText spt=(SpriteText)GameObject.Find("p3_Account_Edit_Aw")
			.transform.Find("control_text").GetComponent("SpriteText");
		spt.renderer.material.color=Color.black;
		
		bOpenURL_LockMouseDown = false;
		
		// Change_Language_Texture later swaps only the mainTexture of these loaded materials
		// instead of replacing the materials.
		Material_Ball 	= 	(Material)Resources.Load("AwardSerialNo/Material_language/Lang_1_Pic_Material");
		Material_Ball2 	= 	(Material)Resources.Load("AwardSerialNo/Material_language/Lang_2_Pic_Material");
		
		oSlot_FunctionMgr_EZ = GameObject.Find("Slot_FunctionMgr_EZ").GetComponent<Slot_FunctionMgr_EZ>();
		
		Now_GiftNumber_GL = Now_GiftNumber_GL;
		
		AwardSerialNo_UIPanelMgr 		= 	GameObject.Find(AwardSerialNo_const.GOName.UIPanelMgr_Str).GetComponent<UIPanelManager>();
		// Order fixes the mapping: slot 0 belongs to gift 1, slot 1 to gift 2 and slot 2 to gift
		// 3.
		Gift_ChangePanelBtnAy 			=	new UIBtnChangePanel[3];
		Gift_ChangePanelBtnAy[0]		=	GameObject.Find("p2_Gift1_Next_Choose_Aw").GetComponent<UIBtnChangePanel>();
		Gift_ChangePanelBtnAy[1]		=	GameObject.Find("p2_Gift2_Next_Choose_Aw").GetComponent<UIBtnChangePanel>();
		Gift_ChangePanelBtnAy[2]		=	GameObject.Find("p2_Gift3_Next_Choose_Aw").GetComponent<UIBtnChangePanel>();
	}
	
	/// <summary>
	/// Texture paths append LangNum, so LangNum 2 loads ".../Lang_1_Pic_Material_2" and
	/// ".../Lang_2_Pic_Material_2". A repeated or out-of-range number returns before the cached
	/// value changes, leaving the current textures in place.
	/// </summary>
	public void Change_Language_Texture(int LangNum)
	{
		if (LangNum == NowUseing_Language_TextureNum)
			return ;
		
		if (LangNum < 0 || LangNum > 2)
			return ;
		
		NowUseing_Language_TextureNum = LangNum;
		
		Material_Ball.mainTexture 	= 	(Texture)Resources.Load ("AwardSerialNo/Material_language/Lang_1_Pic_Material_"+LangNum);
		Material_Ball2.mainTexture 	= 	(Texture)Resources.Load ("AwardSerialNo/Material_language/Lang_2_Pic_Material_"+LangNum);
	}
	
	/// <summary>
	/// Applies the player's language textures and shows page one. It does nothing if Start found no
	/// panel manager.
	/// </summary>
	public void Begin ()
	{
		if (AwardSerialNo_UIPanelMgr != null)
		{
			int 		NowPlayerLanguage 		= 		GameData.PlayerLanguage;
			
			Change_Language_Texture (NowPlayerLanguage);
			
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page1_Init_Str); // Page1
			
			GameData.NowPage = 10;
		}
	}
	
	
	/// <summary>
	/// Invoked by name 0.2 s after a page handler, to re-enable the touches that handler disabled.
	/// </summary>
	public void OPenBtn()
	{
		GameData.BtnCanTouch=true;
	}
	
	private void Destroy_p3_PreMessage_Aw_text()
	{
		PlaySound (10);
		Destroy ( GameObject.Find ("p3_PreMessage_Aw_text") );
	}
	
	
	// --------Play sound function--------
	private void PlaySound(int index)
	{
		oSlot_FunctionMgr_EZ._PlaySoundEffect (index);
	}
	
	/// <summary>
	/// Plays sound indexes 1, 2 and 3 in that order through Slot_FunctionMgr_EZ, as the common
	/// feedback for page changes.
	/// </summary>
	private void PlayFixedSound()
	{
		PlaySound (1);
		PlaySound (2);
		PlaySound (3);
	}
	// --------Play sound function--------
	
	
	
	public void LeaveAll()
	{
		GameData.BtnCanTouch = false;
		
		GameData.sGoBackFlag = true;
		
		try
		{
			if (AwardSerialNo_UIPanelMgr != null)
			{
				GameObject ObjTemp 	= 	GameObject.Find("Slot_FunctionMgr_EZ");
				if (ObjTemp != null)
				{
					Slot_FunctionMgr_EZ 		ScriptTemp 		= 		ObjTemp.GetComponent<Slot_FunctionMgr_EZ>();
					if (ScriptTemp != null)
					{
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page0_None_Str); // Page0_None
						
						PlayFixedSound();
						
						// Clears the link lock so it does not carry over. A pending
						// UnLock_MouseDown only sets it false again.
						bOpenURL_LockMouseDown = false;
						ScriptTemp.Page0ComeIn();
					}
				}
			}
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	/// <summary>
	/// Unlike the private handlers, this does not return when BtnCanTouch is already false. It
	/// still clears the flag and schedules OPenBtn.
	/// </summary>
	public void Back_P1()
	{
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			PlayFixedSound();
			
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page1_Init_Str);
			
			GameData.NowPage = 10;
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	public void Back_P2()
	{
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			PlayFixedSound();
			
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page2_GiftList_Str);
			
			
			GameData.NowPage = 11;
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	/// <summary>
	/// Same end state as Back_P2, but the panel is brought in before the sounds play.
	/// </summary>
	public void Back_P3()
	{
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page2_GiftList_Str);
			
			PlayFixedSound();
			
			GameData.NowPage = 11;
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	/// <summary>
	/// Each time the gift list opens, all three Next buttons are set to enabled or disabled again
	/// from CheckGiftComplete.
	/// </summary>
	private void Set_p2_BtnStatus_And_Text()
	{
		if (!GameData.BtnCanTouch) return;
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			PlayFixedSound();
					
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page2_GiftList_Str);
			// A byte from 1 to 3 matches CheckGiftComplete's byte cases, and i-1 gives the array
			// slot.
			for (byte i=1;i<=3;i++)
			{
				Set_p2_BtnStatus(i);
			}
			
			GameData.NowPage = 11;

		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	private void Set_p2_BtnStatus(byte i)
	{
		if (CheckGiftComplete(i))
		{
			Gift_ChangePanelBtnAy[i-1].SetControlState(UIButton.CONTROL_STATE.NORMAL);
		}
		else
		{
			Gift_ChangePanelBtnAy[i-1].SetControlState(UIButton.CONTROL_STATE.DISABLED);
		}
	}
	
	
	
	/// <summary>
	/// The gift number is stored before Jump_Page_OnP2, so the field keeps it even if that call
	/// returns early because touches are locked.
	/// </summary>
	private void G1_Next_Choose()
	{
		PlayFixedSound();
		Now_GiftNumber_GL = 1;
		Jump_Page_OnP2(Now_GiftNumber_GL);
	}
	
	private void G2_Next_Choose()
	{
		PlayFixedSound();
		Now_GiftNumber_GL = 2;
		Jump_Page_OnP2(Now_GiftNumber_GL);
	}
	
	private void G3_Next_Choose()
	{
		PlayFixedSound();
		Now_GiftNumber_GL = 3;
		Jump_Page_OnP2(Now_GiftNumber_GL);
	}
	
	private void Back_Page2_GiftList_Aw()
	{
		if (!GameData.BtnCanTouch) return;
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			PlayFixedSound();
					
			AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page2_GiftList_Str);
			
			GameData.NowPage = 11;
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	/// <summary>
	/// Accepts accounts of 4 to 16 characters inclusive. For example, "abc" (3) plays sound 7 and
	/// returns, staying on the page. A return inside the try still runs the finally, so OPenBtn is
	/// scheduled either way.
	/// </summary>
	private void CreateMd5_And_Save()
	{
		if (!GameData.BtnCanTouch) return;
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try{
			
			UITextField			oTextFieldTemp 		= 	GameObject.Find("p3_Account_Edit_Aw").GetComponent<UITextField>();
			
			if (oTextFieldTemp == null)
				return ;
			
			if (oTextFieldTemp.text.Length < 4 || oTextFieldTemp.text.Length > 16)
			{
				PlaySound (7);
				return ;
			}
			
			PlayFixedSound();
			
			// Returns null when the gift number is outside 1 to 3, but the default case below then
			// stores nothing.
			string		Md5Str 		= 		Award_Md5Sum_p4(oTextFieldTemp.text, Now_GiftNumber_GL, AwardSerialNo_const.SerialNo_Length);
			
			switch (Now_GiftNumber_GL)
			{
				case 1:
					// A flag of 1 makes Jump_Page_OnP2 go straight to the serial page the next
					// time this gift is chosen.
					PlayerPrefs.SetInt(AwardSerialNo_const.Key.bGift1_EnterAccount, 1);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift1_Account, oTextFieldTemp.text);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift1_SerialNo, Md5Str);
					
					GameData.NowPage = 13;
					AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4
					
					Set_p4_SerialNoPage_Aw (Now_GiftNumber_GL);
					break;
				case 2:
					PlayerPrefs.SetInt(AwardSerialNo_const.Key.bGift2_EnterAccount, 1);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift2_Account, oTextFieldTemp.text);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift2_SerialNo, Md5Str);
					
					GameData.NowPage = 13;					
					AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4

					Set_p4_SerialNoPage_Aw (Now_GiftNumber_GL);
					break;
				case 3:
					PlayerPrefs.SetInt(AwardSerialNo_const.Key.bGift3_EnterAccount, 1);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift3_Account, oTextFieldTemp.text);
					PlayerPrefs.SetString(AwardSerialNo_const.Key.Gift3_SerialNo, Md5Str);
					
					GameData.NowPage = 13;
					AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4

					Set_p4_SerialNoPage_Aw (Now_GiftNumber_GL);
					break;
				default:
					break;
			}
			
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}

	private void UnLock_MouseDown()
	{
		bOpenURL_LockMouseDown = false;
	}
	
	// fb_link btn click
	private void Fb_Link_fun()
	{
		if (bOpenURL_LockMouseDown)
			return ;
		bOpenURL_LockMouseDown = true;
		
		PlaySound (1);
		Invoke("UnLock_MouseDown",OpenURL_LockTime);
		Invoke("Fb_Link_fun_invoke",0.2f);
	}
	
	private void Fb_Link_fun_invoke()
	{
		Application.OpenURL(AwardSerialNo_const.Code_and_URL.Fb_URL);
	}
	
	private void Offical_Link_fun()
	{
		if (bOpenURL_LockMouseDown)
			return ;
		bOpenURL_LockMouseDown = true;
		
		PlaySound (1);
		Invoke("UnLock_MouseDown",OpenURL_LockTime);
		Invoke("Offical_Link_fun_invoke",0.2f);
	}
	
	private void Offical_Link_fun_invoke()
	{
		// Picks the URL by the device's system language, not GameData.PlayerLanguage. Every
		// language other than Chinese, Japanese and Korean gets the English URL.
		switch (Application.systemLanguage)
		{
		case SystemLanguage.Chinese :
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.Offical_URL);
			break;
		case SystemLanguage.Japanese :
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.Jp_Offical_URL);
			break;
		case SystemLanguage.Korean :
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.Kr_Offical_URL);
			break;
		default :
			Application.OpenURL(AwardSerialNo_const.Code_and_URL.En_Offical_URL);
			break;
		}
	}
	
	

	
	
	/// <summary>
	/// Reads each gift's entered flag with a default of -1. A gift never saved (-1) or saved as 0
	/// goes to account entry (NowPage 12), while a positive flag shows the stored serial page
	/// (NowPage 13). A gift number outside 1 to 3 only locks and unlocks touches.
	/// </summary>
	private void Jump_Page_OnP2(int tp_GiftNumber)
	{
		// Checked before touches are locked, so an early return here leaves BtnCanTouch unchanged.
		if (AwardSerialNo_UIPanelMgr == null)
			return ;
		
		if (!GameData.BtnCanTouch) return;
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag = true;
		try
		{
			switch (tp_GiftNumber)
			{
				case 1:
					int		bEnteredFlag		=	PlayerPrefs.GetInt(AwardSerialNo_const.Key.bGift1_EnterAccount, -1);
					if (bEnteredFlag <= 0)
					{
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page3_Enter_Acc_Str) ; // UI TO Page3
						GameData.NowPage = 12;
					}
					else
					{
						GameData.NowPage = 13;
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4
						Set_p4_SerialNoPage_Aw (tp_GiftNumber);
					}
					break;
				case 2:
					bEnteredFlag		=	PlayerPrefs.GetInt(AwardSerialNo_const.Key.bGift2_EnterAccount, -1);
					if (bEnteredFlag <= 0)
					{
						GameData.NowPage = 12;
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page3_Enter_Acc_Str) ; // UI TO Page3
					}
					else
					{
						GameData.NowPage = 13;
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4
						Set_p4_SerialNoPage_Aw (tp_GiftNumber);
					}
					break;
				case 3:
					bEnteredFlag		=	PlayerPrefs.GetInt(AwardSerialNo_const.Key.bGift3_EnterAccount, -1);
					if (bEnteredFlag <= 0)
					{
						GameData.NowPage = 12;
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page3_Enter_Acc_Str) ; // UI TO Page3
					}
					else
					{
						GameData.NowPage = 13;
						AwardSerialNo_UIPanelMgr.BringIn(AwardSerialNo_const.GOName.Page4_SerialNo_Str); // UI TO Page4
						Set_p4_SerialNoPage_Aw (tp_GiftNumber);
					}
					break;
			}
			
		}
		finally
		{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	

	
	/// <summary>
	/// Puts the account in DataText_Aw_1. For languages 0 and 1, the title and code go to the _2_3
	/// and _3_3 objects and the _2 and _3 objects are blanked; language 2 does the reverse. A gift
	/// with nothing stored shows "None", the PlayerPrefs default.
	/// </summary>
	private void Set_p4_SerialNoPage_Aw(int tp_GiftNum)
	{
		if (tp_GiftNum < 1 || tp_GiftNum > 3)
			return ;
		
		int 		NowPlayerLanguage 		= 		GameData.PlayerLanguage;
		if (NowPlayerLanguage < 0 || NowPlayerLanguage > 2)
			return ;
		
		string		AccountStr		= 		string.Empty;
		// Indexed by gift number minus one, so SerialNoAccountStr needs at least three entries.
		string		Title_Account2	=		AwardSerialNo_const.StringS.SerialNoAccountStr [tp_GiftNum - 1];
		
		string 		Code 			=		string.Empty;
		
		switch (tp_GiftNum)
		{
			case 1:
				AccountStr 	= 	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift1_Account,  "None"); // Default "None";
				Code		=	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift1_SerialNo, "None");
				break;
			case 2:
				AccountStr 	= 	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift2_Account,  "None");
				Code		=	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift2_SerialNo, "None");
				break;
			case 3:
				AccountStr 	= 	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift3_Account,  "None");
				Code		=	PlayerPrefs.GetString(AwardSerialNo_const.Key.Gift3_SerialNo, "None");
				break;
			default:
				break;
		}
				
		SpriteText 			 	oText 		= null;
		oText 		   				= 	GameObject.Find ("DataText_Aw_1").GetComponent<SpriteText>();
		
		oText.Text 		   			= 	AccountStr;

		switch (NowPlayerLanguage)
		{
			case 0:
				oText 		   			= 	GameObject.Find ("DataText_Aw_2_3").GetComponent<SpriteText>();
				oText.Text 			   	= 	Title_Account2;
				
				oText 		   			= 	GameObject.Find ("DataText_Aw_3_3").GetComponent<SpriteText>();
				oText.Text 			   	= 	Code;
				
				
				oText				   	= 	GameObject.Find ("DataText_Aw_2").GetComponent<SpriteText>();
				oText.Text			   	= 	string.Empty;
				oText				   	= 	GameObject.Find ("DataText_Aw_3").GetComponent<SpriteText>();
				oText.Text			   	= 	string.Empty;
				break;
			case 1:
				oText 		   			= 	GameObject.Find ("DataText_Aw_2_3").GetComponent<SpriteText>();
				oText.Text 			   	= 	Title_Account2;
				
				oText 		   			= 	GameObject.Find ("DataText_Aw_3_3").GetComponent<SpriteText>();
				oText.Text			   	= 	Code;

				
				oText				   	= 	GameObject.Find ("DataText_Aw_2").GetComponent<SpriteText>();
				oText.Text			   	= 	string.Empty;
				oText				   	= 	GameObject.Find ("DataText_Aw_3").GetComponent<SpriteText>();
				oText.Text			   	= 	string.Empty;
				break;
			case 2:
				oText 		   			= 	GameObject.Find ("DataText_Aw_2").GetComponent<SpriteText>();
				oText.Text 			   	= 	Title_Account2;
				
				oText 		   			= 	GameObject.Find ("DataText_Aw_3").GetComponent<SpriteText>();
				oText.Text			   	= 	Code;

				
				oText				   	= 	GameObject.Find ("DataText_Aw_2_3").GetComponent<SpriteText>();
				oText.Text			   	= 	"";
				oText				   	= 	GameObject.Find ("DataText_Aw_3_3").GetComponent<SpriteText>();
				oText.Text			   	= 	"";
				break;
		}
		
		PackedSprite			oPSp 		= 	GameObject.Find ("p4_MessageArea_Aw_text").GetComponent<PackedSprite>();
		// Animation index is the gift number minus one, so gift 3 plays animation 2.
		oPSp.DoAnim (tp_GiftNum-1);
	}
	
	/// <summary>
	/// Hashes the gift's code, the lowercased account and a fixed suffix as UTF-8 with MD5.
	/// Lowercasing makes "Abc1" and "abc1" give the same serial. Returns the first
	/// ReturnCode_Length hex characters, or null when the gift number is outside 1 to 3.
	/// </summary>
	private string Award_Md5Sum_p4(string AccountStr, int tp_GiftNumber, int ReturnCode_Length)
	{
		if (tp_GiftNumber > 3 || tp_GiftNumber <= 0)
		{
			return null;
		}
		
		string		GiftCode		=	AwardSerialNo_const.Code_and_URL.GiftCode [tp_GiftNumber - 1];
		
		string 		strTemp 		=	GiftCode + AccountStr.ToLower () + AwardSerialNo_const.Code_and_URL.Md5_LastCode;
		UTF8Encoding	oUTF8Temp		= 	new UTF8Encoding();
		byte[]			Bys				=	oUTF8Temp.GetBytes(strTemp);
		MD5CryptoServiceProvider oMD5Temp = 	new MD5CryptoServiceProvider();
		byte[] 			OutPutDataByte 	= 	oMD5Temp.ComputeHash (Bys);
		
		
		string 			OutPutString 	= 	"";
		for (int i=0;i < OutPutDataByte.Length;i++)
		{
			// Convert.ToString with base 16 drops the leading zero, so byte 10 gives "a". Padding
			// makes it "0a", so every byte takes exactly two characters.
			OutPutString += Convert.ToString(OutPutDataByte[i],16).PadLeft(2,'0');
		}
		
		// After the loop the string is already 32 characters long (16 bytes, two each), so this
		// pad leaves it unchanged.
		string			ReturnCode 		= 	OutPutString.PadLeft(32, '0');
		
		// Substring throws if ReturnCode_Length is negative or above 32. The caller's finally
		// still restores touches.
		ReturnCode 	= 	ReturnCode.Substring(0, ReturnCode_Length);
		
	    return ReturnCode;
	}	
	
	
	
	/// <summary>
	/// Gift 1 is always available. Gift 2 needs GameData.GetData(2) to be at least 1000, and gift 3
	/// needs GameData.GetData(2023) to be at least 1. Any other kind returns false.
	/// </summary>
	private bool CheckGiftComplete(byte kind)
	{
		switch (kind)
		{
		case 1:
			return true;
		case 2:
			if (GameData.GetData(2) >= 1000)
			{
				return true;
			}
			else
			{
				return false;
			}
		case 3:
			if (GameData.GetData(2023) >= 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		default:
			return false;
		}
	}
	
	/// <summary>
	/// Replaces {0}, {1} and so on with the args in order, so ("{0} of {1}", "a", "b") gives "a of
	/// b". The passes run one after another, so a "{1}" inside args[0] is also replaced by args[1].
	/// </summary>
	private string ReplaceStr(string TargetStr, params string[] args)
	{
		if (args.Length <= 0)
			return TargetStr;
		
		for (int i=0;i<args.Length;i++)
		{
			TargetStr = TargetStr.Replace ("{"+i+"}", args[i]);
		}
		
		return TargetStr;
	}
	
}
