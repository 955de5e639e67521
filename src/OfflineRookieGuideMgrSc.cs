/*
 * Runs the offline tutorial pages: Begin shows page 1, and each mouse event in OnGUI advances one
 * page up to page 4, with a 0.2-second lockout between advances. LeaveNow is registered as the
 * back action; it dismisses the panels and hands control back to the offline mission menu.
 */
using UnityEngine;


public class OfflineRookieGuideMgrSc : MonoBehaviour
{
	#region 成员变数
	private UIPanelManager mRookieGuide_UIPanelMgr;
	private bool mGoToNextPage;
	/// <summary>
	/// Stays -1 until Begin; after that it holds a panel index from 1 to 4.
	/// </summary>
	private int mNowPageIndex = -1;
	#endregion

	#region Unity
	void Start ()
	{
		mGoToNextPage = true;
		mRookieGuide_UIPanelMgr = GameObject.Find ("RookieGuide_UIPanelMgr").GetComponent<UIPanelManager> ();
	}
	#endregion

	#region Public
	public void Begin ()
	{
		// The global back action now closes this guide, and LeaveNow clears it again.
		GameData.GoBackFunction = LeaveNow;
		
		mRookieGuide_UIPanelMgr.BringIn (1);
		mNowPageIndex = 1;

		GameObject mGameObject = GameObject.Find("dc_superslot_index_btn_back");
		if(mGameObject != null){
			GameObjectActive.SetActive(mGameObject , false);
		}	
		GameData.NowPage = eMenu.RookieGuide;
	}
	private void OnGUI() {
		// isMouse is true for presses, releases and drags, so mGoToNextPage blocks further
		// advances until OpenFlag runs 0.2 s later; without it, one click could skip pages.
		if(Event.current.isMouse && mGoToNextPage)
		{
			mGoToNextPage = false;
			// Page 4 is the last; extra clicks there keep the flag false and do nothing more.
			if( mNowPageIndex +1 <= 4 )
			{
				mNowPageIndex++;
				mRookieGuide_UIPanelMgr.BringIn (mNowPageIndex);

				GameObject mGameObject = GameObject.Find("dc_superslot_index_btn_back");
				if(mGameObject != null){
					GameObjectActive.SetActive(mGameObject , false);
				}	
				Invoke("OpenFlag" , 0.2f);
			}
		}
		
	}
	private void OpenFlag()
	{
			mGoToNextPage = true;
	}
	private void Up ()
	{
	}
	
	private void Down ()
	{
	}

	

	public void LeaveNow()
	{
	    mRookieGuide_UIPanelMgr.Dismiss();
	    GameData.BtnCanTouch = false;
	    GameData.sGoBackFlag = true;
        GameData.sShowEducation = 1;
        GameData.GoBackFunction = null;
	    // The finally block schedules OPenBtn even if the menu lookup throws, so BtnCanTouch is
	    // set back to true.
	    try
	    {
	        GameObject.Find("OfflineMissionMenu").transform.FindChild("OfflineMissionMenuFu").GetComponent<OfflineMissionMenuFu>().MissionTitleComeIn();
	    }
	    finally
	    {

	        Invoke("OPenBtn", 0.2f);
	    }
	}

    public void OPenBtn()
    {
	    GameData.BtnCanTouch = true;
	    // Hides the whole guide by deactivating its parent object.
	    GameObjectActive.SetActive(transform.parent.gameObject,false);
    }
	#endregion
}
