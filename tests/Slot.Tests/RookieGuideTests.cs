using UnityEngine;
using Xunit;

/// <summary>
/// Checks that the menu's guide pages with Up and Down and is left with the back key. It also
/// checks that the slot scene's guide appears for fresh player data, turns with taps and closes
/// with GoBackFunction; both guides set sShowEducation to 1.
/// </summary>
public class RookieGuideTests : GameTest
{
	[Fact]
	public void MenuGuidePagesGoUpToFourAndTheBackKeyLeavesIt()
	{
		ToMenuOnPage0();
		Game.Send("Slot_FunctionMgr_EZ", "GoRookieGuide");
		UIPanelManager pages = GameObject.Find("RookieGuide_UIPanelMgr").GetComponent<UIPanelManager>();
		Assert.Equal("1", pages.CurrentPanel);
		Assert.Equal(eMenu.RookieGuide, GameData.NowPage);
		// Four Ups from page 1 end on 4, so the guide stops at its last page.
		for (int i = 0; i < 4; i++)
			Game.Send("RookieGuideMgr", "Up");
		Assert.Equal("4", pages.CurrentPanel);
		Game.Send("RookieGuideMgr", "Down");
		Assert.Equal("3", pages.CurrentPanel);
		Game.Wait(1);
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Equal("0", pages.CurrentPanel);
		Assert.Equal(eMenu.Page0, GameData.NowPage);
		Assert.Equal(1, GameData.sShowEducation);
		NoScriptErrors();
	}

	[Fact]
	public void GameGuideShowsOnFirstPlayTapsTurnItsPagesAndTheBackKeyLeavesIt()
	{
		// Set before start-up because ToSlot's menu presses need them.
		GameData.NowPage = eMenu.Page0;
		GameData.BtnCanTouch = true;
		ToSlot();
		Game.Wait(4);
		Game.Send("OfflineMissionMenuFu", "MissionTitleComeIn");
		UIPanelManager pages = Live<UIPanelManager>("RookieGuide_UIPanelMgr");
		Assert.Equal("1", pages.CurrentPanel);
		// a second tap before the page has turned is not taken
		Game.Tap();
		Game.Tap();
		Assert.Equal("2", pages.CurrentPanel);
		// 0.3 s between taps lets each page turn: 2 → 3 → 4, and the third tap leaves it on 4.
		for (int i = 0; i < 3; i++)
		{
			Game.Wait(0.3f);
			Game.Tap();
		}
		Assert.Equal("4", pages.CurrentPanel);
		GameData.GoBackFunction();
		Game.Wait(0.5f);
		// Closing the guide empties and deactivates the panel manager and reopens the buttons.
		Assert.Null(pages.CurrentPanel);
		Assert.False(pages.gameObject.active);
		Assert.Equal(1, GameData.sShowEducation);
		Assert.True(GameData.BtnCanTouch);
		// the menu's guide paged where the function manager is absent (its Start allows it): no sound, no error
		new GameObject("MenuGuide").AddComponent<RookieGuideMgrSc>();
		Game.Wait(0.1f);
		Game.Send("MenuGuide", "Begin");
		Game.Send("MenuGuide", "Up");
		Game.Send("MenuGuide", "Down");
		NoScriptErrors();
	}
}
