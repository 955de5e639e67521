/*
 * Runs the in-game tutorial pages 1 to 4, moved by Up and Down, and leaves through page 0, where
 * the optional Slot_FunctionMgr_EZ component shows its own page 0. Each page change plays three
 * fixed sound effects when that component exists. LeaveNow uses the same exit path, then blocks
 * button touches for 0.2 seconds.
 */
using UnityEngine;


public class RookieGuideMgrSc : MonoBehaviour
{
	#region 成员变数
	private UIPanelManager mRookieGuide_UIPanelMgr;
    private Slot_FunctionMgr_EZ mSlot_FunctionMgr_EZ;
	/// <summary>
	/// Stays -1 until Begin. Before that, Down does nothing and Up moves to index 0.
	/// </summary>
	private int mNowPageIndex = -1;
	#endregion

	#region Unity
    void Start()
	{
		mRookieGuide_UIPanelMgr = GameObject.Find ("RookieGuide_UIPanelMgr").GetComponent<UIPanelManager> ();
		GameObject mGameObject=GameObject.Find("Slot_FunctionMgr_EZ");
		if(mGameObject != null){
			// Stays null when the object is absent; PlayFixedSound and LeaveAndShowEZPage0 then do
			// nothing.
			mSlot_FunctionMgr_EZ=mGameObject.GetComponent<Slot_FunctionMgr_EZ>();
		}
	}
	#endregion

	#region Public



    public void Begin()
    {
        mRookieGuide_UIPanelMgr.BringIn(1);
        mNowPageIndex = 1;
        GameData.NowPage = eMenu.RookieGuide;
    }
    void Up()
    {
        if (mNowPageIndex + 1 <= 4)
        {
            mNowPageIndex++;
            mRookieGuide_UIPanelMgr.BringIn(mNowPageIndex);
            PlayFixedSound();
            // Hides the play button on the last page only; going back with Down does not show it
            // again.
            if(mNowPageIndex ==4)
            {
                GameObject mGameObject=GameObject.Find("dc_superslot_game_teach_play_btn");
	if(mGameObject != null){
		GameObjectActive.SetActive(mGameObject , false);
	}	
            }
        }
    }

    void Down()
    {
		// From page 2 or higher, Down steps back one page. From page 1 it goes to page 0 and
		// leaves the guide.
		if( mNowPageIndex - 1 >= 1 )
		{
			mNowPageIndex --;
			mRookieGuide_UIPanelMgr.BringIn (mNowPageIndex);
            PlayFixedSound();
		}
		else if( mNowPageIndex - 1 == 0 )
		{
			mNowPageIndex = 0;
			mRookieGuide_UIPanelMgr.BringIn (mNowPageIndex);
            LeaveAndShowEZPage0();
		}
    }
    /// <summary>
    /// 回到Page0
    /// </summary>
    public void LeaveNow()
    {
        // Touch stays off until OPenBtn runs 0.2 s later. The finally block schedules it even if
        // the page switch throws.
        GameData.BtnCanTouch = false;
        GameData.sGoBackFlag = true;
        GameData.sShowEducation = 1;
        try
        {
            mNowPageIndex = 0;
            mRookieGuide_UIPanelMgr.BringIn(mNowPageIndex);
            LeaveAndShowEZPage0();
        }
        finally
        {

            Invoke("OPenBtn", 0.2f);
        }
    }

    private void LeaveAndShowEZPage0()
    {
        if (mSlot_FunctionMgr_EZ != null)
        {
            PlayFixedSound();
            mSlot_FunctionMgr_EZ.Page0ComeIn();
        }
    }
    public void OPenBtn()
    {
	    GameData.BtnCanTouch = true;
    }

    private void PlayFixedSound()
    {
        // Effects 1, 2 and 3 are started in that order on each page change.
        if (mSlot_FunctionMgr_EZ == null)
            return;
        mSlot_FunctionMgr_EZ._PlaySoundEffect(1);
        mSlot_FunctionMgr_EZ._PlaySoundEffect(2);
        mSlot_FunctionMgr_EZ._PlaySoundEffect(3);
    }
	#endregion
}
