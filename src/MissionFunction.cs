/*
 * Keeps a mission panel's money and countdown digits current and lets the player buy a mission
 * refresh. Start caches the mission prefs and the audio component, hooks the two draw methods to
 * the money-change and timer events, then draws the money once so the panel is filled before any
 * event fires. OnDestroy unhooks both handlers. Both draw methods cap their value at 9999 before
 * turning it into picture digits.
 */
using System;
using UnityEngine;
public class MissionFunction : MonoBehaviour
{
    #region Reference
    static MisPlayerPrefsStruct refMisPrefs;
    BaseMusic aBaseMusic;
    #endregion

    

    void Start()
    {
        refMisPrefs = GameData.MisData.GetLink_MisPrefs();
        aBaseMusic =GameObject.Find("Camera").GetComponentInChildren<BaseMusic>();
        GameDataEventManger.GmoneyChange += DrawMissionMoney;
        AddmoneyTimer.OnshowTime += DrawMissionTime;
        DrawMissionMoney();
    }

    void Update()
    {
    }

    void IwantRefresh()
    {
        int nowCount = GameData.GetData(27);
        // The refresh only happens when stored value 27 covers the cost; for example, 50 with a
        // cost of 30 leaves 20. The sound below plays either way.
        if (nowCount >= refMisPrefs.RefreshNeedGold)
        {
            nowCount -= refMisPrefs.RefreshNeedGold;
            GameData.SetData(27, nowCount, false);
            MisMgr.Refresh_MisPage(MisMgr.eRefreshKind.MenuScene_MisUi);
        }
        aBaseMusic.PlayAudioMusic(Slot_FunctionMgr_EZ.AudioClipAy[10], GameData.SoundVolume);
    }


    public void DrawMissionMoney()
    {
        int mValue = GameData.Gmoney;
        if (mValue > 9999)
        {
            mValue = 9999;
        }
        else if (mValue <= 0)
        {
            mValue = 0;
        }
        Slot_FunctionMgr_EZ.SetPicNumber("MissionMoneyX", Slot_FunctionMgr_EZ.SetValueUpSide_Down(mValue), false, true);
    }
    public void DrawMissionTime(TimeSpan mLastSecond)
    {
        // The cast drops the fraction, so 90.7 seconds shows as 90. Unlike money, there is no
        // floor at zero here.
        int mTime = (int)mLastSecond.TotalSeconds;
        if (mTime > 9999)
        {
            mTime = 9999;
        }
        Slot_FunctionMgr_EZ.SetPicNumber("MissionTimeCount", Slot_FunctionMgr_EZ.SetValueUpSide_Down(mTime), false, true);
    }


    void OnDestroy()
    {
        GameDataEventManger.GmoneyChange -= DrawMissionMoney;
        // The events are static, so without this they would keep calling into the destroyed
        // component.
        AddmoneyTimer.OnshowTime -= DrawMissionTime;
    }
}
