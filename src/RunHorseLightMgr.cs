/*
 * Queues on-screen banner messages for missions and achievements and plays them one at a time
 * through two banner objects created once in Start. AddMisMsg or AddAchMsg appends a message, and
 * RunMsgFromArrayList sets up the banner for the head of the queue and asks its
 * RunHorseLight_Mover to slide in. The mover reports each finished phase to DoneCallMe, which
 * starts the heartbeat pulse, then the slide-out, and finally drops the head and starts the next
 * message. Every phase duration is multiplied by 0.85 to the power of the queue length minus one,
 * so a backlog plays faster.
 */
using UnityEngine;
using System;
using System.Collections;

public class RunHorseLightMgr : MonoBehaviour
{
    /// <summary>
    /// Base durations in seconds, each scaled by AccBase^(Count-1) before use; with three messages
    /// queued the slide-in takes 0.5 × 0.85² = 0.36125 s.
    /// </summary>
    const float BringInSec = 0.5f;
    const float StopAtScreen = 1f;
    const float DismissSec = 0.5f;

       const float BecomeBigDurring = 0.05f;
       const float BecomeSmallDurring = 1f;
       const float DoBigOnSmalling = 0.66f;

     /// <summary>
     /// Number of pulses per heartbeat; the mover counts it down once per pulse.
     /// </summary>
     const int HeartBeat_Times  = 2;

    const float AccBase = 0.85f;

    RunHorsesCallBackType Horses_delegate;

    /// <summary>
    /// The banner slides from StartPosition to StopPosition, pulses, then slides from StopPosition
    /// to EndPosition; only x changes, so the slide-in covers 3500.474 − 2999.075 = 501.399 units,
    /// about 1002.8 units per second at the unscaled 0.5 s.
    /// </summary>
    Vector3 StartPosition = new Vector3 (3500.474f, 948.1757f, 425.3206f);
    Vector3 StopPosition = new Vector3 (2999.075f, 948.1757f, 425.3206f);
    Vector3 EndPosition = new Vector3 (2156.830f, 948.1757f, 425.3206f);

    /// <summary>
    /// Scale range for the pulsing child icon of the banner: it grows from StartScale to StopScale
    /// and then snaps back.
    /// </summary>
    Vector3 StartScale = new Vector3 (0.5f, 0.5f, 0.5f);
    Vector3 StopScale = new Vector3 (0.58f, 0.58f, 0.58f);

    /// <summary>
    /// Scale ranges for the two scene objects that pulse alongside a mission banner.
    /// </summary>
    Vector3 Light_StartScale = new Vector3 (0.4f,0.4f,0.4f);
    Vector3 Light_StopScale = new Vector3 (1.3f,1.3f,1.3f);

    Vector3 Btn_StartScale = new Vector3 (1.227148f,1.227148f,1.227148f);
    Vector3 Btn_StopScale = new Vector3 (1.45f,1.45f,1.45f);

    RunHorseLight_Mover ObjInControlSc;


	/// <summary>
	/// Pending messages. Index 0 is the one on screen and stays in the list until its slide-out
	/// finishes, so Count includes it.
	/// </summary>
	ArrayList MessageList = new ArrayList();
	MsgStruct mNowUse_MsgStruct;

	GameObject mAchMsgGo;
    GameObject mMisMsgGo;

    void Awake()
    {
        // Created once so the same callback instance is passed to every mover call.
        Horses_delegate = new RunHorsesCallBackType (DoneCallMe);
    }

    // Use this for initialization
    void Start()
    {
    // Each banner is loaded from Resources and given its own mover; AddMisMsg and AddAchMsg use
    // these objects, so messages are expected only after Start has run.
    mMisMsgGo = (GameObject)Instantiate (Resources.Load ("RunHorseRes/RunHorse"));
    mMisMsgGo.name = "RunHorse";
    mMisMsgGo.AddComponent ("RunHorseLight_Mover");

        mAchMsgGo = (GameObject)Instantiate (Resources.Load ("RunHorseRes/AchRunHorse"));
        mAchMsgGo.name = "AchRunHorse";
        mAchMsgGo.AddComponent ("RunHorseLight_Mover");

    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Moves the head message to its next phase. The mover calls back with status 2 after the
    /// slide-in, HorseStatus.Dismiss after the pulse and HorseStatus.Dismiss+1 after the slide-out,
    /// and the matching case starts the next step; any other kind or status does nothing.
    /// </summary>
    void DoneCallMe (int Mover_Kind , int StatusNum )
    {
        switch (Mover_Kind) 
        {
        case (int)eMsgStructKind.Mis:
            switch (StatusNum) 
            {
            case 2:
                ObjInControlSc.Scale_HeartBeat (mNowUse_MsgStruct.kind , mNowUse_MsgStruct.Var_1 , StartScale, StopScale,
                    BecomeBigDurring * Mathf.Pow (AccBase , (MessageList.Count - 1 )),
                    BecomeSmallDurring * Mathf.Pow (AccBase , (MessageList.Count - 1 )),
                    DoBigOnSmalling , HeartBeat_Times , Horses_delegate );

                // These two scene objects pulse with the same timing, but RunHorseLight_Mover_2
                // makes no callback when its pulse ends, so only ObjInControlSc's pulse moves the
                // message on to the slide-out.
                GameObject.Find("HeartBeat_mission_light").GetComponent<RunHorseLight_Mover_2>().Scale_HeartBeat(Light_StartScale, Light_StopScale,
                    BecomeBigDurring * Mathf.Pow(AccBase, (MessageList.Count - 1)),
                    BecomeSmallDurring * Mathf.Pow(AccBase, (MessageList.Count - 1)),
                    DoBigOnSmalling, HeartBeat_Times, Horses_delegate);

                GameObject.Find("dc_superslot_game_ui_mission_btn_nomal0912").GetComponent<RunHorseLight_Mover_2>().Scale_HeartBeat(Btn_StartScale, Btn_StopScale,
                    BecomeBigDurring * Mathf.Pow(AccBase, (MessageList.Count - 1)),
                    BecomeSmallDurring * Mathf.Pow(AccBase, (MessageList.Count - 1)),
                    DoBigOnSmalling, HeartBeat_Times, Horses_delegate);

                break;
            case (int)HorseStatus.Dismiss:
                ObjInControlSc.DismissFromTo (StopPosition, EndPosition , DismissSec * Mathf.Pow (AccBase , (MessageList.Count - 1 )) , Horses_delegate );
                break;
            case (int)HorseStatus.Dismiss +1 :
                   // Removing the head first makes the next message index 0; with an empty list
                   // RunMsgFromArrayList returns at once and the manager goes idle.
                   MessageList.RemoveAt (0);
                   RunMsgFromArrayList();
                    break;
            }

            break;
        case (int)eMsgStructKind.Ach:
            switch (StatusNum) 
            {
            case 2:
                ObjInControlSc.Scale_HeartBeat (mNowUse_MsgStruct.kind , mNowUse_MsgStruct.Var_1 , StartScale, StopScale,
                    BecomeBigDurring * Mathf.Pow (AccBase , (MessageList.Count - 1 )),
                    BecomeSmallDurring * Mathf.Pow (AccBase , (MessageList.Count - 1 )),
                    DoBigOnSmalling , HeartBeat_Times , Horses_delegate );
                break;
            case (int)HorseStatus.Dismiss:
                ObjInControlSc.DismissFromTo (StopPosition, EndPosition , DismissSec * Mathf.Pow (AccBase , (MessageList.Count - 1 )) , Horses_delegate );
                break;
            case (int)HorseStatus.Dismiss +1 :
                   MessageList.RemoveAt (0);
                   RunMsgFromArrayList();
                    break;
            }
            break;
        }
    }

	public void MsgAdder(MsgStruct tp_MsgStruct)
	{
		// Only the message that makes the list non-empty starts playback; later ones wait until
		// DoneCallMe pulls them, so two adds in a row play the first now and the second after it.
		MessageList.Add (tp_MsgStruct);
        if (MessageList.Count == 1) {RunMsgFromArrayList();}
	}

    public void AddMisMsg(int Var_ID , int MisNow , int MisNeed,int LuckID , int LuckNum)
	{
        // Var_1 carries the mission id, Var_2 and Var_3 the progress and target, and Var_4 and
        // Var_5 the lucky item id and count.
        MsgStruct tpMsgStruct = new MsgStruct();
        tpMsgStruct.kind = eMsgStructKind.Mis;
        tpMsgStruct.Var_1 = Var_ID;
        tpMsgStruct.Var_2 = MisNow;
        tpMsgStruct.Var_3 = MisNeed;
        tpMsgStruct.Var_4 = LuckID;
        tpMsgStruct.Var_5 = LuckNum;

        MsgAdder(tpMsgStruct);
	}

    public void AddAchMsg(int Ach_ID)
    {
        MsgStruct tpMsgStruct = new MsgStruct();
        tpMsgStruct.kind = eMsgStructKind.Ach;
        tpMsgStruct.Var_1 = Ach_ID;

        MsgAdder(tpMsgStruct);
    }

    public void RunMsgFromArrayList()
    {
        

        if (MessageList.Count <= 0) return;


        // Kept as the head entry because DoneCallMe reads its kind and Var_1 when it starts the
        // pulse.
        mNowUse_MsgStruct = ((MsgStruct)(MessageList[0]));
        switch (mNowUse_MsgStruct.kind) 
        {
        case eMsgStructKind.Mis:
            ObjInControlSc = (RunHorseLight_Mover)mMisMsgGo.GetComponent ("RunHorseLight_Mover");
            Vector3 PositionOffset = Vector3.zero;
            // Chooses which child icon sits at z -20 and which at z 100: with a positive Var_5,
            // mission id 2 puts RHMsg_LuckyItem at -20 and any other id puts Coin_Pic there, and
            // with Var_5 of zero or less both go to 100. When Var_5 is positive, the icon at -20
            // is the one the mover pulses, because Scale_HeartBeat picks RHMsg_LuckyItem for id 2
            // and Coin_Pic otherwise.
            if (mNowUse_MsgStruct.Var_5 > 0)
            {
                if (mNowUse_MsgStruct.Var_1 == 2)
                {
                    // The toggle state is the lucky item id plus one.
                    mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").GetComponent<UIStateToggleBtn>().SetToggleState(mNowUse_MsgStruct.Var_4 + 1);

                    mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").GetComponent<UIStateToggleBtn>().controlIsEnabled = false;

                    PositionOffset = mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition;
                    PositionOffset.z = -20;
                    mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition = PositionOffset;

                    PositionOffset = mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition;
                    PositionOffset.z = 100;
                    mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition = PositionOffset;
                }
                else
                {
                    PositionOffset = mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition;
                    PositionOffset.z = 100;
                    mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition = PositionOffset;

                    PositionOffset = mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition;
                    PositionOffset.z = -20;
                    mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition = PositionOffset;

                }
            }else {

                PositionOffset = mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition;
                PositionOffset.z = 100;
                mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").transform.localPosition = PositionOffset;

                PositionOffset = mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition;
                PositionOffset.z = 100;
                mMisMsgGo.transform.FindChild("Coin_Pic").transform.localPosition = PositionOffset;

                mMisMsgGo.transform.FindChild("RHMsg_LuckyItem").GetComponent<UIStateToggleBtn>().controlIsEnabled = false;

            }

            // TransformMisData maps the mission id to the picture index.
            mMisMsgGo.transform.FindChild("RHMsg_MissionKind").GetComponent<UIStateToggleBtn>().SetToggleState(
                    TransformMisData(mNowUse_MsgStruct.Var_1));

            mMisMsgGo.transform.FindChild("RHMsg_MissionKind").GetComponent<UIStateToggleBtn>().controlIsEnabled = false;

            ObjInControlSc.BringInFromTo (mNowUse_MsgStruct.kind , StartPosition , StopPosition , BringInSec * Mathf.Pow (AccBase , (MessageList.Count - 1 )) , Horses_delegate );
		
            break;
        case eMsgStructKind.Ach:

            ObjInControlSc = (RunHorseLight_Mover)mAchMsgGo.GetComponent ("RunHorseLight_Mover");

            int AchieveMaterialValue = 0;
            // An id past the end of AchieveRule.AchieveMaterial falls back to toggle state 0
            // instead of indexing out of range.
            if(mNowUse_MsgStruct.Var_1 > AchieveRule.AchieveMaterial.Length-1)
            {
                AchieveMaterialValue = 0;
            }else
            {
                AchieveMaterialValue = (byte)AchieveRule.AchieveMaterial[mNowUse_MsgStruct.Var_1];
            }



            mAchMsgGo.transform.Find("RHMsg_LuckyItem").GetComponent<UIStateToggleBtn>().SetToggleState(AchieveMaterialValue);
			mAchMsgGo.transform.Find("RHMsg_LuckyItem").GetComponent<UIStateToggleBtn>().controlIsEnabled = false;
          
            
            ObjInControlSc.BringInFromTo (mNowUse_MsgStruct.kind , StartPosition , StopPosition , BringInSec * Mathf.Pow (AccBase , (MessageList.Count - 1 )) , Horses_delegate); 
            break;
        }
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Maps a mission id to the index of its picture in the RHMsg_MissionKind toggle; for example,
    /// 25 gives 5. Any id not listed returns 0, the same index as id 16.
    /// </summary>
    private int TransformMisData(int value)
    {
        int UI_Value = 0;
        switch (value)
        {
            case 16: UI_Value = 0; break;
            case 15: UI_Value = 1; break;
            case 14: UI_Value = 2; break;
            case 11: UI_Value = 3; break;
            case 12: UI_Value = 4; break;
            case 25: UI_Value = 5; break;
            case 10: UI_Value = 6; break;
            case 9: UI_Value = 7; break;
            case 13: UI_Value = 8; break;
            case 19: UI_Value = 9; break;
            case 18: UI_Value = 10; break;
            case 29: UI_Value = 11; break;
            case 1: UI_Value = 12; break;
            case 2: UI_Value = 13; break;
            case 21: UI_Value = 14; break;
            case 31: UI_Value = 15; break;
        }
        return UI_Value;
    }
}
