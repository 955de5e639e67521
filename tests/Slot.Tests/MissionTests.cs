/*
 * Checks that mission progress counts from a record's value at the last refresh, and that a
 * finished easy level is flagged and pays its lucky objects. It also checks that these survive a
 * restart, and that a refresh costs gold on both the menu's and the slot machine's mission pages.
 */
using UnityEngine;
using Xunit;

public class MissionTests : GameTest
{
	static MisPlayerPrefsStruct Mis { get { return GameData.MisData.GetLink_MisPrefs(); } }

	// Fresh missions for this test (the missions are static: drawn by whichever test ran first), on the menu's page.
	static void RefreshInMenu()
	{
		// Exactly the refresh price, so the refresh can pay it.
		GameData.SetData(27, Mis.RefreshNeedGold, true);
		Game.Send("Slot_FunctionMgr_EZ", "ShowMissionMenu");
		Game.Wait(1);
		Game.Send("MissionFunction", "IwantRefresh");
	}

	// Raises the record a sub-mission counts so that the sub-mission's Now is now.
	static void Reach(SubMisStatusStruct sub, int now)
	{
		// Example: refreshed at 1000 with Need 5, the record is set to 1005, which gives Now 5.
		GameData.SetData(sub.Var_ID, sub.ValueOnRefresh + now, true);
	}

	static bool MarkShown(int n)
	{
		return !GameObject.Find("dc_superslot_completed_mark" + n).GetComponent<UIPanelTab>().IsHidden();
	}

	[Fact]
	public void SubMissionReachingNeedIsFlaggedALevelDonePaysItsLuckyObjectAndARestartSeesIt()
	{
		ToMenu();
		foreach (SubMissionStruct m in ExcelData.EazyMisAy)
			GameData.SetData(m.QualityID, 1000, true);	// a sub-mission counts from its refresh on
		RefreshInMenu();
		MisPlayerPrefsStruct p = Mis;
		Assert.Equal(1000, p.EazySubMis_1.ValueOnRefresh);
		// One short of Need leaves the sub-mission unflagged.
		Reach(p.EazySubMis_1, p.EazySubMis_1.Need - 1);
		Assert.False(MisMgr.bEazySubMis1_Complish);
		Reach(p.EazySubMis_1, p.EazySubMis_1.Need);
		Assert.True(MisMgr.bEazySubMis1_Complish);
		Assert.Equal(0, p.bEazyMisComplish);
		int luck = GameData.GetData(2000 + p.EazyLuckObjID);
		// With both sub-missions done, the easy level completes and adds EazyLuckObjGetNum of
		// object EazyLuckObjID.
		Reach(p.EazySubMis_2, p.EazySubMis_2.Need);
		Assert.Equal(1, p.bEazyMisComplish);
		Assert.Equal(luck + p.EazyLuckObjGetNum, GameData.GetData(2000 + p.EazyLuckObjID));
		Restart();
		ToMenu();
		// Completion is read back from PlayerPrefs after the restart, and the page shows both
		// marks.
		Assert.Equal(p.EazySubMis_1.Need, PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_1_NowValue_Key));
		Assert.Equal(1, PlayerPrefs.GetInt(MenuObjNameConst.Mis.bEazyMisComplish_Key));
		Game.Send("Slot_FunctionMgr_EZ", "ShowMissionMenu");
		Assert.True(MarkShown(1) && MarkShown(2));
		NoScriptErrors();
	}

	[Fact]
	public void RefreshTakesTheGoldAndDrawsNewMissionsOnlyWithEnoughGold()
	{
		ToMenu();
		RefreshInMenu();
		Reach(Mis.EazySubMis_1, Mis.EazySubMis_1.Need);
		int need = Mis.RefreshNeedGold;
		// One gold short, the refresh is refused: money and the finished sub-mission stay as they
		// were.
		GameData.SetData(27, need - 1, true);
		Game.Send("MissionFunction", "IwantRefresh");
		Assert.Equal(need - 1, GameData.Gmoney);
		Assert.True(MisMgr.bEazySubMis1_Complish);
		GameData.SetData(27, need, true);
		Game.Send("MissionFunction", "IwantRefresh");
		Assert.Equal(0, GameData.Gmoney);
		Assert.Equal(0, Mis.EazySubMis_1.Now);
		Assert.False(MisMgr.bEazySubMis1_Complish || MarkShown(1));
		Assert.Equal(Mis.EazySubMis_1.Var_ID, PlayerPrefs.GetInt(MenuObjNameConst.Mis.EazySubMis_1_Mis_ID_Key));

		// the game's mission page
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Game.Wait(1);
		ToSlot();
		// The same rules hold on the slot scene's mission page, for the hard level's flag and its
		// saved key.
		Reach(Mis.HardSubMis_1, Mis.HardSubMis_1.Need);
		GameData.SetData(27, need - 1, true);
		Game.Send("OfflineMissionMenuFu", "IwantRefresh");
		Assert.Equal(1, Mis.bHardMisComplish);
		GameData.SetData(27, need, true);
		Game.Send("OfflineMissionMenuFu", "IwantRefresh");
		Assert.Equal(0, GameData.Gmoney);
		Assert.Equal(0, Mis.bHardMisComplish);
		Assert.Equal(0, PlayerPrefs.GetInt(MenuObjNameConst.Mis.bHardMisComplish_Key));
		NoScriptErrors();
	}
}
