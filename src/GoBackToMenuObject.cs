/*
 * On Start, attaches GoBackToMenuFunction to BackToMenuList and makes it the script target of each
 * UIButton under that object. Build3 clones a prefab under a new name.
 */
using UnityEngine;

public class GoBackToMenuObject : MonoBehaviour {

	public GoBackToMenuObject()
	{ }

	void Start()
	{
		GoBackToMenuFunction goBackToMenuFunction = BaseSystem.AddScript("BackToMenuList", "GoBackToMenuFunction") as GoBackToMenuFunction;
		UIButton[] uiBtnAy = GameObject.Find("BackToMenuList").GetComponentsInChildren<UIButton>();
		
		foreach(UIButton uiBtn in uiBtnAy)
		{
			uiBtn.scriptWithMethodToInvoke = goBackToMenuFunction;
		}
	}
	// Update is called once per frame
	void Update ()
	{ }
	
	/// <summary>
	/// Returns the renamed clone. If instantiating or renaming fails, it logs the name and returns
	/// null.
	/// </summary>
	protected GameObject Build3(GameObject GameObj, string Name)
	{
		GameObject obj = null;
		try
		{
			obj = Object.Instantiate(GameObj) as GameObject;
			obj.name = Name;
			
		}
		catch
		{
			Debug.Log("No Build3 : "+Name);
		}
		
		return obj;
	}
}
