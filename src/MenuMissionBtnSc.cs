/*
 * Every 1.5 seconds, counts how many of five MisMgr completion flags are set and shows that count
 * on a child's PackedSprite.
 */
using UnityEngine;

public class MenuMissionBtnSc : MonoBehaviour
{
    const float updateF = 1.5f;
    float timeCounter;

    GameObject ObjInControl;

    void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        ObjInControl = transform.Find("Mis_completeNum_Now").gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        // timeCounter starts at 0, so the first frame refreshes at once.
        timeCounter -= Time.deltaTime;
        if (timeCounter <= 0)
        {
            timeCounter = updateF;
            UPdateNum_Now();
        }
    }

    void UPdateNum_Now()
    {
        int tpValue = 0;
        if (MisMgr.bEazySubMis1_Complish) tpValue += 1;
        if (MisMgr.bEazySubMis2_Complish) tpValue += 1;
        if (MisMgr.bNormalSubMis1_Complish) tpValue += 1;
        if (MisMgr.bNormalSubMis2_Complish) tpValue += 1;
        if (MisMgr.bHardSubMis1_Complish) tpValue += 1;
        

        // The count, 0 to 5, is used as the state index; three set flags select state 3.
        ObjInControl.GetComponent<PackedSprite>().SetState(tpValue);
    }
}
