/*
 * Holds the fixed settings for the gift award serial-number screens: counts that size the text
 * tables, link and gift-code strings, per-language text tables, page object names and PlayerPrefs
 * key names. GiftTotalNum and LanguageTotalNum set the array dimensions in StringS, so changing
 * either one resizes those tables.
 */
using UnityEngine;

public static class AwardSerialNo_const
{
	#region Fixed value
	public const int 		GiftTotalNum			= 	3;	
	public const int 		LanguageTotalNum		=	3;		// 0 ~ (const - 1)
	/// <summary>
	/// A serial number is a fixed 12 characters long.
	/// </summary>
	public const int 		SerialNo_Length			=	12;
	#endregion
	
	#region Critical Code and urls

	/// <summary>
	/// These fields are static rather than const, so they are read at run time and can be
	/// reassigned.
	/// </summary>
	public static class Code_and_URL
	{
		public static string 	Fb_URL					= 	"http://www.facebook.com/ExampleSlotPage";	// official fb page
		public static string 	Twitter_URL 			= 	"http://bit.ly/exampleTw"; // official Twitter
		public static string 	Offical_URL				= 	"http://dc.slots.example/";			// Official website
		public static string 	Android_HD_URL			= 	"http://bit.ly/exampleHd";
		public static string 	Android_URL				= 	"http://bit.ly/exampleAn";
		public static string 	En_Offical_URL			= 	"http://dc.slots.example/en/";
		public static string 	Jp_Offical_URL			= 	"http://dc.slots.example/jp/";
		public static string 	Kr_Offical_URL			= 	"http://dc.slots.example/kr/";

		public static string	Md5_LastCode				= 	"YOUR_MD5_SALT";	// MD5 Code ..
		
		/// <summary>
		/// Its size is a literal 3, not GiftTotalNum, so it does not follow changes to the gift
		/// count.
		/// </summary>
		public static string[]	GiftCode				=	new string[3]						// GiftCode (Source)
		{
			"Slot8888",
			"SlotLoader",
			"SlotLuckItem"
		};
	}
	#endregion
	
	#region Related StringS
	/// <summary>
	/// The per-language tables have LanguageTotalNum as their first index and start with null
	/// elements until something assigns them. SerialNoAccountStr is sized by GiftTotalNum but lists
	/// three values, so changing the count will not compile until the list matches.
	/// </summary>
	public static class StringS
	{
		#region StringS
		
		// 		Page2
		public static string[,,] 	GiftCondition_TextStr	=	new string[LanguageTotalNum,GiftTotalNum,2];
		
		// GiftArea Name
		public static string[,]		GiftName	=	new string[LanguageTotalNum,GiftTotalNum];
		
		// Condition Name
		public static string[,]		ConditionName	=	new string[LanguageTotalNum,GiftTotalNum];
		
		// Send Gift Page 3
		public static string[]		EnterAccountHint=	new string[LanguageTotalNum];
		
		// Send Gift Page 4
		public static string[]		SerialNoAccountStr	=	new string[GiftTotalNum] // works for all language
		{
			"DC000001",
			"DC000002",
			"DC000003"
		};
		
		/// <summary>
		/// Holds eight text slots per language.
		/// </summary>
		public static string[,]		SerialNo_Page 	= 	new string[LanguageTotalNum, 8];
		#endregion
	}
	#endregion
	
	#region Objects Name

	// UIPanelManager UIPanel
	public static class GOName
	{
		/// <summary>
		/// Names the manager and the five pages, Page0 to Page4.
		/// </summary>
		public const string			UIPanelMgr_Str		=	"AwardSerialNo_UIPanelMgr";
		public const string			Page0_None_Str		=	"Page0_None_Aw";
		public const string			Page1_Init_Str		=	"Page1_Init_Aw";
		public const string			Page2_GiftList_Str	=	"Page2_GiftList_Aw";
		public const string			Page3_Enter_Acc_Str	=	"Page3_Enter_Account_Aw";
		public const string			Page4_SerialNo_Str	=	"Page4_SerialNo_Aw";
	}
	#endregion
	
	#region PlayerPrefs Keys
	
	/// <summary>
	/// Each gift has three keys: an entered-account flag, the account and the serial number.
	/// </summary>
	public static class Key
	{
		public const string bGift1_EnterAccount 			= 	"bGift1_EnterAccount_Key";
		public const string Gift1_Account					=	"Gift1_Account_Key";
		public const string Gift1_SerialNo					=	"Gift1_SerialNo_Key";
		
		public const string bGift2_EnterAccount 			= 	"bGift2_EnterAccount_Key";
		public const string Gift2_Account					=	"Gift2_Account_Key";
		public const string Gift2_SerialNo					=	"Gift2_SerialNo_Key";
		
		public const string bGift3_EnterAccount 			= 	"bGift3_EnterAccount_Key";
		public const string Gift3_Account					=	"Gift3_Account_Key";
		public const string Gift3_SerialNo					=	"Gift3_SerialNo_Key";
	}
		
	#endregion
}
