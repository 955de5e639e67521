/*
 * Loads the menu's materials and per-language textures from Resources and rebuilds the title word
 * and mission refresh button prefabs for a chosen language. BuildTransFormObject destroys the
 * current copies, picks prefabs by country number and hands each to Build3, which instantiates,
 * names, parents and places it from a per-country position table.
 */
using UnityEngine;

public class MenuPicBox : MonoBehaviour {
	
	public Texture[] mTexture;
	public Material[] mMenuMaterial;
	// Use this for initialization
	void Start () {
		// mMenuMaterial must already have at least five slots; each is replaced by
		// EzMaterial01..05 loaded from menu/MenuMeterial.
		for(int i=0; i < 5; i++)
		{
			LoadMaterial(ref mMenuMaterial[i], "EzMaterial0"+(i+1));
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void LoadMaterial(ref Material AMaterial, string PathName)
	{
		AMaterial = Resources.Load("menu/MenuMeterial/"+PathName) as Material;
	}
	
	void LoadTexture(ref Texture ATexture, string PathName)
	{
		ATexture = Resources.Load("menu/MenuTexture/"+PathName) as Texture;
	}
	
	/// <summary>
	/// Replaces mTexture with a new five-slot array: the first three textures come from the
	/// country's subfolder, the last two are shared by all languages.
	/// </summary>
	public void LoadTextureTool(string country)
	{
		mTexture = null;
		mTexture = new Texture[5];
		LoadTexture(ref mTexture[0], country+"/EzMaterial01");
		LoadTexture(ref mTexture[1], country+"/EzMaterial02");
		LoadTexture(ref mTexture[2], country+"/EzMaterial03");
		LoadTexture(ref mTexture[3], "EzMaterial04");
		LoadTexture(ref mTexture[4], "EzMaterial05");
	}
	
	public void BuildTransFormObject(int CountryNo, bool gotoParent)
	{
		GameObject zStateWord = null, zMissionRefreshBtn = null;
		if(GameObject.Find("AllStateWord") != null)
		{
			Object.Destroy(GameObject.Find("AllStateWord"));
		}
		if(GameObject.Find("MissionRefreshBtn") != null)
		{
			Object.Destroy(GameObject.Find("MissionRefreshBtn"));
		}
		// Countries 0, 1 and 2 have their own prefabs; any other number falls back to the English
		// ones, as case 2.
		switch(CountryNo)
		{
		case 0:
			zStateWord = Resources.Load("menu/AllTitleWord/Tw/dc_superslot_index_title_word")as GameObject;
			zMissionRefreshBtn = Resources.Load("menu/MenuBtnTransform/Tw/dc_superslot_index_red_3dbig_btn1_tc")as GameObject;
			break;
		case 1:
			zStateWord = Resources.Load("menu/AllTitleWord/Simplified/dc_superslot_index_title_word_sc")as GameObject;
			zMissionRefreshBtn = Resources.Load("menu/MenuBtnTransform/Gb/dc_superslot_index_red_3dbig_btn1_sc")as GameObject;
			break;
		case 2:
			zStateWord = Resources.Load("menu/AllTitleWord/English/dc_superslot_index_title_word_ee")as GameObject;
			zMissionRefreshBtn = Resources.Load("menu/MenuBtnTransform/En/dc_superslot_index_red_3dbig_btn1_ee")as GameObject;
			break;
		default:
			zStateWord = Resources.Load("menu/AllTitleWord/English/dc_superslot_index_title_word_ee")as GameObject;
			zMissionRefreshBtn = Resources.Load("menu/MenuBtnTransform/En/dc_superslot_index_red_3dbig_btn1_ee")as GameObject;
			break;
		}
		// Without gotoParent only the title word is rebuilt, unparented, and the refresh button
		// destroyed above is not recreated.
		if(gotoParent)
		{
			Build3(zStateWord, "AllStateWord", "MainBackGroup", CountryNo, MenuVector3ReCord.AllStateWordAy);
			GameObject zObj = Build3(zMissionRefreshBtn, "MissionRefreshBtn", "MissionMenu", CountryNo, MenuVector3ReCord.MissionRefreshBtnAy);
			UIButton z3d = zObj.GetComponentInChildren<UIButton>();
			// The new button's callback target is set to the scene's MissionFunction component.
			z3d.GetComponentInChildren<UIButton>().scriptWithMethodToInvoke = GameObject.Find("MissionFunction").GetComponentInChildren<MissionFunction>();
		}
		else
		{
			Build3(zStateWord, "AllStateWord", string.Empty, CountryNo, MenuVector3ReCord.AllStateWordAy);
		}
	}
	
	/// <summary>
	/// Any exception is logged with the object's name and swallowed, so the result is null if
	/// instantiation failed, or an object that may be unparented or unplaced.
	/// </summary>
	protected GameObject Build3(GameObject GameObj, string Name, string ParentName, int CountryNo, Vector3[] vectorAy)
	{
		GameObject zObj = null;
		try
		{
			zObj = Instantiate(GameObj)as GameObject;
			zObj.name = Name;
			if(ParentName != string.Empty)
			{
				zObj.transform.parent = GameObject.Find(ParentName).transform;
			}
			// Position is set after parenting, so it is relative to the parent; numbers beyond 2
			// use entry 2.
			switch(CountryNo)
			{
			case 0:
				zObj.transform.localPosition = vectorAy[0];
				break;
			case 1:
				zObj.transform.localPosition = vectorAy[1];
				break;
			case 2:
				zObj.transform.localPosition = vectorAy[2];
				break;
			default:
				zObj.transform.localPosition = vectorAy[2];
				break;
			}
		}
		catch
		{
			Debug.Log("No Build3 : "+Name);
		}
		return zObj;
	}
}
