/*
 * Walks the award-serial pages: the helper opens them from the menu and stops on the account page,
 * then the tests type an account and send CreateMd5_And_Save. An accepted account's serial is the
 * first 12 hex digits of an MD5. It is kept in PlayerPrefs under the Gift1 key and shown on page
 * 4. A refused account leaves the key empty and stays on page 3. A saved serial survives a restart
 * and takes later visits straight to page 4.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

public class SerialTests : GameTest
{
	const string Key = AwardSerialNo_const.Key.Gift1_SerialNo;

	/// <summary>
	/// Opens the serial pages from page 0 of the menu and moves through page 1 and the gift list
	/// onto the first gift's account page. The 0.3 s waits let each panel change settle before the
	/// next message is sent. The caller checks which panel is current.
	/// </summary>
	UIPanelManager ToAccountPage()
	{
		ToMenuOnPage0();
		// Data slot 32 is set without saving, before the serial feature starts.
		GameData.SetData(32, 2, false);
		Game.Send("Slot_FunctionMgr_EZ", "BeginAwardSerialNo_invoke");
		UIPanelManager panels = Live<UIPanelManager>(AwardSerialNo_const.GOName.UIPanelMgr_Str);
		Assert.Equal(AwardSerialNo_const.GOName.Page1_Init_Str, panels.CurrentPanel);
		Game.Send("AwardSerialNo_Mgr", "Set_p2_BtnStatus_And_Text");
		Assert.Equal(AwardSerialNo_const.GOName.Page2_GiftList_Str, panels.CurrentPanel);
		// The second gift's button is enabled exactly when data slot 2 is at least 1000.
		Assert.Equal(GameData.GetData(2) >= 1000, GameObject.Find("p2_Gift2_Next_Choose_Aw").GetComponent<UIBtnChangePanel>().controlIsEnabled);
		Game.Wait(0.3f);
		Game.Send("AwardSerialNo_Mgr", "G1_Next_Choose");
		Game.Wait(0.3f);
		return panels;
	}

	/// <summary>
	/// Reads the serial text on page 4.
	/// </summary>
	static string Shown()
	{
		return GameObject.Find("DataText_Aw_3").GetComponent<SpriteText>().Text;
	}

	[Fact]
	public void AccountGivesTheMd5SerialSavedAndShownOnPage4()
	{
		UIPanelManager panels = ToAccountPage();
		Assert.Equal(AwardSerialNo_const.GOName.Page3_Enter_Acc_Str, panels.CurrentPanel);
		Game.Type("p3_Account_Edit_Aw", "PlayerOne");
		Game.Send("AwardSerialNo_Mgr", "CreateMd5_And_Save");
		// The expected serial is built from "Slot8888" and the lower-cased account, so "PlayerOne"
		// becomes "Slot8888playerone", followed by Md5_LastCode. Its UTF-8 bytes are hashed, and
		// the hash is written as lower-case hex with the dashes taken out.
		string md5 = BitConverter.ToString(MD5.HashData(Encoding.UTF8.GetBytes("Slot8888playerone" + AwardSerialNo_const.Code_and_URL.Md5_LastCode))).Replace("-", "").ToLower();
		// Only the first 12 hex characters are saved.
		Assert.Equal(md5.Substring(0, 12), PlayerPrefs.GetString(Key));
		Assert.Equal(AwardSerialNo_const.GOName.Page4_SerialNo_Str, panels.CurrentPanel);
		Assert.Equal(eMenu.SerialNoPage3, GameData.NowPage);
		Assert.Equal("PlayerOne", GameObject.Find("DataText_Aw_1").GetComponent<SpriteText>().Text);
		Assert.Equal(md5.Substring(0, 12), Shown());
		NoScriptErrors();
	}

	[Fact]
	public void TooShortOrLongAccountIsRefusedAndASavedSerialIsShownAgain()
	{
		UIPanelManager panels = ToAccountPage();
		// Three characters ("abc") and seventeen characters are each refused. The page stays on 3
		// and nothing is saved.
		foreach (string account in new[] { "abc", "abcdefghijklmnopq" })
		{
			Game.Type("p3_Account_Edit_Aw", account);
			Game.Send("AwardSerialNo_Mgr", "CreateMd5_And_Save");
			Game.Wait(0.3f);
			Assert.Equal(AwardSerialNo_const.GOName.Page3_Enter_Acc_Str, panels.CurrentPanel);
			Assert.Equal("", PlayerPrefs.GetString(Key, ""));
		}
		// Four characters is accepted, and the saved serial has SerialNo_Length characters.
		Game.Type("p3_Account_Edit_Aw", "abcd");
		Game.Send("AwardSerialNo_Mgr", "CreateMd5_And_Save");
		string serial = PlayerPrefs.GetString(Key);
		Assert.Equal(AwardSerialNo_const.SerialNo_Length, serial.Length);

		// the back key: page 4 -> gift list -> first page -> out
		Game.Wait(0.5f);
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Equal(AwardSerialNo_const.GOName.Page2_GiftList_Str, panels.CurrentPanel);
		Game.Wait(0.5f);
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Equal(AwardSerialNo_const.GOName.Page1_Init_Str, panels.CurrentPanel);
		Game.Wait(0.5f);
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Equal(AwardSerialNo_const.GOName.Page0_None_Str, panels.CurrentPanel);
		Assert.Equal(eMenu.Page0, GameData.NowPage);

		// After the restart, reaching the account step again jumps to page 4 and shows the saved
		// serial instead of asking for an account.
		Restart();
		panels = ToAccountPage();
		Assert.Equal(AwardSerialNo_const.GOName.Page4_SerialNo_Str, panels.CurrentPanel);
		Assert.Equal(serial, Shown());
		NoScriptErrors();
	}
}
