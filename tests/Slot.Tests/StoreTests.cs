/*
 * Drives the running game through the store menu by sending messages, then checks page, panel
 * index, money, item counts and log output. ToStore and OpenStore bring each test to the store's
 * first page. Tests that turn on static flags such as sIsHami or sAdMoneyMode reset them in
 * finally, so a failed assert cannot leak the setting into later tests.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
	UIPanelManager ToStore()
	{
		ToMenuOnPage0();
		return OpenStore();
	}

	UIPanelManager OpenStore()
	{
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buy");
		// The half-second wait lets the buy message take effect before the page is checked.
		Game.Wait(0.5f);
		Assert.Equal(eMenu.StoreMenuPage1, GameData.NowPage);
		return Live<UIPanelManager>("StoreMenuUIPanelManager");
	}

	// As shipped the store is in ad-money mode: its first page is BuyPage_4.
	[Fact]
	public void StorePagesOpenAndTheBackKeyLeavesThem()
	{
		UIPanelManager panels = ToStore();
		Assert.Equal("3", panels.CurrentPanel);
		Game.Send("StoreMenuUIPanelManager", "ShowMerchandise1");
		Assert.Equal(eMenu.StoreMenuPage2, GameData.NowPage);
		Assert.Equal("1", panels.CurrentPanel);
		Back();
		Assert.Equal("3", panels.CurrentPanel);
		Game.Send("StoreMenuUIPanelManager", "GetCoin");
		Assert.Equal(eMenu.StoreMenuPage3, GameData.NowPage);
		Assert.Equal("2", panels.CurrentPanel);
		Back();
		Game.Send("Slot_FunctionMgr_EZ", "StoreObject2ObjectEvent");
		Assert.Equal(eMenu.StoreMenuPage2, GameData.NowPage);
		Assert.Equal(2, GameObject.Find("dc_superslot_index_buy_allper_pic").GetComponent<PackedSprite>().CurAnimIndex);
		Back();
		Assert.Equal(eMenu.StoreMenuPage1, GameData.NowPage);
		Back();
		Assert.Equal(eMenu.Page0, GameData.NowPage);
		Assert.Null(panels.CurrentPanel);
		Assert.True(GameData.BtnCanTouch);
		NoScriptErrors();
	}

	[Fact]
	public void EveryPurchaseAnswersUnpaidAndNothingIsBought()
	{
		ToStore();
		int money = GameData.Gmoney;
		// Snapshot the counts under ids 1000 to 1006, one per buy message, so the test can show
		// that none of them changed.
		int[] tools = new int[7];
		for (int i = 0; i < 7; i++)
			tools[i] = GameData.GetData(1000 + i);
		GSystemData.sIsHami = true;
		try
		{
			// Sends BuyThing1OnHami through BuyThing7OnHami.
			for (int n = 1; n <= 7; n++)
				Game.Send("StoreMenuUIPanelManager", "BuyThing" + n + "OnHami");
			Game.Wait(0.5f);
		}
		finally
		{
			GSystemData.sIsHami = false;
		}
		// Each of the seven purchases must log exactly one "not paid" line, so the match count is
		// 7.
		Assert.Equal(7, Regex.Matches(Output.ToString(), @"Store: buy com\.lorletix\.game\.crazyslot\.\w+ x1: not paid").Count);
		Assert.Equal(money, GameData.Gmoney);
		for (int i = 0; i < 7; i++)
			Assert.Equal(tools[i], GameData.GetData(1000 + i));
		NoScriptErrors();
	}

	[Fact]
	public void AdClicksUnlockFreeTimeAndLimitSoTheyAreNotSoldAgain()
	{
		ToMenuOnPage0();
		// This is set before OpenStore because both kinds and the toggle state are read right
		// after the store opens.
		GameData.sAdPressFrequency = 120;
		OpenStore();
		Assert.Equal(1, GameData.sGetMoneyTimeKind);
		Assert.Equal(1, GameData.sLimitCoinKind);
		Assert.Equal(2, GameObject.Find("StoreMenuUIPanelManager/BuyPage_4/dc_superslot_index_buy_btnbg_1_ee").GetComponent<UIStateToggleBtn>().StateNum);
		GSystemData.sIsHami = true;
		try
		{
			Game.Send("StoreMenuUIPanelManager", "BuyThing5OnHami");
			Game.Send("StoreMenuUIPanelManager", "BuyThing6OnHami");
		}
		finally
		{
			GSystemData.sIsHami = false;
		}
		// Once unlocked, items 5 and 6 log no buy line at all, not even an unpaid one.
		Assert.DoesNotContain("Store: buy", Output.ToString());
		NoScriptErrors();
	}

	[Fact]
	public void WithoutAdMoneyModeTheStoreOpensOnBuyPage1()
	{
		GSystemData.sAdMoneyMode = false;
		try
		{
			UIPanelManager panels = ToStore();
			Assert.Equal("0", panels.CurrentPanel);
			Transform page1 = PlayerLoop.FindLive("StoreMenuUIPanelManager/BuyPage_1").transform;
			// For example, if id 1002 holds 0, tool3 must show Merchandise2; otherwise it must
			// show Merchandise3.
			Assert.Equal(GameData.GetData(1002) == 0 ? (int)eMerchandise.Merchandise2 : (int)eMerchandise.Merchandise3,
				page1.Find("dc_superslot_index_buy_tool3").GetComponent<UIStateToggleBtn>().StateNum);
			Game.Send("StoreMenuUIPanelManager", "ShowMerchandise3");
			Assert.Equal("1", panels.CurrentPanel);
			Back();
			Assert.Equal("0", panels.CurrentPanel);
			NoScriptErrors();
		}
		finally
		{
			GSystemData.sAdMoneyMode = true;
		}
	}
}
