/*
 * Opens the collection book with chosen lucky-object counts. It checks the one-time page prize,
 * selling objects for their luck money, buying the next page, and what is refused while a page is
 * incomplete.
 */
using UnityEngine;
using Xunit;

public class CollectionBookTests : GameTest
{
	// Lucky objects 0-3 (page 1) held, and the book opened on page 1; LuckObject is made once per process, so it is emptied
	// first. The money before the book opens (setting it may finish money achievements, which pay).
	int OpenBookWith(params int[] counts)
	{
		GameData.mLuckObject.SaveLuckObjectCountToLocalByZERO();
		ToMenuOnPage0();
		for (int i = 0; i < counts.Length; i++)
			if (counts[i] > 0)
				GameData.AddData(2000 + i, counts[i], true);
		GameData.SetData(27, 1000, true);
		int money = GameData.Gmoney;
		Game.Send("Slot_FunctionMgr_EZ", "ShowCollectionBook");
		return money;
	}

	[Fact]
	public void AFullPagePaysItsPrizeOnceAndALuckyObjectSellsForItsLuckMoney()
	{
		// A full first page pays rule 0's Prize when the book opens, so the expected money is the
		// snapshot plus that prize.
		int money = OpenBookWith(3, 1, 1, 1) + offlineCollectingBookRule.CollectingBookRuleAy[0].Prize;
		Assert.Equal(money, GameData.Gmoney);
		Assert.True(GameData.CollectionBool[0]);
		// A held object shows state 2 here; a missing one shows 0, as the third test checks.
		Assert.Equal(2, Live<UIStateToggleBtn>("LuckyPet_1").StateNum);
		Game.Wait(1);
		Game.Send("LuckyPet_0", "Click");
		Assert.Equal(eMenu.CollectionBookPage2, GameData.NowPage);
		// Selling from three goes 3 → 2 → 1 and is then refused, so the money rises by exactly two
		// sales.
		for (int i = 0; i < 3; i++)
			Game.Send("CollectionExchangeBtn", "Click");
		// the last one is kept: the third sale is refused
		Assert.Equal(1, GameData.GetData(2000));
		Assert.Equal(money + 2 * LuckObject.LuckMoney[0], GameData.Gmoney);
		// Going back from the object page returns to the book and pays nothing more.
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Equal(eMenu.CollectionBook, GameData.NowPage);
		Assert.Equal(money + 2 * LuckObject.LuckMoney[0], GameData.Gmoney);
		NoScriptErrors();
	}

	[Fact]
	public void AFullPageLetsTheNextPageBeBoughtForItsCost()
	{
		OpenBookWith(1, 1, 1, 1);
		Game.Wait(1);
		Game.Send("LeftRight_Btn/Right", "Click");
		int money = GameData.Gmoney;
		Game.Send("UnLockbtn", "Click");
		// Page 2 costs rule 1's Cost and raises the highest page to 2; none of page 2's objects
		// are held, so they show state 0.
		Assert.Equal(money - offlineCollectingBookRule.CollectingBookRuleAy[1].Cost, GameData.Gmoney);
		Assert.Equal(2, GameData.OfflineCollectingBookHighestPage);
		Assert.Equal(0, Live<UIStateToggleBtn>("LuckyPet_0").StateNum);
		NoScriptErrors();
	}

	[Fact]
	public void WithoutAFullPageThereIsNoPrizeNoUnlockAndAMissingObjectCannotBeOpened()
	{
		int money = OpenBookWith(1, 1, 1, 0);
		Assert.Equal(money, GameData.Gmoney);
		Assert.Equal(0, Live<UIStateToggleBtn>("LuckyPet_3").StateNum);
		Game.Wait(1);
		Game.Send("LuckyPet_3", "Click");
		Assert.Equal(eMenu.CollectionBook, GameData.NowPage);
		Game.Send("LeftRight_Btn/Right", "Click");
		// With object 3 missing, the unlock button stays hidden, and a click sent to it anyway
		// changes neither the page nor the money.
		Assert.True(Live<UIButton>("UnLockbtn").IsHidden());
		Game.Send("UnLockbtn", "Click");
		Assert.Equal(1, GameData.OfflineCollectingBookHighestPage);
		Assert.Equal(money, GameData.Gmoney);
		NoScriptErrors();
	}
}
