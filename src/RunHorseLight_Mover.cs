/*
 * Drives one banner through timed phases in Update: a linear slide-in, a repeated grow-and-shrink
 * pulse of one child icon, and a linear slide-out. A public call starts each phase and is ignored
 * unless the mover is idle. Each phase ends by snapping to its exact target, going idle and
 * calling the stored callback with the banner's kind and a status number: 2 after the slide-in,
 * HorseStatus.Dismiss after the last pulse and HorseStatus.Dismiss+1 after the slide-out.
 */
using UnityEngine;
using System;

/// <summary>
/// Callback signature: the message kind as an int, then the number of the phase just finished.
/// </summary>
public delegate void RunHorsesCallBackType(int Mover_Kind, int StatusNum);

public class RunHorseLight_Mover : MonoBehaviour
{
    /// <summary>
    /// Update acts only on BringIn, HeartBigger, HeartSmaller and Dismiss; any other value leaves
    /// the banner still.
    /// </summary>
    HorseStatus ThisStatus;

    Vector3 From_Position = Vector3.zero;
    Vector3 To_Position = Vector3.zero;
    Vector3 Speed_V = Vector3.zero;
    RunHorsesCallBackType CallBackFun;
    /// <summary>
    /// Seconds left in the current slide, counted down each frame.
    /// </summary>
    float DurringSec;

    Vector3 From_Scale = Vector3.zero;
    Vector3 To_Scale = Vector3.zero;
    Vector3 BecomeBigSpeed_V = Vector3.zero;
    Vector3 BecomeSmallSpeed_V = Vector3.zero;
    float BecomeBigDurring;
    /// <summary>
    /// Countdowns for a single pulse, reloaded from BecomeBigDurring and BecomeSmallDurring by
    /// SetHeartBeat_a_Round at the start of each pulse.
    /// </summary>
    float countDown_BecomeBigDurring;
    float BecomeSmallDurring;
    float countDown_BecomeSmallDurring;
    float DoBigOnSmalling;
    int HeartBeat_Times;
    /// <summary>
    /// The child whose scale pulses: Awake sets it to RHMsg_LuckyItem, and Scale_HeartBeat may
    /// switch it to Coin_Pic.
    /// </summary>
    GameObject Scale_Target;

    eMsgStructKind Mover_Kind;

    void Awake()
    {
        Scale_Target = transform.FindChild("RHMsg_LuckyItem").gameObject;
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        switch (ThisStatus)
        {
            case HorseStatus.None:          // 跑光空閒中
                    break;
            case HorseStatus.StopAtScreen:// 跑光停留中（看的見）

                    break;
            case HorseStatus.BringIn:// 跑光將進場（由右至左中）
                    // Moves only while a full frame still fits in the remaining time, and the last
                    // frame snaps to To_Position so no overshoot builds up. The status is set to
                    // None before the callback because the callback starts the next phase, and
                    // that start requires idle.
                    if (DurringSec - Time.deltaTime > 0)
                        {
                            DurringSec -= Time.deltaTime;
                            transform.Translate(Speed_V * Time.deltaTime);
                        }else {
                        transform.position = To_Position;
                        ThisStatus = HorseStatus.None;
                        if (CallBackFun != null) 
                        {
                            CallBackFun((int)Mover_Kind,2);
                        }
                    }

                    break;
            case HorseStatus.HeartBeat:// 跑光 Smaller - bigger 中 ...( bigger ( Smaller ))   x N...
                    break;
            case HorseStatus.HeartBigger:// 跑光心跳覆蓋（變大）中...
                    // Grows at BecomeBigSpeed_V for BecomeBigDurring seconds, then snaps to
                    // To_Scale and starts shrinking; over 0.05 s and a 0.5 to 0.58 range the speed
                    // is 0.08 / 0.05 = 1.6 per second.
                    if (countDown_BecomeBigDurring - Time.deltaTime > 0)
                    {
                        countDown_BecomeBigDurring -= Time.deltaTime;
                        Scale_Target.transform.localScale += BecomeBigSpeed_V * Time.deltaTime;
                    }
                    else
                    {
                        Scale_Target.transform.localScale = To_Scale;
                        ThisStatus = HorseStatus.HeartSmaller;
                    }

                    break;
            case HorseStatus.HeartSmaller:      // 跑光心跳覆蓋（變小）中...
                                       // Shrinking stops once the remaining time falls to
                                       // BecomeSmallDurring × (1 − DoBigOnSmalling), so only that
                                       // part of the shrink plays before the scale snaps back to
                                       // From_Scale. With 1 s and 0.66 it shrinks for about 0.66
                                       // s, from 0.58 to about 0.527, then jumps to 0.5.
                                       if (countDown_BecomeSmallDurring - Time.deltaTime > BecomeSmallDurring - (BecomeSmallDurring * DoBigOnSmalling) )
                                       {
                                           countDown_BecomeSmallDurring -= Time.deltaTime;
                                           Scale_Target.transform.localScale += BecomeSmallSpeed_V * Time.deltaTime;
                                       }
                                       else
                                       {
                                           Scale_Target.transform.localScale = From_Scale;
                                           // With no pulses left, the mover goes idle first and
                                           // then reports HorseStatus.Dismiss so the caller can
                                           // start the slide-out.
                                           if (!SetHeartBeat_a_Round( ref HeartBeat_Times , ref countDown_BecomeBigDurring, ref countDown_BecomeSmallDurring))
                                          		 {
                                            			ThisStatus = HorseStatus.None;
                                               			if (CallBackFun != null) 
                                              				  {
                                                  			        CallBackFun((int)Mover_Kind,(int)HorseStatus.Dismiss);
                                               				  }
                                         		    }
									
                                       }
                    break;
            case HorseStatus.Leve: // 跑光將離場（左至右，中）

                    break;
            case HorseStatus.Dismiss: // 跑光Dismiss退場中（左至右，中）
                                     if (DurringSec - Time.deltaTime > 0)
                                     {
                                         DurringSec -= Time.deltaTime;
                                         transform.Translate(Speed_V * Time.deltaTime);
                                     }
                                     else
                                     {
                                         transform.position = To_Position;
                                         ThisStatus = HorseStatus.None;

                                         if (CallBackFun != null)
                                         {
                                             CallBackFun((int)Mover_Kind, (int)HorseStatus.Dismiss+1);
                                         }
                                     }    
                    break;
        }
    }

    public void BringInFromTo(eMsgStructKind tp_MoverKind, Vector3 From, Vector3 To, float Durring,RunHorsesCallBackType tp_callBack)
    {
        // Ignored unless idle; places the banner at From at once and moves it at (To − From) /
        // Durring per second.
        if (ThisStatus != HorseStatus.None) return;
        Mover_Kind = tp_MoverKind;
        From_Position = From;
        To_Position = To;
        DurringSec = Durring;
        CallBackFun = tp_callBack;
        Speed_V = (To_Position - From_Position) / DurringSec;
        transform.position = From_Position;
        ThisStatus = HorseStatus.BringIn;


    }

    public void DismissFromTo(Vector3 From, Vector3 To, float Durring, RunHorsesCallBackType tp_callBack)
    {
        if (ThisStatus != HorseStatus.None) return;
        From_Position = From;
        To_Position = To;
        DurringSec = Durring;
        CallBackFun = tp_callBack;
        Speed_V = (To_Position - From_Position) / DurringSec;
        transform.position = From_Position;
        ThisStatus = HorseStatus.Dismiss;
    }

    public void Scale_HeartBeat(eMsgStructKind iMsgKind, int iMisKind, Vector3 tp_From, Vector3 tp_To, float tp_BecomeBigDurring, float tp_BecomeSmallDurring, float tp_DoBigOnSmalling, int tp_Times, RunHorsesCallBackType tp_callBack)
    {
        // With no pulses requested, reports HorseStatus.Dismiss at once so the sequence still goes
        // on to the slide-out.
        if (ThisStatus != HorseStatus.None) return;
        if (tp_Times <= 0)
        {
            tp_callBack((int)Mover_Kind, (int)HorseStatus.Dismiss);
            return;
        }


        Mover_Kind = iMsgKind;
        CallBackFun = tp_callBack;
        From_Scale = tp_From;
        To_Scale = tp_To;
        BecomeBigDurring = tp_BecomeBigDurring;
        BecomeSmallDurring = tp_BecomeSmallDurring;
        DoBigOnSmalling = tp_DoBigOnSmalling;
        HeartBeat_Times = tp_Times;

        // The shrink speed reverses the grow speed and is spread over the full BecomeSmallDurring,
        // even though HeartSmaller stops early.
        BecomeBigSpeed_V = (To_Scale - From_Scale) / BecomeBigDurring;
        BecomeSmallSpeed_V = (From_Scale - To_Scale) / BecomeSmallDurring;


        // For a mission, id 2 pulses RHMsg_LuckyItem and every other id pulses Coin_Pic; an
        // achievement pulses RHMsg_LuckyItem.
        switch (iMsgKind) 
        {
            case eMsgStructKind.Mis:
                switch (iMisKind) 
                {
                    case 2:
                    Scale_Target = transform.FindChild("RHMsg_LuckyItem").gameObject;
                        break;
                    default :
                    Scale_Target = transform.FindChild("Coin_Pic").gameObject;
                        break;
                }
                break;
            case eMsgStructKind.Ach:
                Scale_Target = transform.FindChild("RHMsg_LuckyItem").gameObject;
                break;
        }

        Scale_Target.transform.localScale = From_Scale;

        // Starts the first pulse; tp_Times is at least 1 here, so this call returns true.
        SetHeartBeat_a_Round(ref HeartBeat_Times , ref countDown_BecomeBigDurring , ref countDown_BecomeSmallDurring);

    }

    /// <summary>
    /// Uses up one pulse and reloads both countdowns. With a count of 2, the start call leaves 1
    /// and begins pulse one, the end of pulse one leaves 0 and begins pulse two, and the end of
    /// pulse two leaves −1 and returns false, so two pulses play.
    /// </summary>
    private Boolean SetHeartBeat_a_Round(ref int tp_TimeS,ref float tp_countDown_BecomeBigDurring ,ref float tp_countDown_BecomeSmallDurring)
    {
        tp_TimeS--;
        tp_countDown_BecomeBigDurring = BecomeBigDurring;
        tp_countDown_BecomeSmallDurring = BecomeSmallDurring;
        if (tp_TimeS >= 0) { ThisStatus = HorseStatus.HeartBigger; return true; };
        return false;
    }
}
