/*
 * Drives OfflineRule through the live slot scene's mRule. Prize kinds are drawn per coin kind, and
 * grids of nine fruit bytes are scored for lines and full grids and marked for lights. It also
 * checks the GiBau continue counter, the coin-mode counters passed by ref and the power and
 * turn-in tables. The other facts reach through OfflineSystem to its parts, where the tests call
 * part methods directly and check positions, textures, panels and saved data. Tests that change
 * shared GameData or mission data put it back at the end.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Kind = OfflineRule.ePrizeKind;
using Fruit = OfflineRule.eFruitKind;

// The slot machine's rules (OfflineRule on the shipped tables of Resources/FileData) and the branches the slot scene's
// parts rest on.
public class SlotRuleTests : GameTest
{
	/// <summary>
	/// Turns fruit kinds into the grid bytes the rule reads, one byte per cell in the order given.
	/// </summary>
	static byte[] Grid(params Fruit[] fruits)
	{
		return fruits.Select(f => (byte)f).ToArray();
	}

	/// <summary>
	/// A grid of nine cells that all hold the same fruit.
	/// </summary>
	static byte[] Full(Fruit fruit)
	{
		return Enumerable.Repeat((byte)fruit, 9).ToArray();
	}

	[Fact]
	public void PrizeKindsFollowTheCoin()
	{
		OfflineRule rule = ToSlot().mRule;
		for (int i = 0; i < 300; i++)
		{
			// Over 300 draws, a normal coin gives a kind from Line to Any7. A Color7 coin gives
			// only Red7 or Blue7, and a ColorBar coin gives only Bar1 to Bar3.
			Assert.InRange(rule.RandPrize(OfflineRule.eCoinKind.Normal), Kind.Line, Kind.Any7);
			Assert.Contains(rule.RandPrize(OfflineRule.eCoinKind.Color7), new[] { Kind.Red7, Kind.Blue7 });
			Assert.InRange(rule.RandPrize(OfflineRule.eCoinKind.ColorBar), Kind.Bar1, Kind.Bar3);
			// The GiBau all-prize draw never gives Diamond in these 300 tries.
			Assert.NotEqual(Kind.Diamond, rule.RandGiBauAllPrize());
		}
		NoScriptErrors();
	}

	[Fact]
	public void SmallPrizeGridsScoreTheirRate()
	{
		OfflineRule rule = ToSlot().mRule;
		for (int i = 0; i < 300; i++)
		{
			int rate = rule.RandSmallPrizeRate();
			// The grid drawn for a small-prize rate scores exactly that rate when scored as a
			// Line.
			Assert.Equal(rate, rule.GetLinkLineScore(Kind.Line, rule.RandRateFruitKind(rate)));
		}
		// Rate 3 has no grid, so null comes back.
		Assert.Null(rule.RandRateFruitKind(3));
	}

	[Fact]
	public void LinesAndFullGridsScoreTheirRates()
	{
		OfflineRule rule = ToSlot().mRule;
		// Three oranges on the top line score 14 as a Line, and the rest of the grid adds nothing.
		Assert.Equal(14, rule.GetLinkLineScore(Kind.Line, Grid(Fruit.Orange, Fruit.Orange, Fruit.Orange, Fruit.Clock, Fruit.Bar1, Fruit.Bar2, Fruit.Red7, Fruit.Blue7, Fruit.Diamond)));
		// A top line of three different bars still scores, here 10.
		Assert.Equal(10, rule.GetLinkLineScore(Kind.Line, Grid(Fruit.Bar1, Fruit.Bar2, Fruit.Bar3, Fruit.Clock, Fruit.Orange, Fruit.Red7, Fruit.Grapes, Fruit.Blue7, Fruit.Diamond)));
		// A Red7 prize with three red sevens on the top line scores 3 * 4 = 12.
		Assert.Equal(3 * 4, rule.GetLinkLineScore(Kind.Red7, Grid(Fruit.Red7, Fruit.Red7, Fruit.Red7, Fruit.Blue7, Fruit.Blue7, Fruit.Clock, Fruit.Clock, Fruit.Bar1, Fruit.Bar1)));
		// The loop casts each prize kind to a fruit, so it relies on Flower through Blue7 having
		// the same values in both enums. A full grid of one fruit scores that kind's big-prize
		// rate.
		for (Kind k = Kind.Flower; k <= Kind.Blue7; k++)
			Assert.Equal(rule.GetBigPrizeRate(k), rule.GetLinkLineScore(k, Full((Fruit)k)));
		// Line and No have no big-prize rate.
		Assert.Equal(0, rule.GetBigPrizeRate(Kind.Line));
		Assert.Equal(0, rule.GetBigPrizeRate(Kind.No));
	}

	[Fact]
	public void LightMarksShowTheLinesAndTheSevens()
	{
		OfflineRule rule = ToSlot().mRule;
		byte sound = 9;
		// top line of oranges; two sevens light their grids
		Assert.Equal(new byte[] { 1, 0xA0, 0 }, rule.GetLineAndGirdLightMark(Grid(Fruit.Orange, Fruit.Orange, Fruit.Orange, Fruit.Clock, Fruit.Bar1, Fruit.Red7, Fruit.Bar3, Fruit.Blue7, Fruit.Diamond), ref sound));
		Assert.Equal(0, sound);
		// middle line of red sevens: its line, its three grids and the red-7 sound
		Assert.Equal(new byte[] { 2, 0x38, 0 }, rule.GetLineAndGirdLightMark(Grid(Fruit.Orange, Fruit.Grapes, Fruit.Orange, Fruit.Red7, Fruit.Red7, Fruit.Red7, Fruit.Grapes, Fruit.Orange, Fruit.Watermelon), ref sound));
		Assert.Equal(2, sound);
		// only fruits: the diagonal of oranges and all nine grids
		Assert.Equal(new byte[] { 0x40, 0xFF, 1 }, rule.GetLineAndGirdLightMark(Grid(Fruit.Orange, Fruit.Grapes, Fruit.Clock, Fruit.Watermelon, Fruit.Orange, Fruit.Grapes, Fruit.Clock, Fruit.Watermelon, Fruit.Orange), ref sound));
	}

	[Fact]
	public void AnyBarAndAny7HoldOnlyBarsOrSevensWithUnlikeCorners()
	{
		OfflineRule rule = ToSlot().mRule;
		for (int i = 0; i < 100; i++)
		{
			byte[] bars = rule.RandAnyBar();
			byte[] sevens = rule.RandAny7();
			Assert.All(bars, b => Assert.InRange((Fruit)b, Fruit.Bar1, Fruit.Bar3));
			Assert.All(sevens, b => Assert.InRange((Fruit)b, Fruit.Red7, Fruit.Blue7));
			Assert.NotEqual(bars[0], bars[8]);
			Assert.NotEqual(sevens[0], sevens[8]);
		}
	}

	[Fact]
	public void GiBauContinuesAndColourCoinsComeInTheTopMode()
	{
		OfflineRule rule = ToSlot().mRule;
		int n = 0;
		// At count 0, a Bar1 GiBau gives 0 and moves the ref count up to 1.
		Assert.Equal(0, rule.RandGiBauContinue(Kind.Bar1, ref n));
		Assert.Equal(1, n);
		n = 9;
		// Red7 at count 9 and Orange at count 3 both give 2.
		Assert.Equal(2, rule.RandGiBauContinue(Kind.Red7, ref n));
		n = 3;
		Assert.Equal(2, rule.RandGiBauContinue(Kind.Orange, ref n));

		int add7 = 40, check7 = 40, addBar = 2, checkBar = 8;
		OfflineRule.eCoinMode mode7 = OfflineRule.eCoinMode.Lv4, modeBar = OfflineRule.eCoinMode.Lv4;
		// At Lv4, when the seven counter reaches its check value (40 of 40), a Color7 coin is
		// given. The seven counter is reset to 0 and its check value is redrawn within 38 to 41,
		// while the bar counter stays at 2.
		Assert.Equal(OfflineRule.eCoinKind.Color7, rule.GetCoinModeChange(ref add7, ref check7, ref mode7, ref addBar, ref checkBar, ref modeBar));
		Assert.Equal(0, add7);
		Assert.InRange(check7, 38, 41);
		Assert.Equal(2, addBar);
		addBar = checkBar;
		// When the bar counter reaches its check, a ColorBar coin comes. The seven counter still
		// counts up, to 1, and the bar counter resets to 0 with a new check within 6 to 9.
		Assert.Equal(OfflineRule.eCoinKind.ColorBar, rule.GetCoinModeChange(ref add7, ref check7, ref mode7, ref addBar, ref checkBar, ref modeBar));
		Assert.Equal(1, add7);
		Assert.Equal(0, addBar);
		Assert.InRange(checkBar, 6, 9);
		mode7 = OfflineRule.eCoinMode.Lv1;
		add7 = check7;
		// At Lv1 a seven counter that has reached its check still gives only a Normal coin.
		Assert.Equal(OfflineRule.eCoinKind.Normal, rule.GetCoinModeChange(ref add7, ref check7, ref mode7, ref addBar, ref checkBar, ref modeBar));
	}

	[Fact]
	public void AddPowerAndTurnInComeFromTheirTables()
	{
		OfflineRule rule = ToSlot().mRule;
		// Index 0 gives 3 and index 9 gives 15. Index 10 and -1 fall outside the table and give 0
		// rather than failing.
		Assert.Equal(3f, rule.GetDecAddPowerBarValue(0));
		Assert.Equal(15f, rule.GetDecAddPowerBarValue(9));
		Assert.Equal(0f, rule.GetDecAddPowerBarValue(10));
		Assert.Equal(0f, rule.GetDecAddPowerBarValue(-1));
		// Row 1, column 2 of the turn-in table is 43 range, seat 1 and speed 3. Row 5 or column 8
		// is out of range and gives an empty pack with range 0.
		TurnInRandDataPack t = rule.GetTurnInData(1, 2);
		Assert.Equal(new[] { 43, 1, 3 }, new int[] { t.OKRange, t.OKSeat, t.Speed });
		Assert.Equal(0, rule.GetTurnInData(5, 0).OKRange);
		Assert.Equal(0, rule.GetTurnInData(0, 8).OKRange);
	}

	[Fact]
	public void ExcitingSlotIsRefusedWhileButtonsAreLocked()
	{
		ToMenu();
		// With buttons locked, the scene-change message is ignored and Menu stays loaded. The flag
		// is set back so later tests can press buttons.
		GameData.BtnCanTouch = false;
		Game.Send("ChangeScene", "slot_menu_exciting_slot");
		Game.Wait(1);
		Assert.Equal("Menu", PlayerLoop.LoadedLevel);
		GameData.BtnCanTouch = true;
	}

	[Fact]
	public void TurnersAndLightningsShowTheirPictures()
	{
		OfflineSystem sys = ToSlot();
		// Blue7 puts the 777 turner at its in position with the sixth turn texture on its third
		// material and starts its picture move. OutMap moves it out and stops that move.
		sys.mTurn777.InMap(Kind.Blue7, 2);
		Assert.Equal(OfflineObjInSet.Turn777In, sys.mTurn777.transform.position);
		Assert.Same(sys.mBox.TextureBox.TurnObjectAy[5], sys.mTurn777.GetComponent<Renderer>().materials[2].mainTexture);
		Assert.True(sys.mTurn777.mPicMove.mIsRun);
		Game.Wait(0.5f);
		sys.mTurn777.OutMap();
		Assert.Equal(OfflineObjInSet.Turn777Out, sys.mTurn777.transform.position);
		Assert.False(sys.mTurn777.mPicMove.mIsRun);
		sys.mTurnBarAy[0].InMap(Kind.Bar2, 2);
		Assert.Equal(OfflineObjInSet.TurnBarIn, sys.mTurnBarAy[0].transform.position);
		OfflineLightning light = sys.mMachine.transform.FindChild("SlotBody/Lightning1").GetComponent<OfflineLightning>();
		Material[] mats = light.GetComponent<Renderer>().materials;
		// After 0.3 s of RunAll the lightning's second material shows LightningAy2[3]. Stop sets
		// it back to the first plain lightning picture.
		light.PlayLight(OfflineLightning.eMode.RunAll);
		Game.Wait(0.3f);
		Assert.Same(sys.mBox.TextureBox.LightningAy2[3], mats[1].mainTexture);
		light.Stop();
		Assert.Same(sys.mBox.TextureBox.LightningAy[0], mats[1].mainTexture);
		NoScriptErrors();
	}

	[Fact]
	public void AQuickFlickRunsTheWheelAndAShakeIsFeltOnce()
	{
		OfflineSystem sys = ToSlot();
		OfflineTurnInTouch touch = sys.mMachine.transform.FindChild("WhellEvent/TurnInTouch3").GetComponent<OfflineTurnInTouch>();
		int runs = 0, shakes = 0;
		touch.mDoRunEvent = () => runs++;
		touch.mCanRun = true;
		// A flick of 60 units down, let go after 0.2 s, fires the run event once.
		touch.OnTouchDown(new Vector2(0, 100));
		touch.OnTouchMove(new Vector2(0, 40));
		Game.Wait(0.2f);
		touch.OnTouchOver(new Vector2(0, 40));
		Assert.Equal(1, runs);
		// a slow drag turns the wheel back and spends the touch
		touch.OnTouchDown(new Vector2(0, 100));
		Game.Wait(1);
		touch.OnTouchOver(new Vector2(0, 40));
		Game.Wait(1.1f);
		Assert.Equal(1, runs);
		Assert.False(touch.mCanRun);
		// a hold of more than a second, let go, turns the wheel back in one second
		Transform wheel = sys.mMachine.transform.FindChild("SlotBody/SlotWheel3");
		float at = wheel.eulerAngles.x;
		touch.mCanRun = true;
		touch.OnTouchDown(new Vector2(0, 100));
		touch.OnTouchMove(new Vector2(0, 70));
		Game.Wait(1.5f);
		touch.OnTouchUp(new Vector2(0, 70));
		Game.Wait(0.5f);
		// Dragged 30 units and held for 1.5 s, the wheel stands 15 degrees on when let go. It is
		// back at its start angle about a second later.
		Assert.Equal(at + 15, wheel.eulerAngles.x, 1);
		Game.Wait(0.6f);
		Assert.Equal(at, wheel.eulerAngles.x, 1);
		// The shake threshold is set to the game's constant before listening. A still second gives
		// no shake.
		sys.mLoaction.mSharkNeedPower = GOfflineConst.cShrarkNeedPower;
		sys.mLoaction.OnShake = () => shakes++;
		Game.Wait(1.1f);
		Assert.Equal(0, shakes);
		// One 0.1 s jolt of 5 on x, then rest, is counted as exactly one shake.
		Input.acceleration = new Vector3(5, 0, 0);
		Game.Wait(0.1f);
		Input.acceleration = Vector3.zero;
		Game.Wait(0.5f);
		Assert.Equal(1, shakes);
		NoScriptErrors();
	}

	[Fact]
	public void MissionMenuGoesToTheStoreAndBack()
	{
		OfflineSystem sys = ToSlot();
		// Going to the store hides the machine at once. After 0.3 s page 6 is current, with
		// mission panel "4" and store panel "3".
		Game.Send("CoinCountShow", "GoToStore");
		Assert.False(sys.mMachine.Visible);
		Game.Wait(0.3f);
		Assert.Equal(6, GameData.NowPage);
		Assert.Equal("4", sys.mMisson.GetComponent<UIPanelManager>().CurrentPanel);
		Assert.Equal("3", Live<UIPanelManager>("StoreMenuUIPanelManager").CurrentPanel);
		// Closing returns to page 0, leaves the store with no panel and shows the machine again.
		Game.Send("OfflineMissionMenuFu", "CloseMissionContent");
		Assert.Equal(0, GameData.NowPage);
		Assert.Null(Live<UIPanelManager>("StoreMenuUIPanelManager").CurrentPanel);
		Assert.True(sys.mMachine.Visible);
		NoScriptErrors();
	}

	[Fact]
	public void MissionCompletedNoticeOpensAndCloses()
	{
		OfflineSystem sys = ToSlot();
		UIPanelManager panels = sys.mMisson.GetComponent<UIPanelManager>();
		// The completed notice opens panel "3" with its sprite on picture 1. Closing leaves no
		// panel.
		Game.Send("OfflineMissionMenuFu", "CompleteMission");
		Assert.Equal("3", panels.CurrentPanel);
		Assert.Equal(1, GameObject.Find("MissionUIpanel2").transform.FindChild("dc_superslot_game_w_mission_completed").GetComponent<PackedSprite>().CurAnimIndex);
		Game.Send("OfflineMissionMenuFu", "CloseCompleteMission");
		Assert.Null(panels.CurrentPanel);
		NoScriptErrors();
	}

	[Fact]
	public void HardMissionLuckyObjectShowsAsAPetUntilATap()
	{
		OfflineSystem sys = ToSlot();
		MisPlayerPrefsStruct mis = GameData.MisData.GetLink_MisPrefs();
		// The hard sub-mission and lucky object ID are kept so they can be written back at the
		// end. They are then set to Var_ID 2 and object 14 to show that object.
		SubMisStatusStruct hard = mis.HardSubMis_1;
		int luck = mis.HardLuckObjID;
		mis.HardSubMis_1.Var_ID = 2;
		mis.HardLuckObjID = 14;
		Game.Send("OfflineMissionMenuFu", "ShowMissionContent");
		Game.Send("OfflineMissionMenuFu", "Show3dOB");
		Game.Wait(1);
		GameObject pet = PlayerLoop.FindLive("Pet");
		Assert.Equal(new Vector3(7, 7, 7), pet.transform.localScale);
		Assert.NotNull(pet.GetComponent<offlineCollectingBookRot>());
		Game.Tap();
		Game.Wait(0.1f);
		// Unity's overloaded == makes the destroyed pet compare equal to null. After the tap the
		// mission panel is back on "2".
		Assert.True(pet == null);
		Assert.Equal("2", sys.mMisson.GetComponent<UIPanelManager>().CurrentPanel);
		mis.HardSubMis_1 = hard;
		mis.HardLuckObjID = luck;
		NoScriptErrors();
	}

	[Fact]
	public void BackHomeFromTheMissionMenuSavesAndGoesToTheMenu()
	{
		ToSlot();
		// Data slot 27, the money Gmoney reads, is set without saving. Going home must write it,
		// since PlayerPreFunction reads 150 back.
		GameData.SetData(27, 150, false);
		Game.Send("OfflineMissionMenuFu", "GoBackToMenuScence");
		Game.Wait(0.1f);
		Assert.Equal("Menu", PlayerLoop.LoadedLevel);
		Assert.Equal(150, PlayerPreFunction.GetIntValue(27, 0));
		NoScriptErrors();
	}

	[Fact]
	public void CollectionBookStaysLockedWithoutTheCostOrAtTheLastPage()
	{
		ToSlot();
		// With 20 money on page 1, the unlock changes nothing: money stays 20 and the page stays
		// 1.
		GameData.SetData(33, 1, false);
		GameData.SetData(27, 20, false);
		Game.Send("OfflineMissionMenuFu", "GoBackToMenuScence2");
		Assert.Equal(20, GameData.Gmoney);
		Assert.Equal(1, GameData.GetData(33));
		// On page 12 the Collection object is inactive when the mission content shows.
		GameData.SetData(33, 12, false);
		Game.Send("OfflineMissionMenuFu", "ShowMissionContent");
		Assert.False(GameObject.Find("Collection").active);
		NoScriptErrors();
	}

	[Fact]
	public void CoinCounterCapsAtFourDigitsAndBackCoinShowsTheCoinKind()
	{
		OfflineSystem sys = ToSlot();
		// 12345 does not fit four digits, so the counter shows 9999.
		GameData.SetData(27, 12345, false);
		Assert.Equal(new[] { 9, 9, 9, 9 }, SlotSceneTests.Digits("MoneyX"));
		BackCoin back = sys.mBackCoin;
		PackedSprite[] pics = back.GetComponentsInChildren<PackedSprite>();
		// Exchange picture 3 shows frame 2 and animates the second sprite. Clicking its button
		// hides it and stops that animation, and picture 9 shows frame 5.
		back.ShowExChangePic(3);
		Assert.True(back.Visible);
		Assert.Equal(2, pics[0].CurAnimIndex);
		Assert.True(pics[1].IsAnimating());
		back.GetComponentInChildren<UIButton>().Click();
		Assert.False(back.Visible);
		Assert.False(pics[1].IsAnimating());
		back.ShowExChangePic(9);
		Assert.Equal(5, pics[0].CurAnimIndex);
		NoScriptErrors();
	}

	[Fact]
	public void GetMoneyAnimationFliesACoinAndTakesItBack()
	{
		OfflineSystem sys = ToSlot();
		Vector3 from = new Vector3(100, 200, 0);
		// The flying coin moveObj0 is moving at once. At 1.5 s it has risen 1 to 1199 units above
		// its start. By 3.5 s it rests at a fixed position.
		sys.mGetCoinAnima.StartAnimation(from);
		MoveScript coin = Live<MoveScript>("moneyOb0");
		Assert.True(coin.move);
		Game.Wait(1.5f);
		Assert.InRange(coin.transform.localPosition.y, from.y + 1, from.y + 1199);
		Game.Wait(2);
		Assert.Equal(new Vector3(3639.879f, 547f, 0f), coin.transform.localPosition);
		NoScriptErrors();
	}
}
