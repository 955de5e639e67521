/*
 * Writes an earlier run's data to PlayerPrefs, then checks the Video scene and the menu it leads
 * to. The Video scene loads the money, shows the loading animation, moves the camera to its end
 * point in a second and opens the menu. The menu shows the money, a countdown that drops each
 * second, the award cup, the language's material and looping music.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	// The saved player data of an earlier run: money, prizes (half the award cup), language.
	void SavedData(int money, int prizes, int language)
	{
		// These must be written before the scene reads them. Each key is the mRecord name for its
		// data slot.
		PlayerPrefs.SetInt(MenuObjNameConst.mRecord[27], money);
		PlayerPrefs.SetInt(MenuObjNameConst.mRecord[26], prizes);
		PlayerPrefs.SetInt(MenuObjNameConst.mRecord[32], language);
	}

	// The digits a number object shows, its sprites in order (hidden ones left out).
	static string Digits(string name)
	{
		// Joins the shown digits into text, for example "050" for a cup of 50.
		return string.Concat(SlotSceneTests.Digits(name));
	}

	[Fact]
	public void VideoLoadsPlayerDataMovesTheCameraAndGoesToMenu()
	{
		// Language 2 and 1234 money, with no prizes.
		SavedData(1234, 0, 2);
		Assert.Equal("Video", PlayerLoop.LoadedLevel);
		Loading_Anim loading = Live<Loading_Anim>("Loading_Anim");
		Game.Wait(0.1f);
		Assert.True(loading.Visible);
		Assert.Equal(1234, GameData.Gmoney);
		Transform camera = Live<BaseCamera>("Camera").transform;
		Vector3 end = new Vector3(479.1233f, 19.61488f, -387.3345f);
		// The camera has not reached its end point at 0.1 s, and it is there after a further
		// second, when Menu loads.
		Assert.NotEqual(end, camera.position);
		Game.Wait(1);
		Assert.Equal(end, camera.position);
		Assert.Equal("Menu", PlayerLoop.LoadedLevel);
		Assert.NotNull(PlayerLoop.FindLive("ResidentObj"));
		NoScriptErrors();
	}

	[Fact]
	public void MenuSlidesInAndDrawsMoneyCountdownCupWordsAndMusic()
	{
		SavedData(1234, 500, 1);
		// NowScence is set to 0 before the menu opens, so the menu is entered from scene 0.
		GameData.NowScence = 0;
		ToMenu();
		Assert.Equal(new Vector3(3.695496f, 93.22949f, -327.2881f), GameObject.Find("Page0Left").transform.position);
		Assert.Equal(new Vector3(3.674988f, 14.25f, -460), GameObject.Find("Page0Right").transform.position);
		Assert.Equal("1234", Digits("dc_superslot_index_btn_money"));
		// The countdown's sprites run from the last digit to the first, so they are reversed
		// before parsing. A second later the value is one less.
		int left = int.Parse(string.Concat(Digits("MainBackGruopTime").Reverse()));
		Game.Wait(1);
		Assert.Equal((left - 1).ToString(), string.Concat(Digits("MainBackGruopTime").Reverse()));
		// Prizes of 500 fill the award bar half way and show "050" on the cup.
		Assert.Equal(0.5f, GameObject.Find("dc_superslot_index_btn_award").GetComponent<UIProgressBar>().Value);
		Assert.Equal("050", Digits("SlotMenuEZ/Page1Right/dc_superslot_index_btn_award/CupNum"));
		// Language 1 uses the Gb menu material, and bg3 plays on a loop.
		Assert.Same(Resources.Load("menu/MenuTexture/Gb/EzMaterial01"), Live<MenuPicBox>("MenuPicBox").mMenuMaterial[0].mainTexture);
		AudioSource music = Live<BaseMusic>("Camera").GetComponent<AudioSource>();
		Assert.True(music.isPlaying && music.loop);
		Assert.Same(Resources.Load("menu/MenuSoundData/bg3"), music.clip);
		NoScriptErrors();
	}
}
