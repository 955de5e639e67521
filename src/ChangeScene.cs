/*
 * Loads the offline scene asynchronously. The exciting-slot path also hides the slot menu and
 * shows a loading animation first.
 */
using UnityEngine;

public class ChangeScene : MonoBehaviour 
{
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	private void SingleMode()
	{
		Application.LoadLevelAsync(SceneConst.Offline);
	}
	
	
	// 		Exciting Slot
	private void slot_menu_exciting_slot()
	{
		Resources.UnloadUnusedAssets();
		GameData.NowScence = 1;
		
		// The asset unload and the NowScence change have already run, even when touches are
		// blocked.
		if (!GameData.BtnCanTouch) return ;
		
		GameObject 		obj 	= 	GameObject.Find("SlotMenuEZ");	
		GameObjectActive.SetActive(obj, false);
		// Needs an object named Loading_Anim that carries a Loading_Anim component.
		Loading_Anim 	loading = 	GameObject.Find("Loading_Anim").GetComponent<Loading_Anim>();
		loading.Visible = true;
		Application.LoadLevelAsync(SceneConst.Offline);
	}
}
