/*
 * Models one page of an offline collection book. Creat loads the page's cost, reward and four
 * required item IDs from the rule table row at the given index. It marks the page opened when the
 * index is 0 or below GameData.OfflineCollectingBookHighestPage, subscribes LuckObjChangeFun to
 * the OfflineAchieveManger change event of each required item, reads the saved reward flag and
 * runs CheckAllDone. Each change to a required item reruns CheckAllDone, which sets mPrized and
 * calls OpenNext only when all four items are owned. givePrize credits the reward and saves the
 * flag in GameData.CollectionBool, while unLock spends mCost and writes progress to data key 33.
 */
using System;
using UnityEngine;

//收藏本單元
public class offlineCollectingBookClass
{
    /// <summary>
    /// Parameterless callback type, used for both the opened callback and the reward callback.
    /// </summary>
    public delegate void Function();

    /// <summary>
    /// Callback type that receives this page's mNo; CheckAllDone invokes it when all required items
    /// are owned.
    /// </summary>
    public delegate void OpenNextFunction(int IndexValue);
    //*<收藏本啟動時呼叫之函數
    private Function OpenedFun;
    //<*收藏本給獎時呼叫之函數
    private Function PrizedFun;
    /// <summary>
    /// Public field, so it can be assigned directly or through SetOpenNextFunction. It must be set
    /// before Creat if the check that runs during Creat should reach it.
    /// </summary>
    public OpenNextFunction OpenNext;

    //*<編號
    private int mNo;
    //<*是否已可開啟
    private bool mCanOpened;
    //*<是否已開啟
    private bool mOpened;
    //<*是否已完成
    private bool mPrized;
    //*<是否已給獎
    private bool mGivePrized;
    //<*獎品編號
    private int mPrizeNo;
    //*<獎品量
    private int mPrize;

    //<*開啟花費
    private int mCost;

    //*<收集物<br>
    //<*0為不用，順序依照1234
    public int[] mCollectionItem = new int[4];

    //*<建構時參數歸零
    public offlineCollectingBookClass()
    {
        // Every state flag starts false, so the page counts as locked, unfinished and unrewarded
        // until Creat fills it from the rule table and saved data.
        mCanOpened = false;
        mOpened = false;
        mPrized = false;
        mGivePrized = false;
        mPrize = 0;
        mCost = 0;
        // mNo stays 0 until Creat runs, so calling getGivePrized or givePrize before Creat reads
        // or writes slot 0 of GameData.CollectionBool. mPrizeNo is not set here and keeps the
        // language default of 0.
        mNo = 0;
    }

    //*<建構收藏本
    public void Creat(int index, Function mOpenfun, Function mPrizedFun)
    {
        // The overloads chain downward: the reward callback is stored first, then the opened
        // callback, then the core Creat loads the data. The core Creat invokes neither callback
        // itself; it only leaves them stored for givePrize and unLock.
        SetPrizedFun(mPrizedFun);
        Creat(index, mOpenfun);
    }

    //*<建構收藏本
    public void Creat(int index, Function mOpenfun)
    {
        // Stores the opened callback before loading, so a later unLock can call it.
        SetOpenFun(mOpenfun);
        Creat(index);
    }

    //*<建構收藏本
    public void Creat(int index)
    {
        //*<編號相等
        mNo = index;
        // index selects both the rule row and the page number mNo, so it must be a valid row of
        // CollectingBookRuleAy. PrizeNum becomes the data key for the reward, and 0 there means
        // key 27 (see givePrize).
        mPrizeNo = offlineCollectingBookRule.CollectingBookRuleAy[index].PrizeNum;
        mPrize = offlineCollectingBookRule.CollectingBookRuleAy[index].Prize;
        mCost = offlineCollectingBookRule.CollectingBookRuleAy[index].Cost;
        // The four rule columns fill the slots in order 1 to 4; per the field comment, 0 marks an
        // unused slot.
        mCollectionItem[0] = offlineCollectingBookRule.CollectingBookRuleAy[index].CollectionID_1;
        mCollectionItem[1] = offlineCollectingBookRule.CollectingBookRuleAy[index].CollectionID_2;
        mCollectionItem[2] = offlineCollectingBookRule.CollectingBookRuleAy[index].CollectionID_3;
        mCollectionItem[3] = offlineCollectingBookRule.CollectingBookRuleAy[index].CollectionID_4;
        //*<如果編號為第一頁
        if (index == 0)
        {
            //*<已經開啟
            mOpened = true;
            // Page 0 is opened and openable whatever the saved progress holds.
            mCanOpened = true;
        }
        //<*如果編號到目前為止
        if (mNo < GameData.OfflineCollectingBookHighestPage)
        {
            //*<已經開啟
            mOpened = true;
            // Pages below the stored highest page load as opened. For example, a highest page of 3
            // opens pages 0, 1 and 2, and page 3 stays as the constructor left it.
            mCanOpened = true;
        }

        //<*為了四次
        for (byte a = 0; a < mCollectionItem.Length; a++)
        {
            // The slot value is narrowed to a byte before the enum cast, so an ID above 255 wraps
            // (257 becomes 1). Each Creat call adds a new subscription. Calling Creat twice on one
            // object, or listing one ID in two slots, makes the handler run once per subscription
            // for each change.
            LuckObject.eLuckObject Value = (LuckObject.eLuckObject)(byte)mCollectionItem[a];

            /*
            只要對應馬我有設定到的收集物代碼變化表就行了
            */
            switch (Value)
            {
                // The event numbering is one lower than the item numbering, so LuckyObject1 maps
                // to LuckObjChange0. A slot value that matches no case, such as an unused 0 slot,
                // subscribes to nothing.
                case LuckObject.eLuckObject.LuckyObject1:
                    OfflineAchieveManger.LuckObjChange0 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject2:
                    OfflineAchieveManger.LuckObjChange1 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject3:
                    OfflineAchieveManger.LuckObjChange2 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject4:
                    OfflineAchieveManger.LuckObjChange3 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject5:
                    OfflineAchieveManger.LuckObjChange4 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject6:
                    OfflineAchieveManger.LuckObjChange5 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject7:
                    OfflineAchieveManger.LuckObjChange6 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject8:
                    OfflineAchieveManger.LuckObjChange7 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject9:
                    OfflineAchieveManger.LuckObjChange8 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject10:
                    OfflineAchieveManger.LuckObjChange9 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject11:
                    OfflineAchieveManger.LuckObjChange10 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject12:
                    OfflineAchieveManger.LuckObjChange11 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject13:
                    OfflineAchieveManger.LuckObjChange12 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject14:
                    OfflineAchieveManger.LuckObjChange13 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject15:
                    OfflineAchieveManger.LuckObjChange14 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject16:
                    OfflineAchieveManger.LuckObjChange15 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject17:
                    OfflineAchieveManger.LuckObjChange16 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject18:
                    OfflineAchieveManger.LuckObjChange17 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject19:
                    OfflineAchieveManger.LuckObjChange18 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject20:
                    OfflineAchieveManger.LuckObjChange19 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject21:
                    OfflineAchieveManger.LuckObjChange20 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject22:
                    OfflineAchieveManger.LuckObjChange21 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject23:
                    OfflineAchieveManger.LuckObjChange22 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject24:
                    OfflineAchieveManger.LuckObjChange23 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject25:
                    OfflineAchieveManger.LuckObjChange24 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject26:
                    OfflineAchieveManger.LuckObjChange25 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject27:
                    OfflineAchieveManger.LuckObjChange26 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject28:
                    OfflineAchieveManger.LuckObjChange27 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject29:
                    OfflineAchieveManger.LuckObjChange28 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject30:
                    OfflineAchieveManger.LuckObjChange29 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject31:
                    OfflineAchieveManger.LuckObjChange30 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject32:
                    OfflineAchieveManger.LuckObjChange31 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject33:
                    OfflineAchieveManger.LuckObjChange32 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject34:
                    OfflineAchieveManger.LuckObjChange33 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject35:
                    OfflineAchieveManger.LuckObjChange34 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject36:
                    OfflineAchieveManger.LuckObjChange35 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject37:
                    OfflineAchieveManger.LuckObjChange36 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject38:
                    OfflineAchieveManger.LuckObjChange37 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject39:
                    OfflineAchieveManger.LuckObjChange38 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject40:
                    OfflineAchieveManger.LuckObjChange39 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject41:
                    OfflineAchieveManger.LuckObjChange40 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject42:
                    OfflineAchieveManger.LuckObjChange41 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject43:
                    OfflineAchieveManger.LuckObjChange42 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject44:
                    OfflineAchieveManger.LuckObjChange43 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject45:
                    OfflineAchieveManger.LuckObjChange44 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject46:
                    OfflineAchieveManger.LuckObjChange45 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject47:
                    OfflineAchieveManger.LuckObjChange46 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject48:
                    OfflineAchieveManger.LuckObjChange47 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject49:
                    OfflineAchieveManger.LuckObjChange48 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject50:
                    OfflineAchieveManger.LuckObjChange49 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject51:
                    OfflineAchieveManger.LuckObjChange50 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject52:
                    OfflineAchieveManger.LuckObjChange51 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject53:
                    OfflineAchieveManger.LuckObjChange52 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject54:
                    OfflineAchieveManger.LuckObjChange53 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject55:
                    OfflineAchieveManger.LuckObjChange54 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject56:
                    OfflineAchieveManger.LuckObjChange55 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject57:
                    OfflineAchieveManger.LuckObjChange56 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject58:
                    OfflineAchieveManger.LuckObjChange57 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject59:
                    OfflineAchieveManger.LuckObjChange58 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject60:
                    OfflineAchieveManger.LuckObjChange59 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject61:
                    OfflineAchieveManger.LuckObjChange60 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject62:
                    OfflineAchieveManger.LuckObjChange61 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject63:
                    OfflineAchieveManger.LuckObjChange62 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject64:
                    OfflineAchieveManger.LuckObjChange63 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject65:
                    OfflineAchieveManger.LuckObjChange64 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject66:
                    OfflineAchieveManger.LuckObjChange65 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject67:
                    OfflineAchieveManger.LuckObjChange66 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject68:
                    OfflineAchieveManger.LuckObjChange67 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject69:
                    OfflineAchieveManger.LuckObjChange68 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject70:
                    OfflineAchieveManger.LuckObjChange69 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject71:
                    OfflineAchieveManger.LuckObjChange70 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject72:
                    OfflineAchieveManger.LuckObjChange71 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject73:
                    OfflineAchieveManger.LuckObjChange72 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject74:
                    OfflineAchieveManger.LuckObjChange73 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject75:
                    OfflineAchieveManger.LuckObjChange74 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject76:
                    OfflineAchieveManger.LuckObjChange75 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject77:
                    OfflineAchieveManger.LuckObjChange76 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject78:
                    OfflineAchieveManger.LuckObjChange77 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject79:
                    OfflineAchieveManger.LuckObjChange78 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject80:
                    OfflineAchieveManger.LuckObjChange79 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject81:
                    OfflineAchieveManger.LuckObjChange80 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject82:
                    OfflineAchieveManger.LuckObjChange81 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject83:
                    OfflineAchieveManger.LuckObjChange82 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject84:
                    OfflineAchieveManger.LuckObjChange83 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject85:
                    OfflineAchieveManger.LuckObjChange84 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject86:
                    OfflineAchieveManger.LuckObjChange85 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject87:
                    OfflineAchieveManger.LuckObjChange86 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject88:
                    OfflineAchieveManger.LuckObjChange87 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject89:
                    OfflineAchieveManger.LuckObjChange88 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject90:
                    OfflineAchieveManger.LuckObjChange89 += LuckObjChangeFun;
                    break;

                case LuckObject.eLuckObject.LuckyObject91:
                    OfflineAchieveManger.LuckObjChange90 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject92:
                    OfflineAchieveManger.LuckObjChange91 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject93:
                    OfflineAchieveManger.LuckObjChange92 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject94:
                    OfflineAchieveManger.LuckObjChange93 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject95:
                    OfflineAchieveManger.LuckObjChange94 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject96:
                    OfflineAchieveManger.LuckObjChange95 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject97:
                    OfflineAchieveManger.LuckObjChange96 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject98:
                    OfflineAchieveManger.LuckObjChange97 += LuckObjChangeFun;
                    break;
                case LuckObject.eLuckObject.LuckyObject99:
                    OfflineAchieveManger.LuckObjChange98 += LuckObjChangeFun;
                    break;
                // LuckyObject100 is the last item with an event here. Items past it never trigger
                // a recheck through LuckObjChangeFun.
                case LuckObject.eLuckObject.LuckyObject100:
                    OfflineAchieveManger.LuckObjChange99 += LuckObjChangeFun;
                    break;
            }
        }

        //*<取得是否已給獎，並檢查是否收集完成
        mGivePrized = getGivePrized();
        // The saved reward flag is read before the completion check. CheckAllDone can already call
        // OpenNext here if every required item is owned when the page is built.
        CheckAllDone();
    }

    //*<取得編號
    public int CollectionNum
    {
        //*<取得編號
        get
        {
            // Returns the same value as No.
            return mNo;
        }
    }

    //*<取得給獎情況
    public bool IsGivePrized
    {
        get
        {
            // Holds the saved flag read in Creat, or true once givePrize has run on this instance.
            return mGivePrized;
        }
    }

    //<*收集物變化
    public void LuckObjChangeFun(LuckObject.eLuckObject ChangeID)
    {
        //*<為了已存在收集物
        for (int i = 0; i < mCollectionItem.Length; i++)
        {
            //*<如果收集物變動，則依照之前的作為。
            if (mCollectionItem[i] == (byte)ChangeID)
            {
                // Any change to a required item triggers a full recount of all four slots rather
                // than an update of one slot. The break keeps it to a single recount even when the
                // ID fills several slots.
                CheckAllDone();
                break;
            }
        }
    }

    //<*取得是否已給獎
    public bool getGivePrized()
    {
        // Reads the persisted reward flag at this page's index, so the value survives between
        // sessions as far as GameData keeps it.
        return GameData.CollectionBool[mNo];
    }

    //<*是否給獎
    private void setGivePrized(bool mBool)
    {
        //*<算數值
        GameData.CollectionBool[mNo] = mBool;
    }

    //<*開啟章節所需物品
    public bool SellLuckObj(int LuckObjID, int Number)
    {
        // Sells Number units of an item back for money, but only for an item listed on this page.
        // The result is false on every rejection and true only after both data writes succeed.
        bool FindLuckObj = false;
        //*<找有無開啟的收集物或數量是否不存在並且是否超過255
        if (Math.Abs(Number) <= 0)
        {
            // A Number of 0 is rejected before any lookup.
            return FindLuckObj;
        }
        if (Math.Abs(Number) > 255)
        {
            // A magnitude above 255 is rejected, for example 300. Together with the check above,
            // only magnitudes from 1 to 255 get through.
            return FindLuckObj;
        }

        // Only the four IDs of this page are accepted, compared as ints without the byte narrowing
        // that Creat uses.
        for (int i = 0; i < mCollectionItem.Length; i++)
        {
            if (LuckObjID == mCollectionItem[i])
            {
                FindLuckObj = true;
                break;
            }
        }

        //*<如果找到該收集物，則執行之。
        if (FindLuckObj)
        {
            //*<收集物之所以幸運物從2000開始
            int SellLuckID = LuckObjID + 2000;
            //*<算數值剩餘，看是否擁有該收集物
            int value = GameData.GetData(SellLuckID) - Number;
            // The sale must leave at least one unit. With 5 owned, selling 4 leaves 1 and
            // proceeds, while selling 5 leaves 0 and is refused.
            if (value < 1)
            {
                return false;
            }
            //*<算出幸運物販賣後得到之遊戲錢
            int value1 = LuckObject.LuckMoney[LuckObjID];
            //*<成功的話，則刪除該收集物，新增遊戲錢
            GameData.AddData(SellLuckID, Number * -1, false);
            // The payment is Number times the item's LuckMoney entry, so 3 units worth 50 each add
            // 150 to key 27. This is the same key that givePrize credits and unLock debits.
            GameData.AddData(27, Number * value1, false);
            return true;
        }
        // Reached when the ID is not on this page.
        return false;
    }

    //<*檢查章節是否已經完成，如果已經完成則完成之，如果未完成則不動作。
    public void CheckAllDone()
    {
        // Recomputes completion from current ownership on each call instead of keeping a running
        // count.
        int MissingCount = 0;
        //*<看收集簿所需的收集物目前是否擁有
        for (int i = 0; i < mCollectionItem.Length; i++)
        {
            // Every slot is counted, including slots holding 0, so completion depends on what
            // getLuckObjectCount returns for each stored value. A count of zero or below marks
            // that slot as missing.
            if (GameData.mLuckObject.getLuckObjectCount(mCollectionItem[i]) <= 0)
            {
                //*<計數沒有物品
                MissingCount++;
            }
        }

        //*<檢查是否有找到缺少物品，如果沒有則算完成
        if (MissingCount > 0)
        {
            //*<如果有則設定為未完成章節
            mPrized = false;
        }
        else
        {
            //*<如果沒有則設定為完成章節
            mPrized = true;
            // OpenNext runs on every check that finds all four items owned, not only the first.
            // Each later change to a watched item while the page is complete calls it again. If an
            // item is later lost, the next check turns mPrized back to false.
            if (OpenNext != null)
            {
                OpenNext(mNo);
            }
        }
    }

    //*<給獎
    public void givePrize()
    {
        //*<給獎
        if (mPrizeNo == 0)
        {
            // A reward key of 0 sends the reward to key 27; any other value uses mPrizeNo as the
            // data key. givePrize checks neither IsPrized nor IsGivePrized, so callers must check
            // both to avoid granting the reward twice.
            GameData.AddData(27, mPrize, false);
        }
        else
        {
            GameData.AddData(mPrizeNo, mPrize, false);
        }
        //*<標記給獎狀態
        mGivePrized = true;
        //*<設定給獎
        setGivePrized(mGivePrized);

        // The reward callback runs only after the reward is credited and the flag is saved, so the
        // callback sees the updated state.
        if (PrizedFun != null)
        {
            PrizedFun();
        }
    }

    //<*開啟章節
    public bool unLock()
    {
        // Money is checked against the current mCost. With a cost of 100, a balance of 99 fails,
        // and the method returns before anything changes.
        if (GameData.Gmoney < mCost)
        {
            return false;
        }
        //*<如果收藏本已經到達最後時，則不執行
        if (mNo + 1 > ExcelData.MissionExcel.CollectMaxPage)
        {
            // The last page cannot be unlocked. With CollectMaxPage 10, pages 0 to 9 pass and page
            // 10 returns false. This check comes after the money check, so neither failure spends
            // anything.
            return false;
        }
        //*<扣除遊戲錢
        GameData.AddData(27, mCost * -1, false);
        //*<標記開啟狀態
        mOpened = true;
        //*<設定該頁面已開啟在範圍
        GameData.SetData(33, mNo + 1, true);

        // Reached only after the money is deducted, mOpened is set and key 33 holds mNo + 1 (page
        // 4 writes 5). unLock does not check whether the page is already opened and does not
        // change mCanOpened.
        if (OpenedFun != null)
        {
            OpenedFun();
        }
        return true;
    }

    //*<設定當該章節完成時執行
    public void SetOpenNextFunction(OpenNextFunction mfun)
    {
        // Replaces any earlier OpenNext rather than adding to it, the same as assigning the public
        // field.
        OpenNext = mfun;
    }

    //*<設定當收藏本開啟時執行的動作
    public void SetOpenFun(Function mfun)
    {
        // Replaces the stored opened callback; null disables it, because unLock checks for null.
        OpenedFun = mfun;
    }

    //<*設定當該章節給獎時執行
    public void SetPrizedFun(Function mfun)
    {
        // Replaces the stored reward callback; null disables it, because givePrize checks for
        // null.
        PrizedFun = mfun;
    }

    //*<取得編號
    public int No
    {
        get
        {
            // Returns the same value as CollectionNum.
            return mNo;
        }
    }

    //<*是否可開啟章節
    public bool IsCanOpened
    {
        get
        {
            // Becomes true in Creat only for page 0 or for pages below the stored highest page.
            // Otherwise it changes only through this setter.
            return mCanOpened;
        }
        //*<設定可開啟狀態
        set
        {
            // Changes only this instance; nothing here is saved to GameData.
            mCanOpened = value;
        }
    }

    //<*是否已經開啟章節
    public bool IsOpened
    {
        get
        {
            return mOpened;
        }
        //*<設定開啟狀態
        set
        {
            // Setting this directly skips the cost, the key 33 write and the callback that unLock
            // performs.
            mOpened = value;
        }
    }

    //<*是否可以拿獎章節
    public bool IsPrized
    {
        get
        {
            return mPrized;
        }
        //*<設定完成狀態
        set
        {
            // Any value set here is overwritten by the next CheckAllDone, including the one
            // triggered by a watched item change.
            mPrized = value;
        }
    }

    //*<取得獎
    public int Prize
    {
        get
        {
            return mPrize;
        }
        //*<設定獎
        set
        {
            // Changes the amount the next givePrize pays for this instance only; the rule row read
            // in Creat is not written.
            mPrize = value;
        }
    }

    //*<取得開啟花費
    public int Cost
    {
        get
        {
            return mCost;
        }
        //*<設定開啟花費
        set
        {
            // Changes the amount the next unLock checks against and deducts.
            mCost = value;
        }
    }

}
