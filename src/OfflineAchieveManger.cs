/*
 * Turns two kinds of change notices into Unity-side event broadcasts: record changes (play time,
 * games, score, symbol counts, missions, prizes, Gmoney) and changes to any of a hundred lucky
 * objects. Code elsewhere subscribes with += to whichever static event it cares about. Code that
 * changes a value then calls DataChange or LuckChange, and a switch picks exactly one matching
 * event and raises it if it has subscribers. The events and both dispatch methods are static, so
 * they work without any instance of the component, and a subscription lasts until it is removed
 * with -=. The MonoBehaviour part only keeps its GameObject alive across scene loads.
 */
using UnityEngine;
/// <summary>
/// 成就計算器
/// </summary>
public class OfflineAchieveManger : MonoBehaviour 
{
    /// <summary>
    /// Handlers of this delegate get no arguments. Any value a handler needs, such as the new
    /// total, has to be read from wherever that record is stored, not from the event.
    /// </summary>
    public delegate void AchieveChange();//計算成就的Delegate
    /// <summary>
    /// As a static event, it can be raised only from inside this class; other code can only add or
    /// remove handlers. Each AchieveChange event below is raised by exactly one eRecord case in
    /// DataChange, for example AchieveStreakTime by EnterStreakTime.
    /// </summary>
    public static event AchieveChange AchieveStreakTime; //字寶註冊自已到OfflineAchieveManger
    public static event AchieveChange AchieveTotalStreak;
    public static event AchieveChange AchieveEnterShowtimes;
    public static event AchieveChange AchieveTotalGamesPlayed;
    /// <summary>
    /// Raised only by the eRecord.TotalScore case. A handler subscribed twice with += runs twice
    /// per change.
    /// </summary>
    public static event AchieveChange AchieveTotalScore;
    /// <summary>
    /// AchieveAllCherry through AchieveAllGrape are eleven per-symbol events, one for each symbol
    /// count case in DataChange.
    /// </summary>
    public static event AchieveChange AchieveAllCherry;
    public static event AchieveChange AchieveAllOrange;
    public static event AchieveChange AchieveAllBell;
    public static event AchieveChange AchieveAllMelon;
    public static event AchieveChange AchieveAll1Bar;
    public static event AchieveChange AchieveAll2Bar;
    public static event AchieveChange AchieveAll3Bar;
    public static event AchieveChange AchieveAllRed7;
    public static event AchieveChange AchieveAllBlue7;
    public static event AchieveChange AchieveAllDiamond;
    public static event AchieveChange AchieveAllGrape;
    /// <summary>
    /// The next two events carry aggregate lucky-object figures: how many kinds have been collected
    /// and the total count. They are separate from the per-symbol events above.
    /// </summary>
    public static event AchieveChange AchieveObtainstheluckytype;
    public static event AchieveChange AchieveObtainstheluckyquantity;
    public static event AchieveChange AchieveTotaltimescompletedthemission;
    public static event AchieveChange AchieveGetPrizeCount;
    /// <summary>
    /// Raised by the eRecord.Gmoney case, which is the last case in DataChange.
    /// </summary>
    public static event AchieveChange AchieveGmoney;
    /// <summary>
    /// Unlike AchieveChange, this delegate carries the lucky-object enum value. One handler added
    /// to several LuckObjChange events can therefore tell which object triggered it.
    /// </summary>
    public delegate void LuckObjChange(LuckObject.eLuckObject ChangeID);
    /// <summary>
    /// The event index is one below the enum number: LuckChange(LuckyObject1) raises
    /// LuckObjChange0, and LuckyObject2 raises LuckObjChange1. Keep this offset in mind when
    /// subscribing to a specific object's event.
    /// </summary>
    public static event LuckObjChange LuckObjChange0;
    public static event LuckObjChange LuckObjChange1;
    public static event LuckObjChange LuckObjChange2;
    public static event LuckObjChange LuckObjChange3;
    public static event LuckObjChange LuckObjChange4;
    public static event LuckObjChange LuckObjChange5;
    public static event LuckObjChange LuckObjChange6;
    public static event LuckObjChange LuckObjChange7;
    public static event LuckObjChange LuckObjChange8;
    public static event LuckObjChange LuckObjChange9;
    public static event LuckObjChange LuckObjChange10;
    public static event LuckObjChange LuckObjChange11;
    public static event LuckObjChange LuckObjChange12;
    public static event LuckObjChange LuckObjChange13;
    public static event LuckObjChange LuckObjChange14;
    public static event LuckObjChange LuckObjChange15;
    public static event LuckObjChange LuckObjChange16;
    public static event LuckObjChange LuckObjChange17;
    public static event LuckObjChange LuckObjChange18;
    public static event LuckObjChange LuckObjChange19;
    public static event LuckObjChange LuckObjChange20;
    public static event LuckObjChange LuckObjChange21;
    public static event LuckObjChange LuckObjChange22;
    public static event LuckObjChange LuckObjChange23;
    /// <summary>
    /// With the same offset, LuckyObject25 raises LuckObjChange24.
    /// </summary>
    public static event LuckObjChange LuckObjChange24;
    public static event LuckObjChange LuckObjChange25;
    public static event LuckObjChange LuckObjChange26;
    public static event LuckObjChange LuckObjChange27;
    public static event LuckObjChange LuckObjChange28;
    public static event LuckObjChange LuckObjChange29;
    public static event LuckObjChange LuckObjChange30;
    public static event LuckObjChange LuckObjChange31;
    public static event LuckObjChange LuckObjChange32;
    public static event LuckObjChange LuckObjChange33;
    public static event LuckObjChange LuckObjChange34;
    public static event LuckObjChange LuckObjChange35;
    public static event LuckObjChange LuckObjChange36;
    public static event LuckObjChange LuckObjChange37;
    public static event LuckObjChange LuckObjChange38;
    public static event LuckObjChange LuckObjChange39;
    public static event LuckObjChange LuckObjChange40;
    public static event LuckObjChange LuckObjChange41;
    public static event LuckObjChange LuckObjChange42;
    public static event LuckObjChange LuckObjChange43;
    public static event LuckObjChange LuckObjChange44;
    public static event LuckObjChange LuckObjChange45;
    public static event LuckObjChange LuckObjChange46;
    public static event LuckObjChange LuckObjChange47;
    public static event LuckObjChange LuckObjChange48;
    /// <summary>
    /// Halfway point of the table: LuckChange(LuckyObject50) raises LuckObjChange49.
    /// </summary>
    public static event LuckObjChange LuckObjChange49;
    public static event LuckObjChange LuckObjChange50;
    public static event LuckObjChange LuckObjChange51;
    public static event LuckObjChange LuckObjChange52;
    public static event LuckObjChange LuckObjChange53;
    public static event LuckObjChange LuckObjChange54;
    public static event LuckObjChange LuckObjChange55;
    public static event LuckObjChange LuckObjChange56;
    public static event LuckObjChange LuckObjChange57;
    public static event LuckObjChange LuckObjChange58;
    public static event LuckObjChange LuckObjChange59;
    public static event LuckObjChange LuckObjChange60;
    public static event LuckObjChange LuckObjChange61;
    public static event LuckObjChange LuckObjChange62;
    public static event LuckObjChange LuckObjChange63;
    public static event LuckObjChange LuckObjChange64;
    public static event LuckObjChange LuckObjChange65;
    public static event LuckObjChange LuckObjChange66;
    public static event LuckObjChange LuckObjChange67;
    public static event LuckObjChange LuckObjChange68;
    public static event LuckObjChange LuckObjChange69;
    public static event LuckObjChange LuckObjChange70;
    public static event LuckObjChange LuckObjChange71;
    public static event LuckObjChange LuckObjChange72;
    public static event LuckObjChange LuckObjChange73;
    /// <summary>
    /// With the same offset, LuckyObject75 raises LuckObjChange74.
    /// </summary>
    public static event LuckObjChange LuckObjChange74;
    public static event LuckObjChange LuckObjChange75;
    public static event LuckObjChange LuckObjChange76;
    public static event LuckObjChange LuckObjChange77;
    public static event LuckObjChange LuckObjChange78;
    public static event LuckObjChange LuckObjChange79;
    public static event LuckObjChange LuckObjChange80;
    public static event LuckObjChange LuckObjChange81;
    public static event LuckObjChange LuckObjChange82;
    public static event LuckObjChange LuckObjChange83;
    public static event LuckObjChange LuckObjChange84;
    public static event LuckObjChange LuckObjChange85;
    public static event LuckObjChange LuckObjChange86;
    public static event LuckObjChange LuckObjChange87;
    public static event LuckObjChange LuckObjChange88;
    public static event LuckObjChange LuckObjChange89;
    public static event LuckObjChange LuckObjChange90;
    public static event LuckObjChange LuckObjChange91;
    public static event LuckObjChange LuckObjChange92;
    public static event LuckObjChange LuckObjChange93;
    public static event LuckObjChange LuckObjChange94;
    public static event LuckObjChange LuckObjChange95;
    public static event LuckObjChange LuckObjChange96;
    public static event LuckObjChange LuckObjChange97;
    public static event LuckObjChange LuckObjChange98;
    /// <summary>
    /// Last of the hundred events. It is raised only for LuckyObject100, so LuckChange cannot reach
    /// any event with a higher index.
    /// </summary>
    public static event LuckObjChange LuckObjChange99;
    /// <summary>
    /// Unity calls Start once, before the first frame this component is active.
    /// </summary>
    void Start()
    {
        // Marks the whole GameObject, not just this component, to survive scene loads. The static
        // events do not depend on this, because they belong to the class and not to the object.
        DontDestroyOnLoad(this.gameObject);
    }
    /// <summary>
    /// Nothing happens per frame. All dispatch comes from explicit calls to DataChange and
    /// LuckChange.
    /// </summary>
    void Update()
    {
    }
    /// <summary>
    /// Callers run this after changing a record. It raises one event synchronously on the caller's
    /// thread, and handlers run in the order they were added. An exception thrown by a handler
    /// propagates back to the caller and skips any handlers after it. An eRecord value with no case
    /// here raises nothing.
    /// </summary>
    public static void DataChange(MenuObjNameConst.eRecord ChangeID)//表示成就值被改變了，進行成就計算運作
    {
        // ChangeID only selects the case. It is not passed to the handlers, because AchieveChange
        // takes no parameters.
        switch (ChangeID)
        {
            // Example: DataChange(eRecord.EnterStreakTime) reaches this case and calls every
            // handler on AchieveStreakTime, then breaks. No other event fires.
            case MenuObjNameConst.eRecord.EnterStreakTime://遊戲中的連線時數增加
                // An event with no subscribers is null, and invoking it would throw
                // NullReferenceException. This check turns "no listeners" into a silent no-op, and
                // every case below repeats it.
                if (AchieveStreakTime != null)
                    AchieveStreakTime();
                break;
            // Per-session streak time and accumulated streak time are separate records, each with
            // its own event.
            case MenuObjNameConst.eRecord.TotalStreak://累積連線時數增加
                if (AchieveTotalStreak != null)
                    AchieveTotalStreak();
                break;
            case MenuObjNameConst.eRecord.EnterShowtimes://連線次數增加
                if (AchieveEnterShowtimes != null)
                    AchieveEnterShowtimes();
                break;
            // Raised once per DataChange call, so a caller that adds several games at once but
            // calls DataChange only once triggers handlers only once.
            case MenuObjNameConst.eRecord.TotalGamesPlayed://遊戲局數增加
                if (AchieveTotalGamesPlayed != null)
                    AchieveTotalGamesPlayed();
                break;
            // Handlers learn only that the score changed, not by how much. The amount has to come
            // from the stored record.
            case MenuObjNameConst.eRecord.TotalScore://累積得分增加
                if (AchieveTotalScore != null)
                    AchieveTotalScore();
                break;

            // The eleven symbol cases from AllCherry to AllGrape share one pattern: one record
            // value, one event, null-checked before the call.
            case MenuObjNameConst.eRecord.AllCherry://幸運物收集數量(櫻桃)增加
                if (AchieveAllCherry != null)
                    AchieveAllCherry();
                break;
            case MenuObjNameConst.eRecord.AllOrange://幸運物收集數量(橘子)增加
                if (AchieveAllOrange != null)
                    AchieveAllOrange();
                break;
            case MenuObjNameConst.eRecord.AllBell://幸運物收集數量(鈴鐺)增加
                if (AchieveAllBell != null)
                    AchieveAllBell();
                break;
            case MenuObjNameConst.eRecord.AllMelon://幸運物收集數量(西瓜)增加
                if (AchieveAllMelon != null)
                    AchieveAllMelon();
                break;
            // The three bar cases are distinct records, and each maps to its own event.
            case MenuObjNameConst.eRecord.All1Bar://幸運物收集數量(一條線)增加
                if (AchieveAll1Bar != null)
                    AchieveAll1Bar();
                break;
            case MenuObjNameConst.eRecord.All2Bar://幸運物收集數量(雙條線)增加
                if (AchieveAll2Bar != null)
                    AchieveAll2Bar();
                break;
            case MenuObjNameConst.eRecord.All3Bar://幸運物收集數量(三條線)增加
                if (AchieveAll3Bar != null)
                    AchieveAll3Bar();
                break;
            // Red 7 and blue 7 are counted separately, with a separate event for each.
            case MenuObjNameConst.eRecord.AllRed7://幸運物收集數量(紅7)增加
                if (AchieveAllRed7 != null)
                    AchieveAllRed7();
                break;
            case MenuObjNameConst.eRecord.AllBlue7://幸運物收集數量(藍7)增加
                if (AchieveAllBlue7 != null)
                    AchieveAllBlue7();
                break;
            case MenuObjNameConst.eRecord.AllDiamond://幸運物收集數量(鑽石)增加
                if (AchieveAllDiamond != null)
                    AchieveAllDiamond();
                break;
            // Last of the per-symbol cases. The Grape record raises AchieveAllGrape.
            case MenuObjNameConst.eRecord.AllGrape://幸運物收集數量(李子)增加
                if (AchieveAllGrape != null)
                    AchieveAllGrape();
                break;


            // Covers the number of different lucky-object kinds collected. This is not the same
            // record as any single symbol count above.
            case MenuObjNameConst.eRecord.Obtainstheluckytype://幸運物收集種類
                if (AchieveObtainstheluckytype != null)
                    AchieveObtainstheluckytype();
                break;
            // Covers the total quantity across all lucky objects. It has its own record and event,
            // separate from the per-kind figure.
            case MenuObjNameConst.eRecord.Obtainstheluckyquantity://幸運物收集總數量
                if (AchieveObtainstheluckyquantity != null)
                    AchieveObtainstheluckyquantity();
                break;
            // Handlers are called with no count. A subscriber that compares against a threshold
            // must read the current mission total itself.
            case MenuObjNameConst.eRecord.Totaltimescompletedthemission://完成任務總數
                if (AchieveTotaltimescompletedthemission != null)
                    AchieveTotaltimescompletedthemission();
                break;
            // Raised once per DataChange(eRecord.GetPrizeCount) call, whatever the size of the
            // change in the record.
            case MenuObjNameConst.eRecord.GetPrizeCount://下分次數
                if (AchieveGetPrizeCount != null)
                    AchieveGetPrizeCount();
                break;
                //G米增加
            case MenuObjNameConst.eRecord.Gmoney:
                // Same null check as the other cases. With no subscriber to AchieveGmoney, a
                // Gmoney change raises nothing.
                if (AchieveGmoney != null)
                    AchieveGmoney();
                break;
        }
    }
    /// <summary>
    /// Routes one of a hundred lucky-object values to its own event and passes the value on to the
    /// handlers. As in DataChange, the handlers run synchronously in subscription order, and
    /// exceptions reach the caller. An enum value with no case below raises nothing.
    /// </summary>
    public static void LuckChange(LuckObject.eLuckObject ChangeID)//改變幸運值時呼叫此Delegate，進行成就之"幸運物"的計算
    {
        // Each case fits on one line: select the event for that object, check it for null, invoke
        // it with ChangeID, and break.
        switch (ChangeID)
        {
            // First entry of the offset-by-one table: LuckyObject1 raises LuckObjChange0, so event
            // index = object number − 1.
            case LuckObject.eLuckObject.LuckyObject1: if (LuckObjChange0 != null) LuckObjChange0(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject2: if (LuckObjChange1 != null) LuckObjChange1(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject3: if (LuckObjChange2 != null) LuckObjChange2(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject4: if (LuckObjChange3 != null) LuckObjChange3(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject5: if (LuckObjChange4 != null) LuckObjChange4(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject6: if (LuckObjChange5 != null) LuckObjChange5(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject7: if (LuckObjChange6 != null) LuckObjChange6(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject8: if (LuckObjChange7 != null) LuckObjChange7(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject9: if (LuckObjChange8 != null) LuckObjChange8(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject10: if (LuckObjChange9 != null) LuckObjChange9(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject11: if (LuckObjChange10 != null) LuckObjChange10(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject12: if (LuckObjChange11 != null) LuckObjChange11(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject13: if (LuckObjChange12 != null) LuckObjChange12(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject14: if (LuckObjChange13 != null) LuckObjChange13(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject15: if (LuckObjChange14 != null) LuckObjChange14(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject16: if (LuckObjChange15 != null) LuckObjChange15(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject17: if (LuckObjChange16 != null) LuckObjChange16(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject18: if (LuckObjChange17 != null) LuckObjChange17(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject19: if (LuckObjChange18 != null) LuckObjChange18(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject20: if (LuckObjChange19 != null) LuckObjChange19(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject21: if (LuckObjChange20 != null) LuckObjChange20(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject22: if (LuckObjChange21 != null) LuckObjChange21(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject23: if (LuckObjChange22 != null) LuckObjChange22(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject24: if (LuckObjChange23 != null) LuckObjChange23(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject25: if (LuckObjChange24 != null) LuckObjChange24(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject26: if (LuckObjChange25 != null) LuckObjChange25(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject27: if (LuckObjChange26 != null) LuckObjChange26(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject28: if (LuckObjChange27 != null) LuckObjChange27(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject29: if (LuckObjChange28 != null) LuckObjChange28(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject30: if (LuckObjChange29 != null) LuckObjChange29(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject31: if (LuckObjChange30 != null) LuckObjChange30(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject32: if (LuckObjChange31 != null) LuckObjChange31(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject33: if (LuckObjChange32 != null) LuckObjChange32(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject34: if (LuckObjChange33 != null) LuckObjChange33(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject35: if (LuckObjChange34 != null) LuckObjChange34(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject36: if (LuckObjChange35 != null) LuckObjChange35(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject37: if (LuckObjChange36 != null) LuckObjChange36(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject38: if (LuckObjChange37 != null) LuckObjChange37(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject39: if (LuckObjChange38 != null) LuckObjChange38(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject40: if (LuckObjChange39 != null) LuckObjChange39(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject41: if (LuckObjChange40 != null) LuckObjChange40(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject42: if (LuckObjChange41 != null) LuckObjChange41(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject43: if (LuckObjChange42 != null) LuckObjChange42(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject44: if (LuckObjChange43 != null) LuckObjChange43(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject45: if (LuckObjChange44 != null) LuckObjChange44(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject46: if (LuckObjChange45 != null) LuckObjChange45(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject47: if (LuckObjChange46 != null) LuckObjChange46(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject48: if (LuckObjChange47 != null) LuckObjChange47(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject49: if (LuckObjChange48 != null) LuckObjChange48(ChangeID); break;
            // Example of the offset: LuckChange(LuckyObject50) lands here and calls
            // LuckObjChange49 handlers with LuckyObject50 as the argument.
            case LuckObject.eLuckObject.LuckyObject50: if (LuckObjChange49 != null) LuckObjChange49(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject51: if (LuckObjChange50 != null) LuckObjChange50(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject52: if (LuckObjChange51 != null) LuckObjChange51(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject53: if (LuckObjChange52 != null) LuckObjChange52(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject54: if (LuckObjChange53 != null) LuckObjChange53(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject55: if (LuckObjChange54 != null) LuckObjChange54(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject56: if (LuckObjChange55 != null) LuckObjChange55(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject57: if (LuckObjChange56 != null) LuckObjChange56(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject58: if (LuckObjChange57 != null) LuckObjChange57(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject59: if (LuckObjChange58 != null) LuckObjChange58(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject60: if (LuckObjChange59 != null) LuckObjChange59(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject61: if (LuckObjChange60 != null) LuckObjChange60(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject62: if (LuckObjChange61 != null) LuckObjChange61(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject63: if (LuckObjChange62 != null) LuckObjChange62(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject64: if (LuckObjChange63 != null) LuckObjChange63(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject65: if (LuckObjChange64 != null) LuckObjChange64(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject66: if (LuckObjChange65 != null) LuckObjChange65(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject67: if (LuckObjChange66 != null) LuckObjChange66(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject68: if (LuckObjChange67 != null) LuckObjChange67(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject69: if (LuckObjChange68 != null) LuckObjChange68(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject70: if (LuckObjChange69 != null) LuckObjChange69(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject71: if (LuckObjChange70 != null) LuckObjChange70(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject72: if (LuckObjChange71 != null) LuckObjChange71(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject73: if (LuckObjChange72 != null) LuckObjChange72(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject74: if (LuckObjChange73 != null) LuckObjChange73(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject75: if (LuckObjChange74 != null) LuckObjChange74(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject76: if (LuckObjChange75 != null) LuckObjChange75(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject77: if (LuckObjChange76 != null) LuckObjChange76(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject78: if (LuckObjChange77 != null) LuckObjChange77(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject79: if (LuckObjChange78 != null) LuckObjChange78(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject80: if (LuckObjChange79 != null) LuckObjChange79(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject81: if (LuckObjChange80 != null) LuckObjChange80(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject82: if (LuckObjChange81 != null) LuckObjChange81(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject83: if (LuckObjChange82 != null) LuckObjChange82(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject84: if (LuckObjChange83 != null) LuckObjChange83(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject85: if (LuckObjChange84 != null) LuckObjChange84(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject86: if (LuckObjChange85 != null) LuckObjChange85(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject87: if (LuckObjChange86 != null) LuckObjChange86(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject88: if (LuckObjChange87 != null) LuckObjChange87(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject89: if (LuckObjChange88 != null) LuckObjChange88(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject90: if (LuckObjChange89 != null) LuckObjChange89(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject91: if (LuckObjChange90 != null) LuckObjChange90(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject92: if (LuckObjChange91 != null) LuckObjChange91(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject93: if (LuckObjChange92 != null) LuckObjChange92(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject94: if (LuckObjChange93 != null) LuckObjChange93(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject95: if (LuckObjChange94 != null) LuckObjChange94(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject96: if (LuckObjChange95 != null) LuckObjChange95(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject97: if (LuckObjChange96 != null) LuckObjChange96(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject98: if (LuckObjChange97 != null) LuckObjChange97(ChangeID); break;
            case LuckObject.eLuckObject.LuckyObject99: if (LuckObjChange98 != null) LuckObjChange98(ChangeID); break;
            // Final case. LuckyObject100 raises LuckObjChange99, the highest-numbered event, and
            // after it the switch ends with no default branch.
            case LuckObject.eLuckObject.LuckyObject100: if (LuckObjChange99 != null) LuckObjChange99(ChangeID); break;
        }
    }
}
