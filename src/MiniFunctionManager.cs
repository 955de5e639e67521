/*
 * Implements a debug-style editor for saved game statistics: a scroll list picks a stat slot, a
 * text field supplies an integer, and submitting writes that value, refreshes the slot's on-screen
 * label and notifies the offline achievement tracker. IwantChange records the chosen slot in
 * mTarget, and MiniEnter later reads that shared field to decide which store entry and label to
 * touch, so a slot must be selected before a value is entered. Submitting an empty field closes
 * the editor instead. deleteall resets all local progress to a fresh state.
 */
using UnityEngine;

public class MiniFunctionManager : MonoBehaviour
{
    /// <summary>
    /// Scroll list whose selected item's Data holds the integer slot number that MiniEnter switches
    /// on.
    /// </summary>
    public UIScrollList list;
    /// <summary>
    /// Slot chosen by IwantChange and consumed by MiniEnter; it starts at 0, so submitting before
    /// any selection edits slot 0, and 1000 means close the editor.
    /// </summary>
    private int mTarget;

    void Start()
    {
        // Clears the shared status text so no message from an earlier screen stays visible.
        GameObject.Find("GUIText").guiText.text = string.Empty;
    }

    void Update()
    {
    }

    private void IwantChange()
    {
        // The cast assumes Data boxes an int; any other type throws here and mTarget keeps its
        // previous slot.
        mTarget = (int)list.SelectedItem.Data;

    }

    /// <summary>
    /// Wipes all PlayerPrefs, then rebuilds the in-memory data so it matches the now-empty storage.
    /// </summary>
    private void deleteall()
    {
        PlayerPrefs.DeleteAll();
        GameData.InitGameData();

        // After the reset, slot 27 (read back as Gmoney in MiniEnter) starts at 100 instead of the
        // default.
        GameData.SetData(27, 100, true);
        // Persists zeroed lucky-object and game-tool counts so the cleared PlayerPrefs get
        // explicit zero entries.
        GameData.mLuckObject.SaveLuckObjectCountToLocalByZERO();
        GameData.mGameTools.SaveGameToolCountToLocalByZERO();

        // The achievement and collection flags live in memory, so they are cleared separately from
        // PlayerPrefs.
        GameData.AchievementBool.Clear();
        GameData.CollectionBool.Clear();
    }

    /// <summary>
    /// Reads the typed value, applies it to the slot in mTarget and updates that slot's label; the
    /// field is emptied before parsing, so even rejected input is cleared.
    /// </summary>
    private void MiniEnter()
    {
        string nowtext = GameObject.Find("miniScrollist").transform.FindChild("Txt2").GetComponentInChildren<UITextField>().text;
        GameObject.Find("miniScrollist").transform.FindChild("Txt2").GetComponentInChildren<UITextField>().Text = string.Empty;

        int nowVal = 0;
        // Non-empty text must parse as an int; for example "abc" fails and the method returns
        // before touching any data, leaving mTarget unchanged.
        if (nowtext != string.Empty)
        {
            if (!int.TryParse(nowtext, out nowVal))
                return;
        }
        else
        {
            // An empty submit overwrites mTarget with 1000, so a later value entry acts on 1000
            // (which closes the editor again) until a new slot is selected.
            mTarget = 1000;//离开
        }

        // Clears the status text only after the input was accepted, so early returns leave it as
        // it was.
        GameObject.Find("GUIText").guiText.text = string.Empty;
        // Most cases follow the same order: store with SetData, refresh the "listN" label from the
        // matching GameData property, then report the record to the achievement manager. Slots
        // with no case here (for example 28 or 34) do nothing in the switch.
        switch (mTarget)
        {
            case 0:
                GameData.SetData(0, nowVal, true);
                GameObject.Find("list0").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.PaybackRate.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.PaybackRate); break;
            case 1:
                GameData.SetData(1, nowVal, true);
                GameObject.Find("list1").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.EnterStreakTime.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.EnterShowtimes); break;
            case 2:
                GameData.SetData(2, nowVal, true);
                GameObject.Find("list2").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.TotalStreak.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.TotalStreak); break;
            case 3:
                GameData.SetData(3, nowVal, true);
                GameObject.Find("list3").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.LongestStreak.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.LongestStreak); break;
            case 4:
                GameData.SetData(4, nowVal, true);
                GameObject.Find("list4").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.TotalGamesPlayed.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.TotalGamesPlayed); break;
            // Slots 5 and 7 accept input but change nothing.
            case 5://被拿掉了，应该是原来的免费统计;
                break;
            case 6:
                GameData.SetData(6, nowVal, true);//"AllWin"
                GameObject.Find("list6").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.NoOfAllWin.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.NoOfAllWin); break;
            case 7://被拿掉了"AllLose"; 
                break;
            case 8:
                GameData.SetData(8, nowVal, true);//"MoneyGet"
                GameObject.Find("list8").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AmountOfDiamondPrize.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AmountOfDiamondPrize); break;
            case 9:
                GameData.SetData(9, nowVal, true);//"all02"
                GameObject.Find("list9").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllCherry.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllCherry); break;
            case 10:
                GameData.SetData(10, nowVal, true);//"all03"
                GameObject.Find("list10").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllOrange.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllOrange); break;
            case 11:
                GameData.SetData(11, nowVal, true);//"all04"
                GameObject.Find("list11").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllBell.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllBell); break;
            case 12:
                GameData.SetData(12, nowVal, true);//"all05"
                GameObject.Find("list12").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllMelon.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllMelon); break;
            case 13:
                GameData.SetData(13, nowVal, true);//"all06"
                GameObject.Find("list13").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllMixedBar.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllAnyBar); break;
            case 14:
                GameData.SetData(14, nowVal, true);//"all07"
                GameObject.Find("list14").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All1Bar.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.All1Bar); break;
            case 15:
                GameData.SetData(15, nowVal, true);//"all08"
                GameObject.Find("list15").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All2Bar.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.All2Bar); break;
            case 16:
                GameData.SetData(16, nowVal, true);//"all09"
                GameObject.Find("list16").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.All3Bar.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.All3Bar); break;
            case 17:
                GameData.SetData(17, nowVal, true);//"all10"
                GameObject.Find("list17").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllAny7.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllAny7); break;
            case 18:
                GameData.SetData(18, nowVal, true);//"all11"
                GameObject.Find("list18").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllRed7.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllRed7); break;
            case 19:
                GameData.SetData(19, nowVal, true);//"all12"
                GameObject.Find("list19").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllBlue7.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllBlue7); break;
            case 20:
                GameData.SetData(20, nowVal, true);//"all13"
                GameObject.Find("list20").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllDiamond.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllDiamond); break;

            case 21:
                GameData.SetData(21, nowVal, true);//"DHit"
                GameObject.Find("list21").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.EnterShowtimes.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.EnterShowtimes); break;
            case 22:
                GameData.SetData(22, nowVal, true);
                GameObject.Find("list22").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Obtainstheluckytype.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Obtainstheluckytype); break;
            case 23:
                GameData.SetData(23, nowVal, true);
                GameObject.Find("list23").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Obtainstheluckyquantity.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Obtainstheluckyquantity); break;
            case 24:
                GameData.SetData(24, nowVal, true);
                GameObject.Find("list24").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Totaltimescompletedthemission.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Totaltimescompletedthemission); break;
            case 25:
                GameData.SetData(25, nowVal, true);//"all14"
                GameObject.Find("list25").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.AllGrape.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.AllGrape); break;
            case 26:
                GameData.SetData(26, nowVal, true);
                GameObject.Find("list26").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.GetPrizeCount.ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.GetPrizeCount); break;
            case 27:
                // Zero is ignored for this slot, so entering 0 only refreshes the label with the
                // current Gmoney value.
                if (nowVal != 0) {
                    GameData.SetData(27, nowVal, true);
                    OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.Gmoney); 
                }   
                GameObject.Find("list27").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.Gmoney.ToString(); break;
            case 29:
                // This slot is stored as a long: the typed int and a 0 are passed as a pair to
                // TypeChange.IntToLong and saved with SetData2. The label is then read back
                // through GetData2.
                int[] DivisionList = { nowVal, 0 };
                long nowLVal = TypeChange.IntToLong(DivisionList);//总分
                GameData.SetData2(29, nowLVal, true);
                GameObject.Find("list29").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.GetData2(29).ToString();
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.TotalScore); break;
            case 30:
                GameData.SetData(30, nowVal, true);//"累积"
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.CumulativeScore);
                GameObject.Find("list30").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.CumulativeScore.ToString(); break;
            case 31:
                GameData.SetData(31, nowVal, true);
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.CumulativeAmountOfGiBo);
                GameObject.Find("list31").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.CumulativeAmountOfGiBo.ToString(); break;
            case 32:
                GameData.SetData(32, nowVal, true);//语言设置
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.PlayerLanguage);
                GameObject.Find("list32").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.PlayerLanguage.ToString(); break;
            case 33:
                GameData.SetData(33, nowVal, true);
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.OfflineCollectingBookHighestPage);
                GameObject.Find("list33").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.OfflineCollectingBookHighestPage.ToString(); break;
            case 35:
                GameData.SetData(35, nowVal, true);
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.HighSingleTotalStreak);
                GameObject.Find("list35").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.HighSingleTotalStreak.ToString(); break;
            case 36:
                GameData.SetData(36, nowVal, true);
                OfflineAchieveManger.DataChange(MenuObjNameConst.eRecord.sAdPressFrequency);
                GameObject.Find("list36").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = GameData.sAdPressFrequency.ToString(); break;
            // This value is written straight to a static field, with no SetData call or
            // achievement notification, and the label is looked up under "mTimesMoney" instead of
            // a "listN" name.
            case 82:
                MainSystemObjConst.mTimesMoney = nowVal;
                GameObject.Find("mTimesMoney").transform.FindChild("txt2").GetComponentInChildren<SpriteText>().Text = MainSystemObjConst.mTimesMoney.ToString(); break;
            // Closing moves the camera back to the menu position and destroys the editor's root
            // object.
            case 1000:
                GameObject.Find("Camera").transform.localPosition = SlotConst.mMenuPoint;
                Destroy(GameObject.Find("miniScrollist")); break;
        }
        // Slots 37 to 81 are lucky-object counters handled after the switch; each slot maps to
        // store key mTarget - 37 + 2000, so 37 becomes 2000 and 81 becomes 2044.
        if ((mTarget > 36) && (mTarget < 82))
        {
            // AddData adds nowVal to the stored count instead of replacing it, so entering 5 on
            // slot 40 raises key 2003 by 5.
            GameData.AddData(mTarget - 37 + 2000, nowVal, true);
            // These labels are named "LuckyObject" plus the slot number, for example
            // "LuckyObject40".
            SpriteText nowST = GameObject.Find("LuckyObject" + mTarget.ToString()).transform.FindChild("txt2").GetComponentInChildren<SpriteText>();
            // The label shows the total read back after the addition, not the typed amount.
            int nowData = GameData.GetData(mTarget - 37 + 2000);
            nowST.Text = nowData.ToString();
        }

    }

}
