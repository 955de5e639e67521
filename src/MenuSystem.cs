using UnityEngine;

/// <summary>
/// 選單場景的系統物件(System): 選單要用的物件
/// </summary>
public class MenuSystem : BaseSystem
{
	//現在在選單還是遊戲中
	public SlotEnum.mGameStatus mGameStatus = SlotEnum.mGameStatus.Menu;
	//設定頁(i_information)的UI
	public GameObject oi_information_UIPanelMgr;
	//優惠碼頁的UI
	public GameObject oAwardSerialNo_UIPanelMgr;
	//個人資料的項目 (每種語言一個)
	public Object[] oPersonalItem;
}
