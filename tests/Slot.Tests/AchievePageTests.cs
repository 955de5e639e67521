/*
 * Opens the achievement page with achievement 0's goal reached. It checks how many groups are
 * listed, what each toggle shows, that the finished mark follows the clicked entry, and that the
 * back key removes the page.
 */
using UnityEngine;
using Xunit;

public class AchievePageTests : GameTest
{
	[Fact]
	public void ThePageListsTheAchievementsAndShowsAFinishedOneAsFinished()
	{
		ToMenuOnPage0();
		GameData.SetData(4, (int)AchieveRule.AchieveRuleAy[0].AchieveGoal, true);
		Game.Send("Slot_FunctionMgr_EZ", "ShowAchievePage");
		Game.Wait(0.5f);
		// Four achievements to a group: with 8 there would be groups 0 and 1, so N/4 - 1 must
		// exist and N/4 must not.
		int groups = AchieveRule.AchieveRuleAy.Length / 4;
		Assert.NotNull(PlayerLoop.FindLive("AchieveScorllList/AchieveGroup_" + (groups - 1)));
		Assert.Null(PlayerLoop.FindLive("AchieveScorllList/AchieveGroup_" + groups));
		UIStateToggleBtn first = Live<UIStateToggleBtn>("AchieveGroup_0/Achieve1");
		Assert.Equal((int)AchieveRule.AchieveMaterial[0], first.StateNum);
		Assert.Equal(0, Live<UIStateToggleBtn>("AchieveGroup_0/Achieve2").StateNum);
		// Data holds the achievement's index: group 1's second entry is 4 × 1 + 1 = 5.
		Assert.Equal(5, (int)Live<UIStateToggleBtn>("AchieveGroup_1/Achieve2").Data);
		UIPanelTab finished = GameObject.Find("AchieveFinished").GetComponent<UIPanelTab>();
		Assert.False(finished.IsHidden());
		Game.Send("AchieveGroup_0/Achieve2", "Click");
		Assert.True(finished.IsHidden());
		Game.Send("AchieveGroup_0/Achieve1", "Click");
		Assert.False(finished.IsHidden());
		Game.Send("Slot_FunctionMgr_EZ", "Slot_menu_buyBack");
		Assert.Null(PlayerLoop.FindLive("PageAchieve"));
		NoScriptErrors();
	}
}
