/*
 * Drives the main menu through its function manager's messages. It checks where the sliding pages
 * stand, the current page value, the touch lock, the personal data and mission pages, the settings
 * panels and volumes, the language switch, and the mini record editor. Positions are compared
 * exactly with recorded vectors, so any change to a page's layout or move timing fails these
 * tests.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>
	/// Recorded resting positions of the two menu pages, slid in (End) and slid out (Start).
	/// </summary>
	static readonly Vector3 Page0LeftEnd = new Vector3(3.695496f, 93.22949f, -327.2881f);
	static readonly Vector3 Page0LeftStart = new Vector3(-176.3245f, 93.22949f, -327.2881f);
	static readonly Vector3 Page1LeftEnd = new Vector3(3.695488f, 93.22949f, -540.2347f);
	static readonly Vector3 Page1LeftStart = new Vector3(-191.9481f, 93.22949f, -540.2347f);

	/// <summary>
	/// A MoveScript's endpos is set when a move is ordered, before the page moves, so reading it
	/// shows whether a press was taken.
	/// </summary>
	static Vector3 PageEnd(string page)
	{
		return GameObject.Find(page).GetComponent<MoveScript>().endpos;
	}

	static Vector3 Position(string page)
	{
		return GameObject.Find(page).transform.position;
	}

	// The pages of the single-player page (Page1) and of the main page (Page0): the page slides in, its menu slides
	// away, and the back key brings the menu in again.
	[Fact]
	public void EachMenuPageOpensAndTheBackKeyReturnsToItsMenu()
	{
		ToMenuOnPage0();
		// Game.Show reports an absent object with this text, and Page2Left must not exist in the
		// menu scene.
		Assert.Equal("Page2Left is not in the scene", Game.Show("Page2Left"));
		Game.Send("Slot_FunctionMgr_EZ", "SingleMode");
		Game.Wait(0.5f);
		Assert.Equal(Page1LeftEnd, Position("Page1Left"));
		Assert.Equal(Page0LeftStart, Position("Page0Left"));
		OpenAndBack("Page1Left", "SetRateTable", eMenu.RateMenu, "RateMenu", new Vector3(477.205f, 1.814331f, -379.932f));
		OpenAndBack("Page1Left", "ShowPresonalData", eMenu.PresonalData, "PresonalDataScrollList", new Vector3(0.2309039f, -46.65386f, -827.0656f));
		OpenAndBack("Page1Left", "ShowMissionMenu", eMenu.MissionMenu, "MissionMenu", new Vector3(956.1851f, 3.82312f, 84.61597f));
		Game.Send("Slot_FunctionMgr_EZ", "SingleModeBack");
		Game.Wait(0.5f);
		Assert.Equal(Page1LeftStart, Position("Page1Left"));
		OpenAndBack("Page0Left", "goto_gamecenter", eMenu.GoGameCenterPage, "Page3Left", new Vector3(3.695511f, 93.22949f, -609.051f));
		OpenAndBack("Page0Left", "Slot_menu_language_btn", eMenu.Language, "Page4Left", new Vector3(3.674956f, 14.25f, -463.2687f));
		// Settings opens a panel rather than a sliding page, so no opened position is checked.
		OpenAndBack("Page0Left", "SettingBtn", eMenu.Page4, null, Vector3.zero);
		OpenAndBack("Page0Left", "Slot_menu_buy", eMenu.StoreMenuPage1, "SlotMenuEZ", new Vector3(482f, 8.75f, -1113.537f));
		Assert.Equal(Page0LeftEnd, Position("Page0Left"));
		NoScriptErrors();
	}

	// opened: the page that slides in to openedAt (null: a panel, it does not slide).
	static void OpenAndBack(string menu, string open, int page, string opened, Vector3 openedAt)
	{
		// The menu's position before opening; after Back it must be there again exactly.
		Vector3 shown = Position(menu);
		Game.Send("Slot_FunctionMgr_EZ", open);
		Game.Wait(0.5f);
		Assert.Equal(page, GameData.NowPage);
		Assert.NotEqual(shown, Position(menu));
		if (opened != null)
			Assert.Equal(openedAt, Position(opened));
		Back();
		Assert.Equal(eMenu.Page0, GameData.NowPage);
		Assert.Equal(shown, Position(menu));
		if (opened != null)
			Assert.NotEqual(openedAt, Position(opened));
		// Back must leave the buttons touchable, or the next open sent here would be refused.
		Assert.True(GameData.BtnCanTouch);
	}

	[Fact]
	public void DoublePressIsLockedUntilTheButtonsOpen()
	{
		ToMenuOnPage0();
		Game.Send("Slot_FunctionMgr_EZ", "SingleMode");
		Vector3 page1In = PageEnd("Page1Left");
		// This press is sent before the slide ends, while BtnCanTouch is false, so it is refused
		// and the target stays the same.
		Game.Send("Slot_FunctionMgr_EZ", "SingleModeBack");
		Assert.Equal(page1In, PageEnd("Page1Left"));
		Assert.False(GameData.BtnCanTouch);
		Game.Wait(0.5f);
		Assert.Equal(Page1LeftEnd, Position("Page1Left"));
		// After the 0.5 s slide the buttons are open again, and the same press now sends both
		// pages back.
		Game.Send("Slot_FunctionMgr_EZ", "SingleModeBack");
		Assert.NotEqual(page1In, PageEnd("Page1Left"));
		Assert.Equal(Page0LeftEnd, PageEnd("Page0Left"));
		Game.Wait(0.5f);
		Assert.Equal(Page1LeftStart, Position("Page1Left"));
		Assert.Equal(Page0LeftEnd, Position("Page0Left"));
		NoScriptErrors();
	}

	[Fact]
	public void PersonalDataAndMissionPagesShowThePlayersRecords()
	{
		ToMenuOnPage0();
		Game.Send("Slot_FunctionMgr_EZ", "ShowPresonalData");
		Transform list = GameObject.Find("PresonalDataScrollList").transform;
		// The list has one child for each PersonalShowRule entry that is not negative, plus one
		// more; child 1 shows the money.
		Assert.Equal(System.Array.FindAll(PersonalRule.PersonalShowRule, r => r >= 0).Length + 1, list.GetChildCount());
		Assert.Equal(GameData.Gmoney.ToString(), list.GetChild(1).GetComponentInChildren<SpriteText>().Text);
		Back();

		Game.Send("Slot_FunctionMgr_EZ", "ShowMissionMenu");
		SubMisStatusStruct mis = GameData.MisData.GetLink_MisPrefs().EazySubMis_1;
		string shown = "";
		// The gold number is drawn with up to seven digit sprites. The animation indices of the
		// visible ones, read in order, spell the first easy sub-mission's Need.
		foreach (string digit in new[] { "", "1", "2", "3", "4", "5", "6" })
		{
			PackedSprite sprite = GameObject.Find("GoldNum1").transform.FindChild("dc_superslot_index_gold_num" + digit).GetComponent<PackedSprite>();
			if (!sprite.IsHidden())
				shown += sprite.CurAnimIndex;
		}
		Assert.Equal(mis.Need.ToString(), shown);
		// The completed mark is hidden exactly when Now is below Need.
		Assert.Equal(mis.Now < mis.Need, GameObject.Find("dc_superslot_completed_mark1").GetComponent<UIPanelTab>().IsHidden());
		NoScriptErrors();
	}

	[Fact]
	public void SettingsShowVersionAndVolumesAndBackStepsThroughItsPages()
	{
		// The volumes are static and shared by all tests, so they are set before start-up and
		// restored in finally.
		GameData.SoundVolume = 0.25f;
		GameData.MusicVolume = 0.75f;
		try
		{
			ToMenuOnPage0();
			UISlider music = GameObject.Find("p1_SetMusicSlider_info").GetComponent<UISlider>();
			AudioSource background = Live<BaseMusic>("Camera").GetComponent<AudioSource>();
			// The sound-effect slider starts at 0.75, the value given to MusicVolume.
			// ChangeMusicVolume then writes the music slider's value into SoundVolume and into the
			// background source.
			Assert.Equal(background.volume, music.Value);
			Assert.Equal(0.75f, GameObject.Find("p1_SetSoundEffectSlider_info").GetComponent<UISlider>().Value);
			music.Value = 0.5f;
			Game.Send("i_informationMgr", "ChangeMusicVolume");
			Assert.Equal(0.5f, GameData.SoundVolume);
			Assert.Equal(0.5f, background.volume);

			Game.Send("Slot_FunctionMgr_EZ", "SettingBtn");
			Game.Wait(0.5f);
			UIPanelManager panels = Live<UIPanelManager>("i_information_UIPanelMgr");
			// Each Back steps up one level: Page5 → Page4 (panel "1") → Page0 (panel
			// page_0_None_info).
			Assert.Equal("1", panels.CurrentPanel);
			Assert.Equal(((TextAsset)Resources.Load("FileData/VerFile")).text, GameObject.Find("SlotVerText_1").GetComponent<SpriteText>().Text);
			Game.Send("i_informationMgr", "About_ChangePanel_info");
			Game.Wait(0.5f);
			Assert.Equal(eMenu.Page5, GameData.NowPage);
			Back();
			Assert.Equal("1", panels.CurrentPanel);
			Assert.Equal(eMenu.Page4, GameData.NowPage);
			Back();
			Assert.Equal("page_0_None_info", panels.CurrentPanel);
			Assert.Equal(eMenu.Page0, GameData.NowPage);
			Assert.Equal(Page0LeftEnd, GameObject.Find("Page0Left").transform.position);
			NoScriptErrors();
		}
		finally
		{
			GameData.SoundVolume = 1f;
			GameData.MusicVolume = 1f;
		}
	}

	[Fact]
	public void LanguageChangeRedrawsTheWordsAndIsKept()
	{
		ToMenuOnPage0();
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_language_btn");
		// Language 1 shows the _sc buy page and removes the _ee one.
		Game.Send("Slot_FunctionMgr_EZ", "ChangeLanguagetoGb");
		Game.Wait(0.1f);
		Assert.Equal(1, GameData.PlayerLanguage);
		Assert.False(GameObject.Find("Page4Left").transform.Find("dc_superslot_index_btn4_3_w").GetComponent<UIPanelTab>().IsHidden());
		Assert.NotNull(PlayerLoop.FindLive("BuyPage_1_sc"));
		Assert.Null(PlayerLoop.FindLive("BuyPage_1_ee"));

		// Record 32 is set to 2 without saving, and the restart still loads language 1.
		GameData.SetData(32, 2, false);
		Restart();
		ToMenuOnPage0();
		Assert.Equal(1, GameData.PlayerLanguage);
		Assert.NotNull(PlayerLoop.FindLive("BuyPage_1_sc"));
		NoScriptErrors();
	}

	[Fact]
	public void MiniPageListsAndEditsTheRecords()
	{
		ToMenuOnPage0();
		Game.Send("Slot_FunctionMgr_EZ", "showmini");
		Game.Send("Slot_FunctionMgr_EZ", "InitManData");
		Assert.Equal(MenuObjNameConst.mRecord.Length + 46 + 1, PlayerLoop.FindLive("miniScrollist").GetComponentsInChildren<UIListItem>().Length);
		Assert.Equal(GameData.Gmoney.ToString(), GameObject.Find("list27/txt2").GetComponent<SpriteText>().Text);

		int language = GameData.PlayerLanguage;
		int luck = GameData.GetData(2003);
		string[] items = { "list4", "list31", "LuckyObject40" };
		// Each item is clicked, opened for editing, typed 12 and confirmed. list4 sets
		// TotalGamesPlayed, list31 sets CumulativeAmountOfGiBo, and LuckyObject40 adds 12 to
		// record 2003; the language is left as it was.
		foreach (string item in items)
		{
			Game.Send(item, "Click");
			Game.Send("Minifunctionmanager", "IwantChange");
			Game.Type("miniScrollist/Txt2", "12");
			Game.Send("Minifunctionmanager", "MiniEnter");
		}
		Assert.Equal(12, GameData.TotalGamesPlayed);
		Assert.Equal("12", GameObject.Find("list4/txt2").GetComponent<SpriteText>().Text);
		Assert.Equal(12, GameData.CumulativeAmountOfGiBo);
		Assert.Equal(language, GameData.PlayerLanguage);
		Assert.Equal(luck + 12, GameData.GetData(2003));
		Assert.Equal(12, PlayerPrefs.GetInt(MenuObjNameConst.mRecord[4]));

		// A further MiniEnter with no edit pending closes the list.
		Game.Send("Minifunctionmanager", "MiniEnter");
		Assert.Null(PlayerLoop.FindLive("miniScrollist"));
		NoScriptErrors();
	}
}
