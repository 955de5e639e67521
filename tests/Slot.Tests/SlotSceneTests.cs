/*
 * Starts from the slot scene and checks the change back to the menu and into the slot scene again.
 * It also checks what the scene's start builds, how the mission menu opens and closes, and how the
 * coin counter and free-coin timer show money. Digits reads a number object's shown sprites, and
 * other test classes use it too.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The slot machine scene (Offline) from the start: scene changes, its start, machine parts, mission menu, coins.
public class SlotSceneTests : GameTest
{
	// The digits a number shows: its shown PackedSprites' pictures.
	internal static int[] Digits(string name)
	{
		// Hidden sprites are skipped, so a shorter number shows fewer digits. Each picture index
		// is the digit.
		return GameObject.Find(name).GetComponentsInChildren<PackedSprite>().Where(p => !p.IsHidden()).Select(p => p.CurAnimIndex).ToArray();
	}

	[Fact]
	public void GotoSlotAndBackToMenu()
	{
		ToSlot();
		Game.Send("BackToMenuList", "GoBackToMenuScence");
		Assert.Equal("Menu", PlayerLoop.LoadedLevel);
		// The menu camera's field of view is back at 40.54165.
		Assert.Equal(40.54165f, Live<Camera>("Camera").fieldOfView);
		GameData.BtnCanTouch = true;
		// With buttons unlocked the exciting-slot message loads the Offline scene within a second
		// and hides the loading animation.
		Game.Send("ChangeScene", "slot_menu_exciting_slot");
		Game.Wait(1);
		Assert.Equal("Offline", PlayerLoop.LoadedLevel);
		Assert.False(Live<Loading_Anim>("Loading_Anim").Visible);
		NoScriptErrors();
	}

	[Fact]
	public void SlotSceneStartLoadsItsDataAndBuildsTheMachine()
	{
		OfflineSystem sys = ToSlot();
		// The boxes loaded at start must match their tables. There are 2 spin textures and 11
		// fruit meshes, and every ID in cSoundIDAy has a non-null sound.
		Assert.Equal(2, sys.mBox.TextureBox.SpinBtnAy.Length);
		Assert.Equal(11, sys.mBox.MeshBox.mFruitAy.Length);
		Assert.Equal(OfflineSystem.cSoundIDAy.Length, sys.mBox.SoundBox.mSoundAy.Count(c => c != null));
		OfflineDataBoxType data = sys.mBox.DataBox;
		Assert.All(new[] { data.mCoinAppear, data.mBigPrizeRand, data.mTurnIn, data.mSlotRandom_S, data.mSlot2Rate }, Assert.NotNull);
		Assert.Same(sys.mMachine, Live<OfflineMachine>("OfflineSlotMachine"));
		Assert.NotNull(sys.mMachine.mInsertBtn.mButton);
		Assert.Same(sys, sys.mMisson.mOfflineMissionMenuFu.mSystem);
		Assert.NotNull(Live<MenuMissionBtnSc>("MenuMissionBtn"));
		Assert.Same(sys.mCoinCountShow, Live<MachineCoinsCount>("CoinCountShow"));
		Assert.False(Live<Loading_Anim>("Loading_Anim").Visible);
		int fired = 0;
		// A 0.5 s timed event has not fired at 0.4 s and has fired once by 0.6 s.
		sys.mTimeEventMgr.AddEvent(0.5f, () => fired++);
		Game.Wait(0.4f);
		Assert.Equal(0, fired);
		Game.Wait(0.2f);
		Assert.Equal(1, fired);
		// the eye at Lv4 shows the 7 word; hidden and restored for a scene change, it shows that word alone again
		OfflineAllEye eye = sys.mMachine.transform.FindChild("SlotBody/AllEye").GetComponent<OfflineAllEye>();
		// After the eye moves to Lv4 with the 7 word, a hide and show through VisibleOneTime
		// leaves only EyeWord2 active.
		eye.LevelChange(2, 3, OfflineAllEye.eWordKind.Word7);
		Game.Wait(1.1f);
		eye.VisibleOneTime = false;
		eye.VisibleOneTime = true;
		Assert.Equal(new[] { false, true }, new[] { eye.transform.FindChild("EyeWord1").gameObject.active, eye.transform.FindChild("EyeWord2").gameObject.active });
		NoScriptErrors();
	}

	[Fact]
	public void MissionMenuShowsItsTitleThenItsContentAndTheBackKeyClosesIt()
	{
		OfflineSystem sys = ToSlot();
		// With sShowEducation at 1, the title panel "1" comes in and hides the machine. After 2.1
		// s content panel "2" follows.
		GameData.sShowEducation = 1;
		UIPanelManager panels = sys.mMisson.GetComponent<UIPanelManager>();
		Game.Send("OfflineMissionMenuFu", "MissionTitleComeIn");
		Assert.Equal("1", panels.CurrentPanel);
		Assert.False(sys.mMachine.Visible);
		Game.Wait(2.1f);
		Assert.Equal("2", panels.CurrentPanel);
		// The shared back function closes the menu within a second, shows the machine and unlocks
		// the buttons.
		GameData.GoBackFunction();
		Game.Wait(1);
		Assert.Null(panels.CurrentPanel);
		Assert.True(sys.mMachine.Visible);
		Assert.True(GameData.BtnCanTouch);
		NoScriptErrors();
	}

	[Fact]
	public void CoinCounterShowsTheMoneyAndFreeCoinsComeWithTime()
	{
		ToSlot();
		GameData.SetData(27, 123, false);
		Assert.Equal(new[] { 1, 2, 3 }, Digits("MoneyX"));
		// The free-coin kinds and last time are cleared and the timer runs a second. The last time
		// is then moved back by 2 * 60 * mSecCount, so the next tick owes coins.
		GameData.sGetMoneyTimeKind = 0;
		GameData.sGetCoinKind = 0;
		GameData.MakeMoneyTheLastTtime = 0;
		Game.Wait(1.1f);
		GameData.MakeMoneyTheLastTtime -= 2 * 60 * TimeConst.mSecCount;
		TimeSpan left = TimeSpan.Zero;
		Action<TimeSpan> shown = t => left = t;
		AddmoneyTimer.OnshowTime += shown;
		Game.Wait(1.1f);
		AddmoneyTimer.OnshowTime -= shown;
		// For 123 start money and that shift, the money becomes 123 + 2 * 3 * mTimesMoney, and the
		// counter shows each digit of it.
		Assert.Equal(123 + 2 * 3 * MainSystemObjConst.mTimesMoney, GameData.Gmoney);
		Assert.Equal(GameData.Gmoney.ToString().Select(c => c - '0').ToArray(), Digits("MoneyX"));
		// Between 55 and 59 s are left to the next coin, and SecondNum shows those whole seconds
		// as digits.
		Assert.InRange(left.TotalSeconds, 55, 59);
		Assert.Equal(((int)left.TotalSeconds).ToString().Select(c => c - '0').ToArray(), Digits("SecondNum"));
		NoScriptErrors();
	}

	[Fact]
	public void CollectionBookPageIsUnlockedInTheGameOnceItsLuckyObjectsAreHeld()
	{
		ToSlot();
		// Page 1 with 120 money. Lucky object slots 2000 to 2003 are held and 2004 to 2007 are
		// not, which is enough to show the unlock button.
		GameData.SetData(33, 1, false);
		GameData.SetData(27, 120, false);
		for (int i = 0; i < 8; i++)
			GameData.SetData(2000 + i, i < 4 ? 1 : 0, false);
		Game.Send("OfflineMissionMenuFu", "ShowMissionContent");
		GameObject unlock = GameObject.Find("dc_superslot_game_mission_unlock_btn");
		Assert.True(unlock.active);
		Game.Send("OfflineMissionMenuFu", "GoBackToMenuScence2");
		// Unlocking costs 50 (120 to 70), moves the page to 2, opens the second collection page
		// and hides the button.
		Assert.Equal(70, GameData.Gmoney);
		Assert.Equal(2, GameData.GetData(33));
		Assert.True(GameObject.Find("offlineCollectingBook").GetComponent<offlineCollectingBook>().CollectingBookAy[1].IsOpened);
		Assert.False(unlock.active);
		NoScriptErrors();
	}
}
